using UnityEngine;

public sealed class Sounds : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Global.Start runs first because InitSound reads Global's settings and objects.
		Global.Start();
		InitSound();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	// Init sound settings dependent on value set from settings screen (mute or not)
	public static void InitSound(){
		// Only sources with ignoreListenerPause set keep playing while AudioListener.pause is
		// true, so each setting decides whether its source plays during a listener pause.
		if(Global.isSoundEnabled){
			Global.sounds.transform.FindChild("ButtonClick").audio.ignoreListenerPause = true;
		}
		else{
			Global.sounds.transform.FindChild("ButtonClick").audio.ignoreListenerPause = false;
		}
		if(Global.isMusicEnabled){
			Global.music.transform.FindChild("Track01").audio.ignoreListenerPause = true;
		}
		else{
			Global.music.transform.FindChild("Track01").audio.ignoreListenerPause = false;
		}
	}
	
	public void PlaySound(string sound)
	{
		// FindChild returns null for an unknown name, and the audio access then throws.
		this.transform.FindChild (sound).audio.Play();
	}
	
	public void StopSound(string sound)
	{
		this.transform.FindChild (sound).audio.Stop ();
	}
	
}
