using UnityEngine;

public class UIControl : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	public void PlaySound(string sound)
	{
		// Calls PlaySound by name on Global.sounds' components.
		Global.sounds.SendMessage("PlaySound", sound);
	}
	
	public void StopSound(string sound)
	{
		Global.sounds.SendMessage ("StopSound", sound);
	}
}
