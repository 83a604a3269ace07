using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

/// <summary>One test for each thing the app does, started as the example host starts it.</summary>
public class AppTests : SceneTest
{
	[Fact]
	public void SplashScreenKeepsTheScreenAwakeAndDrawsItsBackgroundEachFrame()
	{
		// The menus' Awake already asked for it; the splash screen must ask again.
		Screen.sleepTimeout = SleepTimeout.SystemSetting;
		var splash = scene.Get<splashScreen>();
		// Three frames, because the first also runs every Start; the later two show the background
		// is drawn again on frames with no Start.
		for (int frame = 0; frame < 3; frame++)
		{
			Engine.RunFrame();
			// The tuple compares by value, so the Rect must equal FullScreen exactly and the
			// texture must be the same instance.
			Assert.Contains((FullScreen, (Texture)splash.texBG), Engine.Drawn);
		}
		Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
	}

	[Fact]
	public void StartButtonOpensTheChapterListBehindTheLoadingTexture()
	{
		var menu = scene.Get<mainmenufirst>();
		// Build leaves the chapter list active, so its being hidden here comes from Awake or this
		// first frame.
		Engine.RunFrame();
		Assert.True(menu.menuCanvas.activeSelf);
		Assert.False(menu.SecondPannel.activeSelf);

		// Output performs the click and returns the trimmed printed text, so this expects exactly
		// one ad line.
		Assert.Equal("Advertisement.Show()", Output("mainmenufirst.startbutton"));
		Assert.False(menu.menuCanvas.activeSelf);
		Assert.True(menu.SecondPannel.activeSelf);
		Assert.True(menu.bachbtn.activeSelf);
		// FramesDrawing runs one frame, then counts consecutive frames with the texture drawn
		// full-screen; at 60 frames a second, 71 frames is about 1.18 s.
		Assert.Equal(71, FramesDrawing(menu.loadingstex));
	}

	[Fact]
	public void ShareMoreAndLikeHandTheStoreLinksOn()
	{
		// Lines clicks every component having a public method of each given name and keeps
		// distinct printed lines, so one link shared by several classes becomes one line and any
		// second URL fails the equality checks.
		string Lines(params string[] methods) => string.Join("\n", scene.Components
			.SelectMany(component => methods.Where(method => component.Value.GetType().GetMethod(method) != null)
				.Select(method => Output(component.Key + "." + method))).Distinct());

		var appPage = Regex.Match(Lines("likeBtn"), "\"(.*)\"").Groups[1].Value;
		Assert.Contains("/details?id=", appPage);
		// Both like method names must yield that single line, so every class with either method
		// opens the same page.
		Assert.Equal($"Application.OpenURL(\"{appPage}\")", Lines("likeBtn", "like_button"));
		// The page URL holds '?' and '.', so it is escaped before going into the pattern.
		Assert.Matches($"^SocialNetworks\\.ShareURL\\(\".+\", \"{Regex.Escape(appPage)}\"\\)$", Lines("shareBtn", "share_button"));
		Assert.Matches("^Application\\.OpenURL\\(\"https://.*/developer\\?id=.+\"\\)$", Lines("moreBtn", "more_button"));
	}

	[Fact]
	public void MenuButtonsLoadTheirScenesByName()
	{
		Assert.Equal("Application.LoadLevel(\"level1\")", Output("MainMenu.startbutton"));
		Assert.Equal("Application.LoadLevel(\"Teeth\")", Output("pagesTexture.MenuButtons"));
	}

