public static class Payments
{
	public static int GetItemValue(PurchaseKind kind)
	{
		return The.paymentService.items[kind].value;
	}

	/// <summary>
	/// The value without the pack's bonus.
	/// </summary>
	public static int GetItemBaseValue(PurchaseKind kind)
	{
		return The.paymentService.items[kind].baseValue;
	}

	public static float GetItemPriceFloat(PurchaseKind kind)
	{
		return The.paymentService.items[kind].price;
	}

	public static string GetItemPriceLocalized(PurchaseKind kind)
	{
		return "$" + GetItemPriceFloat(kind).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// Sends the purchase to the store; when it is paid, the product's rubies are added.
	/// </summary>
	public static void Purchase(PurchaseKind kind)
	{
		AppStore.Purchase(kind.ToString(), delegate(bool paid)
		{
			if (paid)
			{
				Wealth.Add(WealthType.RUBIES, GetItemValue(kind));
			}
		});
	}
}
