/*
 * Tests the tutorial scene by registering a builder for scene 3, starting it, tapping its arrows
 * and skip button, then checking the page counter, shown frame, arrow alpha and loaded scenes.
 * Each test calls TutorialScene before Engine.Start(3) so the builder is registered first.
 */
using UnityEngine;
using Xunit;

/// <summary>The tutorial (scene 3): four pages stepped by the arrows, and skip to the garage.</summary>
public class TutorialTests : Host
{
	/// <summary>
	/// One texture per page; the shared array lets Assert.Same check which frame is shown.
	/// </summary>
	static readonly Texture2D[] frames = { new Texture2D(), new Texture2D(), new Texture2D(), new Texture2D() };

	internal static void TutorialScene()
	{
		Engine.Scenes[3] = () =>
		{
			Texture("tuto", typeof(animate_tuto)).GetComponent<animate_tuto>().frames = frames;
			Texture("fleche_tuto", typeof(tuto_moins));
			Texture("fleche_tuto2", typeof(tuto_plus));
			Text("pages");
			Text("pages_max");
			Texture("skip_text", typeof(Skip_touch));
			Sound("menu_sound");
		};
	}

	[Fact]
	public void ArrowsStepThePagesAndSkipLoadsTheGarage()
	{
		TutorialScene();
		Engine.Start(3);
		Engine.Run(0.04f);
		Assert.Equal("1", Find("pages").guiText.text);
		Assert.Same(frames[0], Find("tuto").guiTexture.texture);
		// On the first page the back arrow is dimmed to 0.2; on the last page the two values swap.
		Assert.Equal(0.2f, Alpha("fleche_tuto"));
		Assert.Equal(0.5f, Alpha("fleche_tuto2"));

		Tap("fleche_tuto2");
		Assert.True(Find("menu_sound").audio.isPlaying);
		Tap("fleche_tuto2");
		Tap("fleche_tuto2");
		Assert.Equal("4", Find("pages").guiText.text);
		Assert.Same(frames[3], Find("tuto").guiTexture.texture);
		Assert.Equal(0.5f, Alpha("fleche_tuto"));
		Assert.Equal(0.2f, Alpha("fleche_tuto2"));

		Tap("skip_text");
		// Skip loads scene 6 after 3 and turns on the activity indicator.
		Assert.Equal(new[] { 3, 6 }, Engine.LoadedScenes);
		Assert.True(Handheld.activityIndicator);
	}

	// Each character is a tap on the forward (+) or back (-) arrow.
	[Theory]
	[InlineData("-", 0)]
	[InlineData("-+", 1)]
	[InlineData("+++++", 3)]
	[InlineData("+++++-", 2)]
	public void ThePageStaysWithinTheFourFrames(string taps, int page)
	{
		TutorialScene();
		Engine.Start(3);
		Engine.Run(0.04f);
		foreach (char c in taps)
			Tap(c == '+' ? "fleche_tuto2" : "fleche_tuto");
		// The page index stays within 0..3: five forward taps stop at 3, and one back tap then
		// gives 2; the text shows index plus one.
		Assert.Equal(page, animate_tuto.X);
		Assert.Equal("" + (page + 1), Find("pages").guiText.text);
		Assert.Same(frames[page], Find("tuto").guiTexture.texture);
		Assert.Empty(Engine.Errors);
	}
}
