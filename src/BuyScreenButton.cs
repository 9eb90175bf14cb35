/// <summary>
/// One ruby pack in the shop: its value and price, its extra value against the lowest ratio, and
/// its badges.
/// </summary>
public class BuyScreenButton : UnityEngine.MonoBehaviour
{
	public UIButton button;

	public UILabel label;

	public UILabel extraLabel;

	public UISprite popularBadge;

	public UISprite additionalBadge;

	public UISprite additionalBonus2Badge;

	public UISprite offerMark;

	public bool isPopular;

	/// <summary>
	/// Set by SetOffer, which must run before Init for the offer mark to show.
	/// </summary>
	private OfferData offer;

	private PurchaseKind kind;

	public BuyScreenNew popup { get; private set; }

	public void SetPopup(BuyScreenNew popup)
	{
		this.popup = popup;
	}

	public void SetOffer(OfferData offer)
	{
		this.offer = offer;
	}

	public void SetTransparent()
	{
		// With zero duration every widget's alpha drops to 0 at once, so Screen.Read skips its
		// labels and sprites.
		TweenAlpha.Begin(gameObject, 0f, 0f);
	}

	public void Init(PurchaseKind kind, int purchaseIndex, int slot, float lowestRatio, int maxCount, int popularId, int additionalBadgeId, int additionalBonus2Id, bool horizontal)
	{
		this.kind = kind;
		int value = Payments.GetItemValue(kind);
		label.text = RewardHelper.GetRewardName(new BonusResponse(new Reward { type = RewardType.RUBIES, amount = value }), true) + " " + Payments.GetItemPriceLocalized(kind);
		// The extra value is how much more this pack gives per price than the lowest ratio.
		int extra = (int)System.Math.Round((value / Payments.GetItemPriceFloat(kind) / lowestRatio - 1f) * 100f);
		// Example: 1200 rubies at 9.99 is about 120.12 per unit of price; against a lowest ratio
		// of 100 this rounds to +20%, while the lowest-ratio pack gets 0 and shows no label.
		extraLabel.text = "+" + extra + "%";
		NGUITools.SetActive(extraLabel.gameObject, extra > 0);
		isPopular = slot == popularId;
		NGUITools.SetActive(popularBadge.gameObject, isPopular);
		NGUITools.SetActive(additionalBadge.gameObject, slot == additionalBadgeId);
		NGUITools.SetActive(additionalBonus2Badge.gameObject, slot == additionalBonus2Id);
		NGUITools.SetActive(offerMark.gameObject, offer != null && offer.originProductId == kind);
	}

	public void SetPosition(int slot, int maxCount, bool horizontal)
	{
		// Centers the slots on zero: with maxCount 5, slot 0 gets offset -2, so x is -440
		// horizontally or y is 240 vertically.
		float offset = slot - (maxCount - 1) / 2f;
		transform.localPosition = horizontal ? new UnityEngine.Vector3(offset * 220f, 0f, 0f) : new UnityEngine.Vector3(0f, -offset * 120f, 0f);
	}

	public void SetAction(System.Action<PurchaseKind> action)
	{
		// Set replaces any earlier click handler, and kind is read at click time, so the last Init
		// decides the product.
		EventDelegate.Set(button.onClick, delegate
		{
			action(kind);
		});
	}
}
