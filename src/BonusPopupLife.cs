/*
 * Shows a preloaded popup announcing a life bonus: ShowPopup warns and returns if the popup isn't
 * registered, otherwise fills the label from the bonus, stores the close callback, then starts the
 * animation.
 */
using System;
using UnityEngine;

public class BonusPopupLife : IngamePopup
{
	public UILabel PopupName;
	public static void ShowPopup(BonusResponse bonusResponse, Action onClose = null)
	{
		if(!PopupManager.PopupExists(typeof(BonusPopupLife)))
		{
			Debug.LogWarning("Popup not found: BonusPopupLife");
			return;
		}
		BonusPopupLife popup = PrefabLibrary.GetPreloadedPopup(typeof(BonusPopupLife)) as BonusPopupLife;
		popup.SetBonus(bonusResponse);
		popup.onClose = onClose;
		popup.StartAnimation();
	}
	public void SetBonus(BonusResponse bonusResponse)
	{
		if(bonusResponse != null)
		{
			PopupName.text = string.Format(Localization.Get("GiftGotLife"),RewardHelper.GetRewardName(bonusResponse,true), LanguageUtils.GetGender(Friends.GetMyGender()));
		}else
		{
			// With no response, 0 fills the reward-name slot so the localized text still formats.
			PopupName.text = string.Format(Localization.Get("GiftGotLife"),0, LanguageUtils.GetGender(Friends.GetMyGender()));
			Debug.Log("Null bonus response!");
		}
	}
}
