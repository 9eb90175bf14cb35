using System.Collections.Generic;

/// <summary>
/// Booster prices and counts from the settings.
/// </summary>
public class RubySetup
{
	public bool fastPurchase;

	public Dictionary<SpellKind, int> boosterPrices = new Dictionary<SpellKind, int>();

	public Dictionary<SpellKind, int> boosterCounts = new Dictionary<SpellKind, int>();

	public int GetBoosterPrice(SpellKind spell)
	{
		return boosterPrices[spell];
	}

	public int GetBoosterCount(SpellKind spell)
	{
		return boosterCounts[spell];
	}

	/// <summary>
	/// With fast purchase on, gives the cheapest ruby pack on sale that covers the booster's price.
	/// </summary>
	public bool UseFastPurchase(SpellKind spell, out PurchaseKind itemKind)
	{
		itemKind = default(PurchaseKind);
		bool found = false;
		if (fastPurchase)
		{
			foreach (PurchaseKind pack in The.paymentService.ListAvailableForSellRubiesPacks())
			{
				if (Payments.GetItemValue(pack) >= GetBoosterPrice(spell) && (!found || Payments.GetItemPriceFloat(pack) < Payments.GetItemPriceFloat(itemKind)))
				{
					itemKind = pack;
					found = true;
				}
			}
		}
		return found;
	}
}