	[Fact]
	public void ReadingTheFirstChapterPagesThroughAndSavesTheNextChaptersKey()
	{
		var chapter = scene.Get<First>();
		var loading = scene.Get<loadingscenee>();
		// A first frame runs every Start before the chapter is opened.
		Engine.RunFrame();

		Click("First.BallkSathStart");
		Assert.True(chapter.thisPage.activeSelf);
		Assert.False(chapter.menuPage.activeSelf);
		// "0" means page 0 alone is visible.
		Assert.Equal("0", Shown(chapter.pages));
		Click("First.nextbutton");
		Click("First.backbutton");
		Assert.Equal("0", Shown(chapter.pages));
		Click("First.nextbutton");
		Click("First.nextbutton");
		Assert.Equal("2", Shown(chapter.pages));
		// The step from page 2 to page 3 is the one expected to show an ad and start the loading
		// overlay, 31 frames or just over half a second.
		Assert.Equal("Advertisement.Show()", Output("First.nextbutton"));
		Assert.Equal("3", Shown(chapter.pages));
		Assert.Equal(31, FramesDrawing(loading.loadingstex));
		// GetInt gives 0 for an unset key, so no key is saved until the chapter is finished.
		Assert.Equal(0, PlayerPrefs.GetInt("Second"));

		// First has pages 0 to 3, so next on page 3 leaves the chapter, resets it to page 0 and
		// saves 5 under the next chapter's key.
		Click("First.nextbutton");
		Assert.False(chapter.thisPage.activeSelf);
		Assert.True(chapter.menuPage.activeSelf);
		Assert.Equal("0", Shown(chapter.pages));
		Assert.Equal(5, PlayerPrefs.GetInt("Second"));

		// Reopening, then menu_button from page 1, checks that this way out also returns to the
		// list and resets to page 0.
		Click("First.BallkSathStart");
		Click("First.nextbutton");
		Assert.Equal("Advertisement.Show()", Output("First.menu_button"));
		Assert.True(chapter.menuPage.activeSelf);
		Assert.False(chapter.thisPage.activeSelf);
		Click("First.BallkSathStart");
		Assert.Equal("0", Shown(chapter.pages));
	}

	[Fact]
	public void FinishingAChapterOpensItsLockOnTheNextFrame()
	{
		// Build makes 41 overlays, all active, and no key is saved yet.
		var locks = scene.Get<unlockLocked>().allLockedButtons;
		Engine.RunFrame();
		Assert.Equal(41, locks.Count(lockOverlay => lockOverlay.activeSelf));

		Click("First.BallkSathStart");
		for (int page = 0; page < 4; page++)
			Click("First.nextbutton");
		// Finishing sets the key during the click; the overlay changes only after one more frame.
		Engine.RunFrame();
		// Index 0, the overlay for the second chapter, is now hidden; the other 40 stay shown.
		Assert.Equal("1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18,19,20,21,22,23,24,25,26,27,28,29,30,31,32,33,34,35,36,37,38,39,40", Shown(locks));
	}

	[Fact]
	public void EachChapterMenuMethodShowsOnlyItsButtonAndSomeShowAnAd()
	{
		string[] methods =
		{
			"first", "second", "three", "four", "five", "six", "seven", "eight", "nine", "ten",
			"eleven", "twelve", "thirteen", "fourteen", "fifteen", "sixteen", "seventeen", "eighteen", "ninteen", "twenty",
			"twentyOne", "twentyTwo", "twentyThree", "twentyFour", "twentyFive", "twentySix", "twentySeven", "twentyEight", "twentyNine", "thirty",
			"thirtyOne", "thirtyTwo", "thirtyThree", "thirtyFour", "thirtyFive", "thirtySix", "thirtySeven", "thirtyEight", "thirtyNine", "fourty",
			"fourtyOne", "fourtyTwo",
		};
		string[] withAd = { "eleven", "fifteen", "seventeen", "twenty", "twentyFive", "twentyEight", "thirtyTwo", "thirtyFive", "thirtyEight", "fourty", "fourtyTwo" };
		var buttons = scene.Get<ActivateButtons>().allButtons;
		for (int chosen = 0; chosen < methods.Length; chosen++)
		{
			foreach (var button in buttons)
				button.SetActive(true);
			// Before each call all 44 buttons are shown and index 43 hidden; afterwards only the
			// chosen index and 42 may remain shown.
			buttons[43].SetActive(false);
			var output = Output("ActivateButtons." + methods[chosen]);
			// Prefixing the method name makes a failure name the method.
			Assert.Equal(methods[chosen] + ": " + chosen + ",42", methods[chosen] + ": " + Shown(buttons));
			// Methods outside withAd must print nothing.
			Assert.Equal(withAd.Contains(methods[chosen]) ? "Advertisement.Show()" : "", output);
		}
	}

