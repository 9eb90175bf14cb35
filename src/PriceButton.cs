/// <summary>
/// A buy button with its price.
/// </summary>
public class PriceButton : UnityEngine.MonoBehaviour
{
	public UIButton button;

	public UILabel priceLabel;

	public UILabel textLabel;

	public void SetAction(EventDelegate.Callback action)
	{
		// Replaces any earlier click handler instead of adding one.
		EventDelegate.Set(button.onClick, action);
	}

	public void SetPrice(int price, RewardType currency)
	{
		// Example: price 1 with RUBIES looks up the key RUBIES, any other price RUBIES_plural; a
		// missing key shows as itself.
		priceLabel.text = price + " " + LanguageUtils.GetUnits(price, currency.ToString());
	}

	public void SetText(string text)
	{
		textLabel.text = text;
	}
}
