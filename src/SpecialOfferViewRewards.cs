/// <summary>
/// Shows the rewards of an offer.
/// </summary>
public class SpecialOfferViewRewards : UnityEngine.MonoBehaviour
{
	public UILabel rewardsLabel;

	public void InitOfferData(OfferData offer)
	{
		rewardsLabel.text = string.Join(", ", offer.rewards.ConvertAll(reward => RewardHelper.GetRewardName(new BonusResponse(reward), true)));
	}
}
