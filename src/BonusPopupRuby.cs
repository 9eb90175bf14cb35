/*
 * Shows a preloaded ruby-bonus popup: ShowPopup warns and returns if it isn't registered,
 * otherwise sets the label text, stores onClose and starts the animation.
 */
using System;
using UnityEngine;

public class BonusPopupRuby : IngamePopup
{
	public UILabel PopupName;
	public static void ShowPopup(BonusResponse bonusResponse, Action onClose = null)
	{
		if(!PopupManager.PopupExists(typeof(BonusPopupRuby)))
		{
			Debug.LogWarning("Popup not found: BonusPopupRuby");
			return;
		}
		BonusPopupRuby popup = PrefabLibrary.GetPreloadedPopup(typeof(BonusPopupRuby)) as BonusPopupRuby;
		popup.SetBonus(bonusResponse);
		popup.onClose = onClose;
		popup.StartAnimation();
	}
	public void SetBonus(BonusResponse bonusResponse)
	{
		// The format arguments are the reward name and the player's gender, for the localized
		// text.
		PopupName.text = string.Format(Localization.Get("GiftGotRuby"),RewardHelper.GetRewardName(bonusResponse,true), LanguageUtils.GetGender(Friends.GetMyGender()));
	}
}
