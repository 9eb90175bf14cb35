public static class SpecialSaleManager
{
	/// <summary>
	/// The offer now running, or null.
	/// </summary>
	public static OfferData activeOffer;

	public static OfferData ActiveOffer()
	{
		return activeOffer;
	}

	public static string GetOfferPriceLocalized(OfferData offer)
	{
		return Payments.GetItemPriceLocalized(offer.originProductId);
	}
}
