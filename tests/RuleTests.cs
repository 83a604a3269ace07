/*
 * Checks the rules that every chapter, lock and rewarded flag keeps by looping over SceneTest's
 * Chapters table. Open finds a chapter's one public method ending in Start, clicks it, and returns
 * the pages and panel by reflection, so chapters are driven only by name. The lock tests set keys
 * straight into PlayerPrefs, one new scene per level. The rewarded test finds every public bool
 * field of ActivateButtons and takes its number from the name.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

/// <summary>The rules the app rests on: paging every chapter, the lock keys and the rewarded flags.</summary>
public class RuleTests : SceneTest
{
	[Fact]
	public void EveryChapterPagesOneAtATimeAndFinishingSavesOnlyThen()
	{
		var chapterList = scene.Get<mainmenufirst>().SecondPannel;
		foreach (var (name, pageCount, savedKey) in Chapters)
		{
			var (pages, panel) = Open(name);
			// Before each click only the current page is shown, the panel is open and no key is
			// saved yet.
			for (int page = 0; page < pageCount; page++)
			{
				Assert.Equal(name + ": " + page, name + ": " + Shown(pages));
				Assert.True(panel.activeSelf && !chapterList.activeSelf, name);
				Assert.True(savedKey == null || PlayerPrefs.GetInt(savedKey) == 0, name);
				Click(name + ".nextbutton");
			}
			// After pageCount clicks the chapter is back at the list with page 0 reset and, for
			// chapters 1 to 41, its key set to 5.
			Assert.Equal(name + ": 0", name + ": " + Shown(pages));
			Assert.True(!panel.activeSelf && chapterList.activeSelf, name);
			Assert.True(savedKey == null || PlayerPrefs.GetInt(savedKey) == 5, name);
		}
	}

	[Fact]
	public void BackOutOfTheFirstPageReturnsToTheChapterList()
	{
		var chapterList = scene.Get<mainmenufirst>().SecondPannel;
		foreach (var (name, _, _) in Chapters)
		{
			var (pages, panel) = Open(name);
			// Going to page 1 and back checks that back lands on page 0.
			Click(name + ".nextbutton");
			Click(name + ".backbutton");
			Assert.Equal(name + ": 0", name + ": " + Shown(pages));
			// The five *ksath chapters already leave from page 1.
			if (!name.EndsWith("ksath"))
			{
				Assert.True(panel.activeSelf && !chapterList.activeSelf, name);
				Click(name + ".backbutton");
				Assert.Equal(name + ": 0", name + ": " + Shown(pages));
			}
			Assert.True(!panel.activeSelf && chapterList.activeSelf, name);
		}
	}

	[Fact]
	public void MenuButtonFromTheLastPageLeavesOnlyPageZeroForTheNextVisit()
	{
		var chapterList = scene.Get<mainmenufirst>().SecondPannel;
		foreach (var (name, pageCount, _) in Chapters)
		{
			var (pages, panel) = Open(name);
			// Starting at 1 stops on the last page, since opening already shows page 0.
			for (int page = 1; page < pageCount; page++)
				Click(name + ".nextbutton");
			Click(name + ".menu_button");
			Assert.True(!panel.activeSelf && chapterList.activeSelf, name);
			Assert.Equal(name + ": 0", name + ": " + Shown(pages));
		}
	}

	[Fact]
	public void EachKeyAloneOpensItsLockAndEveryEarlierOne()
	{
		for (int level = 0; level < 41; level++)
		{
			// A new scene per level keeps earlier keys out; for level 2, key four alone hides
			// overlays 0 to 2 and leaves 3 to 40 shown.
			scene = AppScene.Build();
			PlayerPrefs.SetInt(Chapters[level].savedKey, 5);
			Engine.RunFrame();
			Assert.Equal(string.Join(",", Enumerable.Range(level + 1, 40 - level)), Shown(scene.Get<unlockLocked>().allLockedButtons));
		}
	}

	[Fact]
	public void KeysHoldingAnotherValueThanFiveOpenNothing()
	{
		// Take(41) skips the keyless chapters; 4 checks that only exactly 5 opens a lock.
		foreach (var (_, _, savedKey) in Chapters.Take(41))
			PlayerPrefs.SetInt(savedKey, 4);
		Engine.RunFrame();
		Assert.All(scene.Get<unlockLocked>().allLockedButtons, lockOverlay => Assert.True(lockOverlay.activeSelf));
	}

	[Fact]
	public void EachRewardedFlagRevealsButtonOneBelowItsNumberButFirstNone()
	{
		var menu = scene.Get<ActivateButtons>();
		foreach (var flag in typeof(ActivateButtons).GetFields().Where(field => field.FieldType == typeof(bool)))
		{
			// The trailing digits give the number: second2 gives 2, revealing index 1; fourty44
			// gives 44, revealing index 43.
			int number = int.Parse(Regex.Match(flag.Name, @"\d+$").Value);
			foreach (var button in menu.allButtons)
				button.SetActive(false);
			menu.RewardedBG.SetActive(true);
			flag.SetValue(menu, true);
			Click("ActivateButtons.rewardedvideos");
			// A flag numbered 1 reveals nothing, stays set and leaves the background shown.
			bool handled = number > 1;
			Assert.Equal(flag.Name + ": " + (handled ? number - 1 : ""), flag.Name + ": " + Shown(menu.allButtons));
			Assert.Equal(!handled, (bool)flag.GetValue(menu));
			Assert.Equal(!handled, menu.RewardedBG.activeSelf);
		}
	}

	/// <summary>Opens a chapter through its start method; its pages and its panel.</summary>
	(GameObject[] pages, GameObject panel) Open(string name)
	{
		var chapter = scene.Components[name];
		// Single throws, failing the test, if a chapter has no public method ending in Start or
		// more than one.
		Click(name + "." + chapter.GetType().GetMethods().Single(method => method.Name.EndsWith("Start")).Name);
		return ((GameObject[])chapter.GetType().GetField("pages").GetValue(chapter), (GameObject)chapter.GetType().GetField("thisPage").GetValue(chapter));
	}
}
