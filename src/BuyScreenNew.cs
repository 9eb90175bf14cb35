/// <summary>
/// Builds and shows the ruby shop: ShowPopup selects a tab, creates the purchase buttons only while
/// the list is empty, starts the animation, then stores onClose. Each button clones ButtonPrefab
/// under its parent and gets the lowest value-to-price ratio over all packs; the prefab is then
/// hidden. At most ButtonMaxCount buttons are made. A non-empty availableIndexes keeps only the
/// listed 1-based pack positions, which must ascend: {2, 4} over four packs gives buttons for packs
/// 2 and 4. The grid repositions before the optional button animation, and a purchase closes the
/// shop unless real-money purchase is disabled.
/// </summary>
public class BuyScreenNew : IngamePopup
{
	public BuyScreenButton ButtonPrefab;

	public UnityEngine.GameObject animButton;

	[Required("We dont use buyScreenButton width/Height anymore")]
	public UIGrid grid;

	public bool horizontalButtons;

	public BuySpellList buySpellList;

	public BuyItemList buyItemList;

	public TabControl tabControl;

	public bool makeAnimation;

	public System.Action onConvert;

	public System.Collections.Generic.List<int> availableIndexes;

	public int popularId;

	public int additionalBadgeId;

	public int additionalBonus2Id;

	private System.Collections.Generic.List<BuyScreenButton> buyRubyButtonList = new System.Collections.Generic.List<BuyScreenButton>();

	public System.Collections.Generic.List<UnityEngine.Transform> buttonsBefore = new System.Collections.Generic.List<UnityEngine.Transform>();

	public System.Collections.Generic.List<UnityEngine.Transform> buttonsAfter = new System.Collections.Generic.List<UnityEngine.Transform>();

	public int ButtonMaxCount = 8;

	public static void ShowPopup(TabType tabType = TabType.Ruby, System.Action onClose = null)
	{
		BuyScreenNew buyScreenNew = PrefabLibrary.GetPreloadedPopup(typeof(BuyScreenNew)) as BuyScreenNew;
		buyScreenNew.SetShopType(tabType);
		buyScreenNew.PreparePaymentButtons();
		buyScreenNew.StartAnimation();
		buyScreenNew.onClose = onClose;
	}

	private void SetShopType(TabType tabType)
	{
		if (tabControl != null)
		{
			tabControl.SetActiveTab(tabType);
		}
	}

	private void PreparePaymentButtons()
	{
		if (buySpellList != null)
		{
			buySpellList.Init(Close);
		}
		if (buyItemList != null)
		{
			buyItemList.Init(Close);
		}
		if (GetButtonList().Count == 0)
		{
			buyRubyButtonList.Clear();
			PurchaseKind[] packs = The.paymentService.ListAvailableForSellRubiesPacks();
			int buttonCount = 0;
			float lowestRatio = float.MaxValue;
			foreach (PurchaseKind item in packs)
			{
				lowestRatio = System.Math.Min(lowestRatio, Payments.GetItemValue(item) / Payments.GetItemPriceFloat(item));
			}
			// The number of buttons is the smaller of ButtonMaxCount and the number of packs on
			// sale, or of the positions in availableIndexes when that list is set.
			int maxCount = System.Math.Min(ButtonMaxCount, (availableIndexes != null && availableIndexes.Count > 0) ? availableIndexes.Count : packs.Length);
			int purchaseIndex = 0;
			OfferData offerData = SpecialSaleManager.ActiveOffer();
			foreach (PurchaseKind currentItemType in packs)
			{
				// purchaseIndex is the 1-based position of the pack and counts every pack,
				// including skipped ones. buttonCount counts only the buttons created.
				purchaseIndex++;
				if (buttonCount < maxCount)
				{
					// Pack positions must appear in availableIndexes in ascending order. A
					// non-matching pack is skipped without advancing buttonCount.
					if (availableIndexes != null && availableIndexes.Count > 0 && availableIndexes[buttonCount] != purchaseIndex)
					{
						continue;
					}
					AddButton(currentItemType, buttonCount, maxCount, purchaseIndex, lowestRatio, offerData);
					buttonCount++;
				}
			}
			NGUITools.SetActiveSelf(ButtonPrefab.gameObject, false);
		}
		if (animButton != null)
		{
			if (UnityEngine.Application.isPlaying || !UnityEngine.Application.isEditor)
			{
				UIEventListener.Get(animButton).onClick = delegate
				{
					StartButtonAnimation();
				};
			}
			NGUITools.SetActiveSelf(animButton, false);
		}
	}

	private void AfterReposition()
	{
		if (makeAnimation)
		{
			StartButtonAnimation();
		}
	}

	private void AddButton(PurchaseKind currentItemType, int slot, int maxCount, int purchaseIndex, float lowestRatio, OfferData offer = null)
	{
		BuyScreenButton component = NGUITools.AddChild(ButtonPrefab.transform.parent.gameObject, ButtonPrefab.gameObject).GetComponent<BuyScreenButton>();
		buyRubyButtonList.Add(component);
		UnityEngine.Debug.Log("adding panel " + component.name);
		NGUITools.SetActiveSelf(component.gameObject, true);
		component.SetPopup(this);
		if ((availableIndexes == null || availableIndexes.Count == 0) && Payments.GetItemBaseValue(currentItemType) == 100)
		{
			popularId = slot;
		}
		component.SetOffer(offer);
		if (makeAnimation)
		{
			component.SetTransparent();
		}
		component.Init(currentItemType, purchaseIndex, slot, lowestRatio, maxCount, popularId, additionalBadgeId, additionalBonus2Id, horizontalButtons);
		if (grid == null)
		{
			component.SetPosition(slot, maxCount, horizontalButtons);
		}
		component.SetAction(delegate(PurchaseKind type)
		{
			BuyRuby(type);
		});
		if (component.isPopular)
		{
			SetAutoFocusButton(component.gameObject);
		}
	}

	protected internal override bool AutofocusSetFromCode()
	{
		return true;
	}

	private System.Collections.Generic.List<UnityEngine.GameObject> GetButtonList()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
		foreach (BuyScreenButton buyRubyButton in buyRubyButtonList)
		{
			if (buyRubyButton != null)
			{
				list.Add(buyRubyButton.gameObject);
			}
		}
		return list;
	}

	protected override void AfterStartAnimation()
	{
		if (grid != null)
		{
			grid.repositionNow = true;
			grid.onReposition = AfterReposition;
		}
		else
		{
			AfterReposition();
		}
	}

	private void StartButtonAnimation()
	{
		if (makeAnimation)
		{
			foreach (BuyScreenButton buyRubyButton in buyRubyButtonList)
			{
				buyRubyButton.SetTransparent();
			}
			UIUtils.AnimateButtons(GetButtonList(), true);
		}
	}

	private void BuyRuby(PurchaseKind type)
	{
		if (The.partnerSetup.currentPartnerConfig.realMoneyPurchaseDisabled)
		{
			Payments.Purchase(type);
		}
		else
		{
			Payments.Purchase(type);
			Close();
		}
	}
}
