/// <summary>
/// Asks many friends at once for a gift, UNLOCK by default, by reusing the preloaded popup with its
/// friend list reloaded. When no friend can be asked, a localized notice appears instead. When the
/// prefab is missing, the base popup is shown without onClose.
/// </summary>
public class AskMassKeysPopup : AskMassGiftPopup
{
	public static bool PopupExists()
	{
		return PopupManager.PopupExists(typeof(AskMassKeysPopup));
	}

	public static void ShowPopup(GiftType giftType = GiftType.UNLOCK, System.Action onClose = null)
	{
		if (Friends.CanRequest(giftType))
		{
			if (PopupExists())
			{
				AskMassKeysPopup popup = PrefabLibrary.GetPreloadedPopup(typeof(AskMassKeysPopup)) as AskMassKeysPopup;
				popup.giftType = giftType;
				popup.ReloadFriends();
				popup.onClose = onClose;
				popup.StartAnimation();
			}
			else
			{
				UnityEngine.Debug.LogWarning("AskMassKeysPopup not exists! Showing - AskMassGiftPopup :////");
				AskMassGiftPopup.ShowPopup(giftType);
			}
		}
		else
		{
			ConfirmPopup.ShowPopup(Localization.Get("NoFriendsToRequestKey"));
		}
	}
}
