/*
 * Tests for BuySpellPopup. They cover buying a booster for rubies and what happens when rubies run
 * short: the shop opens, or a ruby pack is requested at once. They also cover free grants in the
 * waterfall game kind and by video ad after a loss, and the switch to SpellPopup. The panel held
 * in BoosterPanel.current receives the new count after a purchase.
 */
using System.Collections.Generic;
using Xunit;

public class SpellTests : SceneTest
{
	[Fact]
	public void BuyingABoosterSpendsRubiesGrantsAndCastsIt()
	{
		The.progress.rubies = 100;
		BoosterPanel.current = new UnityEngine.GameObject().AddComponent<BoosterPanel>();
		BoosterPanel.current.countLabels.Add(new UnityEngine.GameObject().AddComponent<UILabel>());
		int closed = 0;
		BuySpellPopup.ShowPopup(SpellKind.AddMoves, true, () => closed++);
		BuySpellPopup popup = Popup<BuySpellPopup>();
		// The popup reads the name, description, icon, the pack "3 Extra moves", the 30-ruby
		// price, the buy text and the video ad text.
		Assert.Equal(new[] { "Extra moves", "Gives you 5 more moves.", "BoosterAddMoves", "3 Extra moves", "30 rubies", "Buy", "Free moves" }, UnityEngine.Screen.Read(popup.gameObject));

		popup.priceButton.button.OnClick();
		// 100 − 30 leaves 70 rubies. With the second argument true, one of the three boosters
		// bought is cast at once, which leaves 2, adds one entry to castBoosters and counts one
		// purchase.
		Assert.Equal(70, The.progress.rubies);
		Assert.Equal(2, The.progress.boosters[SpellKind.AddMoves]);
		Assert.Equal(1, The.gameLogicAbstract.spellsBought);
		Assert.Equal(new List<SpellKind> { SpellKind.AddMoves }, The.gameLogicAbstract.castBoosters);
		Assert.Equal(1, closed);
		Assert.Equal("2", BoosterPanel.current.countLabels[0].text);
	}

	[Fact]
	public void WithoutEnoughRubiesTheShopOrAFastPurchaseOpens()
	{
		BuySpellPopup.ShowPopup(SpellKind.AddTime);
		// With no rubies, the click opens the shop and grants nothing.
		Popup<BuySpellPopup>().priceButton.button.OnClick();
		Assert.True(Popup<BuyScreenNew>().gameObject.activeSelf);
		Assert.Empty(The.progress.boosters);

		Popup<BuyScreenNew>().Close();
		// With fast purchase on and a price of 500, the click requests RubyPack2 directly, without
		// opening the shop.
		The.rubySetup.fastPurchase = true;
		The.rubySetup.boosterPrices[SpellKind.AddTime] = 500;
		Popup<BuySpellPopup>().priceButton.button.OnClick();
		Assert.Equal(new List<string> { "RubyPack2" }, AppStore.requests);
		Assert.False(Popup<BuyScreenNew>().gameObject.activeSelf);
		Assert.Empty(The.progress.boosters);
	}

	[Fact]
	public void WaterfallGrantsWithoutRubiesOrCountingABuy()
	{
		// In the waterfall game kind, the click grants 3 boosters and counts no purchase.
		The.gameKind = GameKind.WATERFALL;
		BuySpellPopup.ShowPopup(SpellKind.AddMoves, false);
		Popup<BuySpellPopup>().priceButton.button.OnClick();
		Assert.Equal(3, The.progress.boosters[SpellKind.AddMoves]);
		Assert.Equal(0, The.gameLogicAbstract.spellsBought);
	}

	[Fact]
	public void VideoAdOnLoseGrantsTheBoosterForFree()
	{
		BuySpellPopup.ShowPopup(SpellKind.AddMoves, false);
		Assert.False(Popup<BuySpellPopup>().videoAdButton.gameObject.activeSelf);
		// The video ad button shows only with onLose, and using it grants 3 boosters without
		// spending rubies.
		BuySpellPopup.ShowPopup(SpellKind.AddMoves, false, onLose: true);
		Popup<BuySpellPopup>().videoAdButton.OnClick();
		Assert.Equal(3, The.progress.boosters[SpellKind.AddMoves]);
		Assert.Equal(0, The.progress.rubies);
	}

	[Fact]
	public void StackableBoosterOrOldPrefabShowsSpellPopup()
	{
		The.progress.boosters[SpellKind.Hammer] = 2;
		// For an owned booster with onlyUse, SpellPopup is shown with no price and no finger, and
		// using it takes the count from 2 to 1.
		BuySpellPopup.ShowPopup(SpellKind.Hammer, onlyUse: true);
		SpellPopup popup = Popup<SpellPopup>();
		Assert.Equal("Hammer", popup.spellName.text);
		Assert.False(popup.priceButton.gameObject.activeSelf);
		Assert.False(popup.Tutorial.finger.activeSelf);
		popup.useButton.OnClick();
		Assert.Equal(1, The.progress.boosters[SpellKind.Hammer]);

		// Clearing priceButton makes the BuySpellPopup prefab unusable, so SpellPopup shows even
		// for a booster the player lacks, this time with the price and the finger.
		Popup<BuySpellPopup>().priceButton = null;
		BuySpellPopup.ShowPopup(SpellKind.AddTime, showFinger: true);
		Assert.Equal("Extra time", popup.spellName.text);
		Assert.True(popup.priceButton.gameObject.activeSelf);
		Assert.True(popup.Tutorial.finger.activeSelf);
	}

	[Fact]
	public void IntegrityCheckFindsTheGridFromTheButtonsParent()
	{
		BuySpellPopup popup = Popup<BuySpellPopup>();
		popup.ButtonGrid = null;
		// With no grid, the check returns a notice. A UIGrid added to the popup's own object
		// satisfies the check, which stores that grid in ButtonGrid.
		Assert.Equal("No button grid component found - should be parent of buttons!", popup.GetIntegrityCheckNotice());
		UIGrid grid = popup.gameObject.AddComponent<UIGrid>();
		Assert.Null(popup.GetIntegrityCheckNotice());
		Assert.Same(grid, popup.ButtonGrid);
	}
}
