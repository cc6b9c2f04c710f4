using UnityEngine;

public class MoveScript : MonoBehaviour {

	public Vector3 direction;

	// Update is called once per frame
	void Update () {
		transform.position += direction * Time.deltaTime;
	}
}
