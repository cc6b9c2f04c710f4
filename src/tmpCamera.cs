using UnityEngine;

public class tmpCamera : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Follows the player on x only, keeping the camera's y and z.
		Camera.main.transform.position = new Vector3 (Global.player.transform.position.x, Camera.main.transform.position.y, Camera.main.transform.position.z);
	}
}
