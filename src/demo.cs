using UnityEngine;

/// <summary>
/// Start and Update are empty; it has no behaviour.
/// </summary>
public class demo : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
