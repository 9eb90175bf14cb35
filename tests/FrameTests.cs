/*
 * Tests for program start and popup lookup. Main installs SetupCod and opens the ruby shop.
 * PopupExists reports false when a prefab's price button is cleared or when the prefab is left out
 * of the scene.
 */
using Xunit;

public class FrameTests : SceneTest
{
	[Fact]
	public void StartOpensTheShop()
	{
		Program.Main();
		Assert.IsType<SetupCod>(The.setup);
		Assert.Contains("7000 rubies $49.99", UnityEngine.Screen.Read(Popup<BuyScreenNew>().gameObject));
	}

	[Fact]
	public void PopupExistsNeedsAPrefabAtItsMinimumVersion()
	{
		Assert.True(PopupManager.PopupExists(typeof(BuySpellPopup)));
		Popup<BuySpellPopup>().priceButton = null;
		Assert.False(PopupManager.PopupExists(typeof(BuySpellPopup)));
		Program.LoadScene(typeof(BigConfirmPopup));
		Assert.False(PopupManager.PopupExists(typeof(BigConfirmPopup)));
	}
}
