/*
 * Tests the scripts through the in-memory engine. Each test starts from a cleared object list and
 * a freshly built scene, then runs one frame so every Start has run. Static fields outside the
 * object list, such as Global.isSoundEnabled, Application.quit and ParseObject.saved, keep the
 * values set by earlier tests.
 */
using Parse;
using UnityEngine;
using Xunit;

public class SceneTests
{
	public SceneTests() { Application.LoadLevel(0); Scene.Build(); GameObject.Frame(); }

	static T Get<T>(string name) => GameObject.Find(name).GetComponent<T>();

	[Fact]
	public void SoundSettingsAndPlay()
	{
		var click = Get<AudioSource>("ButtonClick");
		// Both flags are expected to be set already by the Start calls of the constructor's frame.
		Assert.True(click.ignoreListenerPause && Get<AudioSource>("Track01").ignoreListenerPause);
		Global.isSoundEnabled = false;
		Sounds.InitSound();
		Assert.False(click.ignoreListenerPause);
		Get<UIControl>("UI").PlaySound("ButtonClick");
		Assert.True(click.isPlaying);
		Get<UIControl>("UI").StopSound("ButtonClick");
		Assert.False(click.isPlaying);
	}

	[Fact]
	public void MenuQuitsAndStarts()
	{
		Input.pressed = KeyCode.Escape;
		GameObject.Frame();
		Assert.True(Application.quit);
		var menu = Get<StartGameScript>("Menu");
		menu.PlaySound("Click");
		Assert.True(Get<AudioSource>("Click").isPlaying);
		menu.OnStartGameButton();
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void WeaponFiresOncePerCooldown()
	{
		var weapon = Get<WeaponScript>("Player");
		weapon.Attack(true);
		weapon.Attack(true);
		// The second Attack call comes in the same frame, so it must fire nothing and exactly one
		// clone exists.
		var shot = Assert.Single(GameObject.all, o => o.name == "Shot(Clone)");
		Assert.True(shot.GetComponent<ShotScript>().isEnemyShot);
		// The test expects the cooldown to end within thirteen frames, which is 0.26 s at the
		// fixed 0.02 s step.
		for (var i = 0; i < 13; i++) GameObject.Frame();
		Assert.True(weapon.CanAttack && shot.transform.position.x > 0);
	}

	[Fact]
	public void CameraFollowsAndLabelNames()
	{
		var player = GameObject.Find("Player");
		player.transform.position = new Vector3(5, 0, 0);
		player.name = "Hero";
		GameObject.Frame();
		Assert.Equal(5, Camera.main.transform.position.x);
		Assert.Equal("Hero", Get<TextMesh>("Label").text);
		Assert.Equal(201, Get<Renderer>("Label").sortingOrder);
	}

	[Fact]
	public void ParseTestSavesScoreUnderOneGuid()
	{
		var menu = Get<StartGameScript>("Menu");
		menu.OnParseTest();
		menu.OnParseTest();
		Assert.Equal(2, ParseObject.saved.Count);
		// Both saves must carry the same GUID, the one stored in PlayerPrefs, with a score of 100.
		Assert.All(ParseObject.saved, s => Assert.Equal(new object[] { PlayerPrefs.GetString("GUID"), 100 }, s.Values));
	}
}
