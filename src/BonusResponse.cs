/// <summary>
/// Wraps one Reward so that RewardHelper can name it.
/// </summary>
public class BonusResponse
{
	public Reward reward;

	public BonusResponse(Reward reward)
	{
		this.reward = reward;
	}
}
