/*
 * Builds one fixed scene of named objects linked through their transforms, then drives it from
 * standard input. Main runs one frame per line read, starting with the empty first line so every
 * Start runs before any input. After each frame it prints every object's name, x position, audio
 * playing state and text. Reading stops at end of input or once Application.quit is set.
 */
using System;
using UnityEngine;

// Plays the engine: lays out one scene, then runs a frame for each line read (a key, or "Object Method [arg]").
public static class Scene
{
	static Transform Add(string name, Transform parent, params Type[] types)
	{
		var t = new GameObject(name, types).transform;
		t.parent = parent;
		return t;
	}

	public static void Build()
	{
		var shot = Add("Shot", null, typeof(ShotScript), typeof(MoveScript));
		var player = Add("Player", null, typeof(WeaponScript));
		// The weapon's prefab is the Shot object itself, which also stays in the scene.
		player.GetComponent<WeaponScript>().shotPrefab = shot;
		Add("Label", player, typeof(Renderer), typeof(TextMesh), typeof(SpriteText));
		Add("Main Camera", null, typeof(Camera), typeof(tmpCamera));
		Add("Click", Add("Menu", null, typeof(StartGameScript)), typeof(AudioSource));
		Add("UI", null, typeof(UIControl));
		Add("ButtonClick", Add("Sounds", null, typeof(Sounds)), typeof(AudioSource));
		Add("Track01", Add("Music", null), typeof(AudioSource));
		Add("TestButton", null, typeof(ParseScores));
	}

	public static void Main()
	{
		Build();
		for (var line = ""; line != null && !Application.quit; line = Console.ReadLine())
		{
			var w = line.Split(' ');
			if (Enum.TryParse(w[0], out KeyCode key)) Input.pressed = key;
			else if (w.Length > 1) GameObject.Find(w[0])?.SendMessage(w[1], w.Length < 3 ? null : bool.TryParse(w[2], out var b) ? b : w[2]);
			GameObject.Frame();
			foreach (var o in GameObject.all)
				Console.WriteLine($"{o.name} {o.transform.position.x} {o.GetComponent<AudioSource>()?.isPlaying} {o.GetComponent<TextMesh>()?.text}");
		}
	}
}
