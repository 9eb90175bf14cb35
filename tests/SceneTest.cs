using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a freshly loaded scene, as the example loads it, with the services' data reset.
/// </summary>
public abstract class SceneTest
{
	protected SceneTest()
	{
		AppStore.pays = false;
		AppStore.requests.Clear();
		Friends.requestable.Clear();
		SpecialSaleManager.activeOffer = null;
		BoosterPanel.current = null;
		Program.LoadScene();
	}

	protected static T Popup<T>() where T : IngamePopup
	{
		return (T)PrefabLibrary.GetPreloadedPopup(typeof(T));
	}

	protected static BonusResponse Bonus(RewardType type, int amount)
	{
		return new BonusResponse(new Reward { type = type, amount = amount });
	}
}