	[Fact]
	public void RewardedVideosRevealTheFlaggedButtonsOnce()
	{
		var menu = scene.Get<ActivateButtons>();
		// Two flags set before one call check that a single call handles both: indices 1 and 43
		// shown, both flags cleared, background hidden.
		menu.second2 = menu.fourty44 = true;
		Click("ActivateButtons.rewardedvideos");
		Assert.Equal("1,43", Shown(menu.allButtons));
		Assert.False(menu.second2 || menu.fourty44);
		Assert.False(menu.RewardedBG.activeSelf);

		// With no flag left set, a second call reveals nothing and leaves the background shown.
		menu.RewardedBG.SetActive(true);
		menu.allButtons[1].SetActive(false);
		Click("ActivateButtons.rewardedvideos");
		Assert.Equal("43", Shown(menu.allButtons));
		Assert.True(menu.RewardedBG.activeSelf);

		Click("ActivateButtons.closebtn");
		Assert.False(menu.rewardGuiOpen.activeSelf);
	}

	[Fact]
	public void BackFromTheSelectionHidesItAndShowsTheMenuBackButton()
	{
		var back = scene.Get<backbtnss>();
		Click("backbtnss.backbtn");
		Assert.False(back.selectionBtns.activeSelf);
		Assert.False(back.Backbtn.activeSelf);
		Assert.True(back.backbtngm.activeSelf);
	}

	[Fact]
	public void ExitDialogShowsHidesAndQuits()
	{
		var dialog = scene.Get<exitbtn>().exitTexture;
		Click("exitbtn.exitbtnnew");
		Assert.True(dialog.activeSelf);
		Click("exitbtn.nobtnnew");
		Assert.False(dialog.activeSelf);

		// Quit prints, then raises the static quitting event; the handler is removed in finally so
		// it cannot outlive this test.
		bool quit = false;
		System.Action quitting = () => quit = true;
		Application.quitting += quitting;
		try
		{
			Assert.Equal("Application.Quit()", Output("exitbtn.yesbtnnew"));
		}
		finally
		{
			Application.quitting -= quitting;
		}
		Assert.True(quit);
	}

	[Fact]
	public void InfoPanelHidesItselfThreeSecondsLater()
	{
		var panel = scene.Get<datainfoact>().datainfogm;
		// Time is read after a frame, so the delay is measured from the click.
		Engine.RunFrame();
		float shownAt = Time.time;
		Click("datainfoact.datainfotrue");
		// Frames are 1/60 s, so stopping 0.05 s either side of 3 s leaves about three frames of
		// margin around the due time.
		while (Time.time < shownAt + 2.95f)
			Engine.RunFrame();
		Assert.True(panel.activeSelf);
		while (Time.time < shownAt + 3.05f)
			Engine.RunFrame();
		Assert.False(panel.activeSelf);
	}

	[Fact]
	public void LoadingOverlayIsDrawnForThirtyOneFrames()
	{
		Click("loadingscenee.loadingsceneStart");
		Assert.Equal(31, FramesDrawing(scene.Get<loadingscenee>().loadingstex));
	}

	[Fact]
	public void ClosingAPanelTakesItsObjectOutOfTheSceneAtTheEndOfTheFrame()
	{
		var panel = scene.Get<Destruct>().gameObject;
		// Destroy only queues the object; RunFrame removes it from Objects in its last step.
		Click("Destruct.DestroyCurrentPanel");
		Assert.Contains(panel, Engine.Objects);
		Engine.RunFrame();
		Assert.DoesNotContain(panel, Engine.Objects);
	}

	[Fact]
	public void LoadMessageStartsTheLargeActivityIndicator()
	{
		Assert.Equal("Handheld.SetActivityIndicatorStyle(Large)\nHandheld.StartActivityIndicator()", Output("MainMenu.Load"));
	}
}
