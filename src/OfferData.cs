using System.Collections.Generic;

/// <summary>
/// A special offer: the product it sells and the rewards it gives.
/// </summary>
public class OfferData
{
	public PurchaseKind originProductId;

	public List<Reward> rewards = new List<Reward>();

	public string SerializeJson()
	{
		return Newtonsoft.Json.JsonConvert.SerializeObject(this);
	}
}
