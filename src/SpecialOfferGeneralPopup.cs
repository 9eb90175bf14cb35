/// <summary>
/// The frame of special offer popups: the offer, its remaining time and its purchase.
/// </summary>
public class SpecialOfferGeneralPopup : IngamePopup
{
	public UILabel timerLabel;

	protected OfferData activeOffer;

	private System.Func<float> remainingSeconds;

	public void Init(System.Func<float> syncSpecialOfferDuration)
	{
		remainingSeconds = syncSpecialOfferDuration;
	}

	protected void InitOfferData(OfferData newActiveOffer)
	{
		activeOffer = newActiveOffer;
	}

	protected override void ManualStart()
	{
		timerLabel.text = System.TimeSpan.FromSeconds(remainingSeconds()).ToString("hh\\:mm\\:ss");
	}

	protected void BuySale(PurchaseKind kind)
	{
		Payments.Purchase(kind);
	}
}
