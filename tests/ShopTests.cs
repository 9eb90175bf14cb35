/*
 * Tests for the ruby shop BuyScreenNew: which packs appear, their texts and marks, and what a
 * click sends to AppStore. ShownButtons gathers the BuyScreenButton of each active child, so the
 * counts and indexes below refer to the packs actually shown. AppStore.pays, reset to false before
 * each test, decides whether a request grants rubies.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class ShopTests : SceneTest
{
	private static List<BuyScreenButton> ShownButtons()
	{
		// Inactive children and children without a BuyScreenButton are skipped, and the
		// transform's child order is kept.
		return Popup<BuyScreenNew>().transform.Cast<UnityEngine.Transform>().Where(child => child.gameObject.activeSelf).Select(child => child.GetComponent<BuyScreenButton>()).Where(button => button != null).ToList();
	}

	[Fact]
	public void ShopShowsThePacksAndSendsAClickToTheStore()
	{
		// The active offer on RubyPack2 puts the offer mark on the second shown button, as checked
		// below.
		SpecialSaleManager.activeOffer = new OfferData { originProductId = PurchaseKind.RubyPack2 };
		BuyScreenNew shop = Popup<BuyScreenNew>();
		UnityEngine.GameObject[] panels = { new UnityEngine.GameObject(), new UnityEngine.GameObject() };
		// The two extra panels let the test see that the Ruby tab activates the first panel and
		// hides the second.
		shop.tabControl.panels.AddRange(panels);
		int closed = 0;
		BuyScreenNew.ShowPopup(TabType.Ruby, () => closed++);
		Assert.Equal(new[] { true, false }, panels.Select(panel => panel.activeSelf));
		List<BuyScreenButton> buttons = ShownButtons();
		Assert.Equal(5, buttons.Count);
		// The second pack reads "550 rubies $4.99" with a "+9%" extra label. The first pack shows
		// no extra label, but it is the popular one and the auto-focus target.
		Assert.Equal(new List<string> { "550 rubies $4.99", "+9%" }, UnityEngine.Screen.Read(buttons[1].gameObject));
		Assert.False(buttons[0].extraLabel.gameObject.activeSelf);
		Assert.True(buttons[0].isPopular);
		Assert.Same(buttons[0].gameObject, shop.autoFocusButton);
		Assert.Equal(new[] { false, true, false, false, false }, buttons.Select(button => button.offerMark.gameObject.activeSelf));

		// Without payment, the click records a RubyPack3 request and adds no rubies, while the
		// shop closes and runs its callback once.
		buttons[2].button.OnClick();
		Assert.Equal(new List<string> { "RubyPack3" }, AppStore.requests);
		Assert.Equal(0, The.progress.rubies);
		Assert.False(shop.gameObject.activeSelf);
		Assert.Equal(1, closed);

		BuyScreenNew.ShowPopup();
		// Showing the shop again yields the same buttons in the same order.
		Assert.Equal(buttons, ShownButtons());
	}

	[Fact]
	public void AvailableIndexesChooseThePacksAndAnimationFadesThemIn()
	{
		BuyScreenNew shop = Popup<BuyScreenNew>();
		// Indexes 2 and 4 select the 550-ruby and 2600-ruby packs.
		shop.availableIndexes = new List<int> { 2, 4 };
		shop.makeAnimation = true;
		BuyScreenNew.ShowPopup();
		List<BuyScreenButton> buttons = ShownButtons();
		Assert.Equal(new[] { "550 rubies $4.99", "2600 rubies $19.99" }, buttons.Select(button => button.label.text));
		// With animation on, the buttons start with nothing readable, and one grid Update fades
		// both of their texts in.
		Assert.Empty(UnityEngine.Screen.Read(buttons[0].gameObject));
		shop.grid.Update();
		Assert.Equal(2, UnityEngine.Screen.Read(buttons[0].gameObject).Count);
	}

	[Fact]
	public void PaidPurchaseAddsThePacksRubies()
	{
		AppStore.pays = true;
		BuyScreenNew.ShowPopup();
		// With pays set to true, the second pack adds its 550 rubies.
		ShownButtons()[1].button.OnClick();
		Assert.Equal(550, The.progress.rubies);
	}

	[Fact]
	public void ShopStaysOpenWhenRealMoneyPurchaseIsDisabled()
	{
		// With real money purchase disabled, the request is still made but the shop stays open.
		The.partnerSetup.currentPartnerConfig.realMoneyPurchaseDisabled = true;
		BuyScreenNew.ShowPopup();
		ShownButtons()[0].button.OnClick();
		Assert.Equal(new List<string> { "RubyPack1" }, AppStore.requests);
		Assert.True(Popup<BuyScreenNew>().gameObject.activeSelf);
	}

	[Fact]
	public void SpellAndItemListsCallTheShopsClose()
	{
		BuyScreenNew shop = Popup<BuyScreenNew>();
		shop.buyItemList.buttons.Add(new UnityEngine.GameObject().AddComponent<UIButton>());
		shop.buyItemList.items.Add(PurchaseKind.StarterPack);
		shop.buySpellList.buttons.Add(new UnityEngine.GameObject().AddComponent<UIButton>());
		BuyScreenNew.ShowPopup();
		// The item list sends the StarterPack request and closes the shop.
		shop.buyItemList.buttons[0].OnClick();
		Assert.Equal(new List<string> { "StarterPack" }, AppStore.requests);
		Assert.False(shop.gameObject.activeSelf);

		The.progress.rubies = 100;
		BuyScreenNew.ShowPopup();
		shop.buySpellList.buttons[0].OnClick();
		// Buying the AddMoves spell through BuySpellPopup with 100 rubies also closes the shop and
		// grants 3 boosters.
		Popup<BuySpellPopup>().priceButton.button.OnClick();
		Assert.False(shop.gameObject.activeSelf);
		Assert.Equal(3, The.progress.boosters[SpellKind.AddMoves]);
	}
}
