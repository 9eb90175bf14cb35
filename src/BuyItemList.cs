using System.Collections.Generic;

/// <summary>
/// The shop's other products: the button at each position buys the product at that position.
/// </summary>
public class BuyItemList : UnityEngine.MonoBehaviour
{
	public List<UIButton> buttons = new List<UIButton>();

	public List<PurchaseKind> items = new List<PurchaseKind>();

	public void Init(System.Action onBuy)
	{
		for (int i = 0; i < buttons.Count; i++)
		{
			PurchaseKind item = items[i];
			EventDelegate.Set(buttons[i].onClick, delegate
			{
				Payments.Purchase(item);
				onBuy();
			});
		}
	}
}
