/*
 * Holds the sound and music switches, and finds the Sounds, Music and Player objects when Start is
 * called.
 */
using UnityEngine;

public static class Global {

	// Set from the settings screen
	public static bool isSoundEnabled = true;
	public static bool isMusicEnabled = true;

	public static GameObject sounds, music, player;

	public static void Start () {
		sounds = GameObject.Find("Sounds");
		music = GameObject.Find("Music");
		player = GameObject.Find("Player");
	}
}
