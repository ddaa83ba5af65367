using UnityEngine;
using Xunit;

/// <summary>
/// Drives the scripts through the example's line handling, as a user does. The scripts keep their
/// state in statics, so every test is in this one class, whose tests xunit runs one at a time, and
/// each opens the mode menu afresh.
/// </summary>
public class MenuTests
{
	static bool Shown (string name)
	{
		return GameObject.Find (name) != null;
	}

	[Fact]
	public void OpeningTheModeMenuClearsAnEarlierChoice ()
	{
		Host.Open ();
		Host.Line ("story");
		Host.Line ("level12");
		AttackLevels.levelNo = 3;
		ADManager.banners.Clear ();
		Host.Line ("back");
		Assert.Equal ("ModeSelection", Host.scene);
		Assert.Equal (0, ModeSelection.modeNo);
		Assert.Equal (0, StoryLevels.levelNo);
		Assert.Equal (0, AttackLevels.levelNo);
		Assert.Equal (new [] { "Banner", "Small", "Small2" }, ADManager.banners);
	}

	[Theory]
	[InlineData ("attack", "AttackModeLevels", 1)]
	[InlineData ("survival", "SurvivalModeLevels", 0)]
	[InlineData ("story", "StoryModeLevels", 2)]
	public void ModeButtonsLoadTheirLevels (string button, string scene, int modeNo)
	{
		Host.Open ();
		Host.Line (button);
		Assert.Equal (scene, Host.scene);
		Assert.Equal (modeNo, ModeSelection.modeNo);
	}

	[Fact]
	public void BackAndEscapeLeave ()
	{
		int backPresses = ADManager.backPresses;
		foreach (var line in new [] { "back", "escape" }) {
			Host.Open ();
			Host.Line (line);
			Assert.Equal ("Store", Host.scene);
			Assert.Equal (++backPresses, ADManager.backPresses);
		}
		Host.Open ();
		Host.Line ("story");
		Host.Line ("back");
		Assert.Equal ("ModeSelection", Host.scene);
		Assert.Equal (++backPresses, ADManager.backPresses);
		Host.Line ("story");
		// Held on into the mode menu, Escape does not leave it too.
		Host.Line ("escape 2");
		Assert.Equal ("ModeSelection", Host.scene);
	}

	[Fact]
	public void SavedProgressLiftsOnlyTheNextLock ()
	{
		for (int saved = 11; saved <= 19; saved++) {
			Host.Open ();
			Host.Line ("story");
			Assert.Equal (0, StoryLevels.levelNo);
			for (int level = 12; level <= 20; level++)
				Assert.True (Shown (level.ToString ()));
			// Keys above the saved one were never saved, or saved as 0, on the first pass.
			Host.Line ("pref lv" + saved + " 1");
			for (int level = 12; level <= 20; level++)
				Assert.Equal (level != saved + 1, Shown (level.ToString ()));
			Host.Line ("pref lv" + saved + " 0");
		}
	}

	[Fact]
	public void LevelButtonsOpenTheirBriefing ()
	{
		for (int level = 11; level <= 20; level++) {
			Host.Open ();
			Host.Line ("story");
			Host.Line ("level" + level);
			Assert.True (Shown ("info") && Shown ("t" + level));
			Assert.False (Shown ("Buttons") || Shown ("Buttonsbg"));
			Assert.Equal (level, StoryLevels.levelNo);
		}
	}

	[Fact]
	public void OkLoadsTheGameAfterFiveSecondsEvenFromAPausedGame ()
	{
		Time.timeScale = 0;
		Host.Open ();
		ADManager.banners.Clear ();
		Host.Line ("story");
		Host.Line ("level11");
		Host.Line ("ok");
		Assert.True (Shown ("Loading"));
		Assert.False (Shown ("info"));
		Assert.Contains ("Large", ADManager.banners);
		Assert.Contains ("Large2", ADManager.banners);
		Assert.DoesNotContain ("Small2", ADManager.banners);
		Host.Line ("wait 4");
		Assert.Equal ("StoryModeLevels", Host.scene);
		Host.Line ("wait 1");
		Assert.Equal ("AttackGameLevel", Host.scene);
		Assert.Equal (11, StoryLevels.levelNo);
		// The game level goes back to the story levels, which clear the level it kept.
		Application.LoadLevel ("StoryModeLevels");
		Host.Line ("");
		Assert.Equal (0, StoryLevels.levelNo);
	}
}
