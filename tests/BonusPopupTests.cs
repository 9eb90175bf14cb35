/*
 * Tests for the reward announcement popups and for reward naming. Each popup gets a BonusResponse
 * built by the shared Bonus helper. A scene reloaded without a popup's prefab shows nothing and
 * never runs the callback.
 */
using Xunit;

public class BonusPopupTests : SceneTest
{
	[Fact]
	public void BonusPopupsAnnounceTheirReward()
	{
		int closed = 0;
		BonusPopupGold.ShowPopup(Bonus(RewardType.GOLD, 150), () => closed++);
		BonusPopupGold gold = Popup<BonusPopupGold>();
		Assert.Equal("You got 150 gold!", gold.PopupName.text);
		gold.CloseButton.OnClick();
		Assert.Equal(1, closed);

		BonusPopupArtifact.ShowPopup(Bonus(RewardType.ARTIFACT, 1));
		Assert.Equal(new[] { "You found the artifact!", "RewardARTIFACT" }, UnityEngine.Screen.Read(Popup<BonusPopupArtifact>().gameObject));
	}

	[Fact]
	public void BonusPopupLifeWithoutResponseShowsZero()
	{
		// With a null response, the amount in the text falls back to 0.
		BonusPopupLife.ShowPopup(null);
		Assert.Equal("You got 0! What a lucky player you are!", Popup<BonusPopupLife>().PopupName.text);
	}

	[Fact]
	public void MissingBonusPopupShowsNothing()
	{
		Program.LoadScene(typeof(BonusPopupStars));
		int closed = 0;
		BonusPopupStars.ShowPopup(Bonus(RewardType.STARS, 3), () => closed++);
		Assert.Null(Popup<BonusPopupStars>());
		Assert.Equal(0, closed);
	}

	[Fact]
	public void RewardNamesAgreeWithTheAmount()
	{
		// The singular or plural form follows the amount, and passing false leaves the amount out,
		// as in "rubies".
		Assert.Equal("1 life", RewardHelper.GetRewardName(Bonus(RewardType.LIFE, 1), true));
		Assert.Equal("5 lives", RewardHelper.GetRewardName(Bonus(RewardType.LIFE, 5), true));
		Assert.Equal("rubies", RewardHelper.GetRewardName(Bonus(RewardType.RUBIES, 20), false));
	}
}
