using System;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>The sound toggle and listeners, banners, layout scaling, back keys, hover buttons, labels and small helpers.</summary>
public class MenuTests : Host
{
	static void MenuScene()
	{
		GameObject prefab = Sound("MenuMusic");
		Add<Music>(prefab);
		prefab.tag = "MenuMusic";
		prefab.active = false;
		Texture("Sound", typeof(Sound));
		Object("Main Camera", typeof(MenusCamera)).GetComponent<MenusCamera>().Music = prefab;
	}

	static void AssertListener(bool on)
	{
		Assert.Equal(!on, AudioListener.pause);
		Assert.Equal(on ? 1f : 0f, AudioListener.volume);
	}

	[Fact]
	public void TheSoundButtonMutesTheMenuMusicAndTheListenerAcrossScenes()
	{
		Engine.Scenes[6] = MenuScene;
		Engine.Scenes[8] = () =>
		{
			Add<InGameCamera>(Sound("Main Camera"));
			Texture("RetryPause").guiTexture.enabled = false;
		};
		Engine.Start(6);
		Engine.Run(0.04f);
		AssertListener(true);
		Assert.False(Find("MenuMusic(Clone)").audio.mute);

		Tap("Sound");
		Assert.False(global::Sound.SoundToggle);
		AssertListener(false);
		Assert.True(Find("MenuMusic(Clone)").audio.mute);

		Application.LoadLevel(6);
		Engine.Run(0.04f);
		Assert.Single(GameObject.FindGameObjectsWithTag("MenuMusic"));
		AssertListener(false);
		Tap("Sound");
		AssertListener(true);

		Application.LoadLevel(8);
		Engine.Run(0.04f);
		Assert.Null(Find("MenuMusic(Clone)"));
		AssertListener(true);
		Find("RetryPause").guiTexture.enabled = true;
		Engine.Run(0.02f);
		Assert.Equal(0f, AudioListener.volume);
		Assert.Empty(Engine.Errors);
	}

	static void Banner(string name, bool enabled)
	{
		GameObject b = Texture(name);
		b.tag = "Titles";
		b.guiTexture.enabled = enabled;
	}

	[Theory]
	[InlineData(0, true, false)]
	[InlineData(0, false, true)]
	[InlineData(1, true, true)]
	public void TitlesShowOrHideTheBannersInEveryScene(int bought, bool display, bool shown)
	{
		GMS_store.boughtbaniere = bought;
		Titles.titlesDisplay = display;
		Engine.Scenes[6] = () => { Object("titles", typeof(Titles)); Banner("banner", !shown); };
		Engine.Scenes[7] = () => Banner("banner2", !shown);
		Engine.Start(6);
		Engine.Run(0.04f);
		Assert.Equal(shown, Find("banner").guiTexture.enabled);
		Application.LoadLevel(7);
		Engine.Run(0.04f);
		Assert.Equal(shown, Find("banner2").guiTexture.enabled);
	}

	[Fact]
	public void TheLayoutScalesToTheScreenAndTheCarTurns()
	{
		Screen.SetResolution(960, 640, true);
		Engine.Scenes[0] = () =>
		{
			Texture("Logo", typeof(Logo)).guiTexture.pixelInset = new Rect(40, 20, 96, 64);
			Texture("panel", typeof(GuiTexturePosition)).guiTexture.pixelInset = new Rect(40, 20, 96, 64);
			Text("label", typeof(GuiTextPosition)).guiText.pixelOffset = new Vector2(40, 20);
			Object("360", typeof(start_game_360));
		};
		Engine.Start(0);
		Engine.Run(1.8f);
		foreach (string name in new[] { "Logo", "panel" })
		{
			Rect r = Find(name).guiTexture.pixelInset;
			Assert.Equal(new[] { 80f, 40f, 192f, 128f }, new[] { r.x, r.y, r.width, r.height });
		}
		Assert.Equal(new Vector3(80, 40, 0), (Vector3) Find("label").guiText.pixelOffset);
		Assert.Equal(24, Find("label").guiText.fontSize);
		Assert.True(Vector3.Distance(Vector3.right, Find("360").transform.forward) < 1e-3f);
	}
}
