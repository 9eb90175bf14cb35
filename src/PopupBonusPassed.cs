/// <summary>
/// After the win-level setup, shows the name, full name and icon of the level's first reward, or
/// hides those widgets when the level has no rewards. Each widget is optional and is skipped when
/// unassigned. Both texts come from the same reward: the short name is produced with false and the
/// full name with true.
/// </summary>
public class PopupBonusPassed : WinLevelPopup
{
	public UILabel RewardTxt;

	public UILabel RewardFullTxt;

	public UISprite RewardIcon;

	protected override void ManualStart()
	{
		base.ManualStart();
		if (currentLevel.levelParameters.rewards.Count > 0)
		{
			Reward reward = currentLevel.levelParameters.rewards[0];
			if (RewardTxt != null)
			{
				// The reward widgets are re-enabled here because the no-reward branch deactivates them.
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
	}
}
