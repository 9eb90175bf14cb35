/// <summary>
/// Asks friends for a gift: lists the friends who can still be asked for giftType.
/// </summary>
public class AskMassGiftPopup : IngamePopup
{
	public UILabel FriendsLabel;

	public GiftType giftType;

	public void ReloadFriends()
	{
		FriendsLabel.text = string.Join(", ", Friends.GetRequestableFriends(giftType));
	}

	public static void ShowPopup(GiftType giftType)
	{
		AskMassGiftPopup popup = PrefabLibrary.GetPreloadedPopup(typeof(AskMassGiftPopup)) as AskMassGiftPopup;
		popup.giftType = giftType;
		popup.ReloadFriends();
		popup.StartAnimation();
	}
}
