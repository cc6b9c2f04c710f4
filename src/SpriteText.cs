/*
 * Shows the parent object's name in a TextMesh, re-read every physics step.
 */
using UnityEngine;

public class SpriteText : MonoBehaviour {
	// Use this for initialization
	void Start () {
		this.renderer.sortingOrder = 201;
	}
	
	void FixedUpdate () {
		GetComponent<TextMesh>().text = this.transform.parent.name;
	}
}
