/// <summary>
/// ShowPopup opens the preloaded PopupBonusUnavailable, not this class, and attaches onClose to it.
/// </summary>
public class PopupBonusRestart : IngamePopup
{
	public static void ShowPopup(System.Action onClose = null)
	{
		PopupBonusUnavailable popup = PrefabLibrary.GetPreloadedPopup(typeof(PopupBonusUnavailable)) as PopupBonusUnavailable;
		popup.onClose = onClose;
		popup.StartAnimation();
	}

	protected override void ManualAwake()
	{
	}

	public void RestartBonusLevel()
	{
	}
}
