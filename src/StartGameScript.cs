/*
 * Menu actions: Escape quits, the start button loads scene index 1, and the test button sends a
 * saved GUID with score 100 to PostScores on the TestButton object.
 */
using UnityEngine;

public class StartGameScript : MonoBehaviour
{
	
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(Input.GetKeyDown(KeyCode.Escape)){
			Application.Quit();
		}
	}

	public void OnStartGameButton()
	{
		Application.LoadLevel(1);
	}

	public void OnParseTest(){
		string guid = PlayerPrefs.GetString("GUID");
		// GetString returns empty when no GUID is saved, so one is generated and stored once.
		if(guid == string.Empty){
			guid = System.Guid.NewGuid().ToString();
			PlayerPrefs.SetString("GUID", guid);
		}
		Debug.Log(guid);
		object[] param = new object[]{guid, 100};

		GameObject.Find("TestButton").SendMessage("PostScores", param);
	}

	public void PlaySound(string sound)
	{
		this.transform.FindChild (sound).audio.Play();
	}
	
	public void StopSound(string sound)
	{
		this.transform.FindChild (sound).audio.Stop ();
	}
}
