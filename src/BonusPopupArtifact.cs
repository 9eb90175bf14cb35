/// <summary>
/// Shows the artifact a bonus granted: the reward's sprite, plus the reward's short name placed in
/// the localized GiftGotArtifact text. When the prefab is not registered, it only logs a warning,
/// so the popup is not shown and onClose is dropped.
/// </summary>
public class BonusPopupArtifact : IngamePopup
{
	public UILabel PopupName;

	public UISprite ArtifactTexture;

	public static void ShowPopup(BonusResponse bonusResponse, System.Action onClose = null)
	{
		if (!PopupManager.PopupExists(typeof(BonusPopupArtifact)))
		{
			UnityEngine.Debug.LogWarning("Popup not found: BonusPopupArtifact");
			return;
		}
		BonusPopupArtifact bonusPopupArtifact = PrefabLibrary.GetPreloadedPopup(typeof(BonusPopupArtifact)) as BonusPopupArtifact;
		bonusPopupArtifact.SetBonus(bonusResponse);
		bonusPopupArtifact.onClose = onClose;
		bonusPopupArtifact.StartAnimation();
	}

	public void SetBonus(BonusResponse bonusResponse)
	{
		ArtifactTexture.spriteName = RewardHelper.GetRewardSpriteName(bonusResponse);
		PopupName.text = string.Format(Localization.Get("GiftGotArtifact"), RewardHelper.GetRewardName(bonusResponse, false));
	}
}
