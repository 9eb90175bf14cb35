/// <summary>
/// Shows the gold a bonus granted by placing the reward's full name in the localized GiftGotGold
/// text. When the prefab is not registered, it only logs a warning and drops onClose.
/// </summary>
public class BonusPopupGold : IngamePopup
{
	public UILabel PopupName;

	public static void ShowPopup(BonusResponse bonusResponse, System.Action onClose = null)
	{
		if (!PopupManager.PopupExists(typeof(BonusPopupGold)))
		{
			UnityEngine.Debug.LogWarning("Popup not found: BonusPopupGold");
			return;
		}
		BonusPopupGold bonusPopupGold = PrefabLibrary.GetPreloadedPopup(typeof(BonusPopupGold)) as BonusPopupGold;
		bonusPopupGold.SetBonus(bonusResponse);
		bonusPopupGold.onClose = onClose;
		bonusPopupGold.StartAnimation();
	}

	public void SetBonus(BonusResponse bonusResponse)
	{
		PopupName.text = string.Format(Localization.Get("GiftGotGold"), RewardHelper.GetRewardName(bonusResponse, true));
	}
}
