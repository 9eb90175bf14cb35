/// <summary>
/// Shows the start dialog for a bonus level and falls back to DifficultySelectorPopup when its
/// prefab is missing. ShowPopup starts the animation first, then stores the level and calls Init,
/// which needs a non-null level. Init shows the player's total stars against the level's required
/// stars only when the automatic star requirement is positive; with 12 stars and a requirement of
/// 30 the label reads "12 / 30". It then shows or hides the first reward's name, full name and icon
/// before running the base Init. StartBonusLevel starts the stored level.
/// </summary>
public class PopupBonusStart : DifficultySelectorPopup
{
	[Required]
	public UILabel StarAmountTxt;

	public UILabel RewardTxt;

	public UILabel RewardFullTxt;

	public UISprite RewardIcon;

	public LevelConfigAbstract level;

	public static void ShowPopup(System.Action onClose = null, LevelConfigAbstract level = null)
	{
		if (PopupManager.PopupExists(typeof(PopupBonusStart)))
		{
			PopupBonusStart popupBonusStart = PrefabLibrary.GetPreloadedPopup(typeof(PopupBonusStart)) as PopupBonusStart;
			popupBonusStart.onClose = onClose;
			popupBonusStart.StartAnimation();
			popupBonusStart.level = level;
			popupBonusStart.SetLevel(level);
			popupBonusStart.Init();
		}
		else
		{
			DifficultySelectorPopup.ShowPopup(level, onClose);
		}
	}

	protected override void ManualAwake()
	{
	}

	public void Init()
	{
		if (level.requirementsAutomatic.stars > 0)
		{
			NGUITools.SetActive(StarAmountTxt.gameObject, true);
			StarAmountTxt.text = ProgressLogic.GetTotalStars() + " / " + level.levelParameters.requirementsAutomatic.stars;
		}
		else
		{
			NGUITools.SetActive(StarAmountTxt.gameObject, false);
		}
		if (level.levelParameters.rewards.Count > 0)
		{
			Reward reward = level.levelParameters.rewards[0];
			if (RewardTxt != null)
			{
				// The reward widgets are activated explicitly because a reused instance may have
				// hidden them for a previous level without rewards.
				NGUITools.SetActive(RewardTxt.gameObject, true);
				RewardTxt.text = RewardHelper.GetRewardName(new BonusResponse(reward), false);
			}
			if (RewardFullTxt != null)
			{
				NGUITools.SetActive(RewardFullTxt.gameObject, true);
				RewardFullTxt.text = RewardHelper.GetRewardName(new BonusResponse(reward), true);
			}
			if (RewardIcon != null)
			{
				NGUITools.SetActive(RewardIcon.gameObject, true);
				RewardIcon.spriteName = RewardHelper.GetRewardSpriteName(reward);
			}
		}
		else
		{
			if (RewardTxt != null)
			{
				NGUITools.SetActive(RewardTxt.gameObject, false);
			}
			if (RewardFullTxt != null)
			{
				NGUITools.SetActive(RewardFullTxt.gameObject, false);
			}
			if (RewardIcon != null)
			{
				NGUITools.SetActive(RewardIcon.gameObject, false);
			}
		}
		base.Init();
	}

	public void StartBonusLevel()
	{
		StartLevel(level);
	}
}
