public class PopupBonusRestart : IngamePopup
{
	public static void ShowPopup(System.Action onClose = null)
	{
		// This loads the PopupBonusUnavailable prefab, not a PopupBonusRestart one.
		PopupBonusUnavailable achievementPopup = PrefabLibrary.GetPreloadedPopup(typeof(PopupBonusUnavailable)) as PopupBonusUnavailable;
		achievementPopup.onClose = onClose;
		achievementPopup.StartAnimation();
	}

	protected override void ManualAwake()
	{
	}

	public void RestartBonusLevel()
	{
	}
}
