/// <summary>
/// Shows the stars a bonus granted by placing the reward's full name in the localized GiftGotStars
/// text. When the prefab is not registered, it only logs a warning and drops onClose.
/// </summary>
public class BonusPopupStars : IngamePopup
{
	public UILabel PopupName;

	public static void ShowPopup(BonusResponse bonusResponse, System.Action onClose = null)
	{
		if (!PopupManager.PopupExists(typeof(BonusPopupStars)))
		{
			UnityEngine.Debug.LogWarning("Popup not found: BonusPopupStars");
			return;
		}
		BonusPopupStars bonusPopupStars = PrefabLibrary.GetPreloadedPopup(typeof(BonusPopupStars)) as BonusPopupStars;
		bonusPopupStars.SetBonus(bonusResponse);
		bonusPopupStars.onClose = onClose;
		bonusPopupStars.StartAnimation();
	}

	public void SetBonus(BonusResponse bonusResponse)
	{
		PopupName.text = string.Format(Localization.Get("GiftGotStars"), RewardHelper.GetRewardName(bonusResponse, true));
	}
}
