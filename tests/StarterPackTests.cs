/*
 * Tests for StarterPackPopup: the offer text, price and countdown, the purchase request its buy
 * button sends, a test popup drawn from the catalogue, and the case where the prefab is missing
 * and nothing is shown.
 */
using System.Collections.Generic;
using Xunit;

public class StarterPackTests : SceneTest
{
	[Fact]
	public void StarterPackShowsTheOfferAndSendsItsPurchase()
	{
		// 3725 seconds left reads as 01:02:05, one hour, two minutes and five seconds.
		StarterPackPopup.ShowPopup(The.paymentService.starterPacks[0], () => 3725f);
		StarterPackPopup popup = Popup<StarterPackPopup>();
		Assert.Equal(new[] { "300 rubies, 5 lives", "$2.99", "01:02:05" }, UnityEngine.Screen.Read(popup.gameObject));
		popup.buyButton.OnClick();
		Assert.Equal(new List<string> { "StarterPack" }, AppStore.requests);
		Assert.Equal(0, The.progress.rubies);

		// An offer built from RubyPack1 alone sends that product's request.
		StarterPackPopup.ShowPopup(new OfferData { originProductId = PurchaseKind.RubyPack1 }, () => 60f);
		popup.buyButton.OnClick();
		Assert.Equal(new List<string> { "StarterPack", "RubyPack1" }, AppStore.requests);
	}

	[Fact]
	public void TestPopupShowsAStarterPackFromTheCatalogue()
	{
		StarterPackPopup.ShowTestPopup();
		StarterPackPopup popup = Popup<StarterPackPopup>();
		Assert.True(popup.gameObject.activeSelf);
		// Either catalogue pack may be picked, so both reward texts are accepted.
		Assert.Contains(popup.offerView.rewardsLabel.text, new[] { "300 rubies, 5 lives", "200 rubies, 1000 gold" });
	}

	[Fact]
	public void MissingStarterPackShowsNothing()
	{
		Program.LoadScene(typeof(StarterPackPopup));
		int closed = 0;
		StarterPackPopup.ShowPopup(The.paymentService.starterPacks[0], () => 60f, () => closed++);
		Assert.Null(Popup<StarterPackPopup>());
		Assert.Equal(0, closed);
	}
}
