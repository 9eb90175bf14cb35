/*
 * Store catalogue read from the settings by Main: each product's values and price, the ruby packs
 * on sale, and the starter pack offers.
 */
using System.Collections.Generic;

/// <summary>
/// The store's catalogue from the settings.
/// </summary>
public class PaymentService
{
	public class Item
	{
		public int value;

		public int baseValue;

		public float price;
	}

	/// <summary>
	/// Lookups through Payments throw for a kind that is missing here.
	/// </summary>
	public Dictionary<PurchaseKind, Item> items = new Dictionary<PurchaseKind, Item>();

	public List<PurchaseKind> rubiesPacks = new List<PurchaseKind>();

	public List<OfferData> starterPacks = new List<OfferData>();

	public PurchaseKind[] ListAvailableForSellRubiesPacks()
	{
		return rubiesPacks.ToArray();
	}
}
