public static class RewardHelper
{
	/// <summary>
	/// Full: the amount and the unit, as "150 gold"; short: the unit alone.
	/// </summary>
	public static string GetRewardName(BonusResponse bonusResponse, bool full)
	{
		Reward reward = bonusResponse.reward;
		string unit = LanguageUtils.GetUnits(reward.amount, reward.type.ToString());
		return full ? reward.amount + " " + unit : unit;
	}

	public static string GetRewardSpriteName(BonusResponse bonusResponse)
	{
		return GetRewardSpriteName(bonusResponse.reward);
	}

	public static string GetRewardSpriteName(Reward reward)
	{
		return "Reward" + reward.type;
	}
}
