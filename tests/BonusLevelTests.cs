/*
 * Tests for the bonus-level popups: start, unavailable, restart and passed. Each test builds a
 * level from JSON through the setup's deserializer, shows a popup, and compares the texts read
 * from the popup's object tree with the level's reward and star requirement. Some tests show a
 * popup twice, first for a level without rewards and then for one with them, to check that the
 * hidden fields come back.
 */
using Xunit;

public class BonusLevelTests : SceneTest
{
	/// <summary>
	/// The level rewards 150 gold and asks for 30 stars, and both numbers reappear in the expected
	/// popup texts.
	/// </summary>
	private const string GoldLevel = "{ \"levelParameters\": { \"rewards\": [ { \"type\": \"GOLD\", \"amount\": 150 } ], \"requirementsAutomatic\": { \"stars\": 30 } } }";

	public BonusLevelTests()
	{
		// Stars 5 and 7 add up to the 12 in the expected "12 / 30" texts, where 30 comes from
		// GoldLevel.
		The.progress.stars[1] = 5;
		The.progress.stars[2] = 7;
	}

	private static LevelConfigAbstract Level(string json)
	{
		// Each call gets a new GameObject to hold the deserialized level component.
		return The.setup.DeserializeLevelConfig(json, new UnityEngine.GameObject("bonus"));
	}

	[Fact]
	public void BonusStartShowsStarsAndRewardAndStartsTheLevel()
	{
		LevelConfigAbstract level = Level(GoldLevel);
		int closed = 0;
		PopupBonusStart.ShowPopup(() => closed++, level);
		PopupBonusStart popup = Popup<PopupBonusStart>();
		Assert.Equal(new[] { "12 / 30", "gold", "150 gold", "RewardGOLD" }, UnityEngine.Screen.Read(popup.gameObject));
		// Starting makes this level the current one, hides the popup and runs the close callback
		// once.
		popup.StartBonusLevel();
		Assert.Same(level, The.gameLogicAbstract.currentLevel);
		Assert.False(popup.gameObject.activeSelf);
		Assert.Equal(1, closed);
	}

	[Fact]
	public void BonusStartHidesWhatTheLevelLacks()
	{
		PopupBonusStart.ShowPopup(null, Level(GoldLevel));
		// An empty rewards list and no star requirement leave nothing readable on the reused
		// popup.
		PopupBonusStart.ShowPopup(null, Level("{ \"levelParameters\": { \"rewards\": [] } }"));
		Assert.Empty(UnityEngine.Screen.Read(Popup<PopupBonusStart>().gameObject));
		// Showing the gold level again must bring back all four texts that the previous call hid.
		PopupBonusStart.ShowPopup(null, Level(GoldLevel));
		Assert.Equal(4, UnityEngine.Screen.Read(Popup<PopupBonusStart>().gameObject).Count);
	}

	[Fact]
	public void WithoutBonusStartTheDifficultySelectorStartsTheLevel()
	{
		// With the scene reloaded without the bonus start popup, ShowPopup opens the difficulty
		// selector instead, and its start button starts the same level.
		Program.LoadScene(typeof(PopupBonusStart));
		LevelConfigAbstract level = Level(GoldLevel);
		PopupBonusStart.ShowPopup(null, level);
		DifficultySelectorPopup popup = Popup<DifficultySelectorPopup>();
		Assert.True(popup.gameObject.activeSelf);
		popup.StartButton.OnClick();
		Assert.Same(level, The.gameLogicAbstract.currentLevel);
		Assert.False(popup.gameObject.activeSelf);
	}

	[Fact]
	public void BonusUnavailableAndRestartShowTheUnavailablePopup()
	{
		PopupBonusUnavailable.ShowPopup(null, Level(GoldLevel));
		PopupBonusUnavailable popup = Popup<PopupBonusUnavailable>();
		Assert.Equal(new[] { "12 / 30", "gold", "150 gold", "RewardGOLD" }, UnityEngine.Screen.Read(popup.gameObject));
		popup.Close();
		int closed = 0;
		// The restart call reopens the same unavailable popup instance, and its close button runs
		// the restart's callback.
		PopupBonusRestart.ShowPopup(() => closed++);
		Assert.True(popup.gameObject.activeSelf);
		popup.CloseButton.OnClick();
		Assert.Equal(1, closed);
	}

	[Fact]
	public void BonusPassedShowsTheWonLevelsReward()
	{
		PopupBonusPassed popup = Popup<PopupBonusPassed>();
		// The passed popup takes its reward from the level started on the game logic, not from an
		// argument.
		The.gameLogicAbstract.StartLevel(Level(GoldLevel));
		popup.StartAnimation();
		Assert.Equal(new[] { "gold", "150 gold", "RewardGOLD" }, UnityEngine.Screen.Read(popup.gameObject));
		// "{}" has no level parameters, so no reward text is shown.
		The.gameLogicAbstract.StartLevel(Level("{}"));
		popup.StartAnimation();
		Assert.Empty(UnityEngine.Screen.Read(popup.gameObject));
		The.gameLogicAbstract.StartLevel(Level(GoldLevel));
		popup.StartAnimation();
		Assert.Equal(3, UnityEngine.Screen.Read(popup.gameObject).Count);
	}
}
