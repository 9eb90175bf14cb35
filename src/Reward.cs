/// <summary>
/// One reward, its kind and amount; these default to RUBIES and 0.
/// </summary>
public class Reward
{
	public RewardType type;

	public int amount;
}
