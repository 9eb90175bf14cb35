/// <summary>
/// Offers one booster for rubies, or for a rewarded video, and falls back to SpellPopup for
/// stackable spells or a missing prefab. SetSpellKind fills the icon, texts and price button. The
/// video button shows only when onLose is set and a BeforeLose ad is ready. Buy consumes the ruby
/// price when the balance allows. In the WATERFALL game kind it grants the booster without taking
/// rubies or calling the spell-buy hook; otherwise it starts a fast purchase or opens the ruby
/// shop. OnBought grants the configured count, records it as bought or as video-given, closes, and
/// casts the booster when castDialogAfterBuy is set.
/// </summary>
public class BuySpellPopup : IngamePopup
{
	public UILabel spellName;

	public UILabel spellDescr;

	public UISprite spellIcon;

	public UILabel spellCount;

	[Required]
	public PriceButton priceButton;

	public UIButton videoAdButton;

	public UIGrid ButtonGrid;

	private SpellKind spellKind;

	private bool castDialogAfterBuy;

	public UILabel freeVideoLabel;

	public SpellPopupTutorial Tutorial;

	private const bool instantCast = true;

	public static void ShowPopup(SpellKind spellKind, bool castDialogAfterBuy = true, System.Action onClose = null, bool onlyUse = false, bool showFinger = false, bool onLose = false)
	{
		if (PopupManager.PopupExists(typeof(BuySpellPopup)) && !EnumHelper.Stackable(spellKind))
		{
			BuySpellPopup buySpellPopup = PrefabLibrary.GetPreloadedPopup(typeof(BuySpellPopup)) as BuySpellPopup;
			buySpellPopup.SetSpellKind(spellKind);
			buySpellPopup.onClose = onClose;
			buySpellPopup.castDialogAfterBuy = castDialogAfterBuy;
			buySpellPopup.CheckVideoAdButton(onLose);
			buySpellPopup.RepositionButtons();
			buySpellPopup.StartAnimation();
		}
		else
		{
			SpellPopup.ShowPopup(spellKind, onClose, onlyUse: onlyUse, showBuyTutorial: showFinger);
		}
	}

	public string GetIntegrityCheckNotice()
	{
		if (ButtonGrid == null)
		{
			if (videoAdButton != null)
			{
				ButtonGrid = videoAdButton.transform.parent.GetComponent<UIGrid>();
			}
			if (priceButton != null)
			{
				ButtonGrid = priceButton.transform.parent.GetComponent<UIGrid>();
			}
			if (ButtonGrid != null)
			{
				NGUITools.SetDirty(this);
				UnityEngine.Debug.Log("Autofixing button grid problem!");
				return null;
			}
			return "No button grid component found - should be parent of buttons!";
		}
		return null;
	}

	private void RepositionButtons()
	{
		if (ButtonGrid != null)
		{
			ButtonGrid.ForceReposition();
		}
	}

	private void CheckVideoAdButton(bool onLose)
	{
		if (videoAdButton != null)
		{
			if (onLose && UnityAdManager.IsReady(VideoAdsPlace.BeforeLose))
			{
				NGUITools.SetActive(videoAdButton.gameObject, true);
				EventDelegate.Set(videoAdButton.onClick, ShowVideoAd);
			}
			else
			{
				NGUITools.SetActive(videoAdButton.gameObject, false);
			}
		}
	}

	public void ShowVideoAd()
	{
		UnityAdManager.ShowAdWhenReady(VideoAdsPlace.BeforeLose, delegate(bool success)
		{
			UnityEngine.Debug.Log("Is video ad success: " + success);
			if (success)
			{
				OnBought(0, onSpellBuy: true, forVideoAds: true);
			}
		});
	}

	protected internal override int GetMinVersion()
	{
		return 10;
	}

	protected internal override int GetVersion()
	{
		if (priceButton != null)
		{
			return 10;
		}
		if (videoAdButton != null)
		{
			return 5;
		}
		return 0;
	}

	public void Buy()
	{
		int boosterPrice = The.rubySetup.GetBoosterPrice(spellKind);
		if (Wealth.Consume(WealthType.RUBIES, boosterPrice, TransactionType.ConvertRubies))
		{
			OnBought(boosterPrice);
		}
		else if (The.gameKind == GameKind.WATERFALL)
		{
			OnBought(boosterPrice, onSpellBuy: false);
		}
		else
		{
			if (The.rubySetup.UseFastPurchase(spellKind, out PurchaseKind itemKind))
			{
				Payments.Purchase(itemKind);
			}
			else
			{
				PopupManager.OpenShop(ShopFocusType.Ruby);
			}
		}
		BoosterPanel.UpdateBoosterButton(spellKind);
	}

	private void OnBought(int boosterPrice = 0, bool onSpellBuy = true, bool forVideoAds = false)
	{
		UnityEngine.Debug.Log("OnBought: " + boosterPrice + " " + onSpellBuy + " " + forVideoAds);
		UnityEngine.Debug.Log(castDialogAfterBuy);
		UnityEngine.Debug.Log(instantCast);
		if (onSpellBuy)
		{
			The.gameLogicAbstract.OnSpellBuy();
		}
		int boosterCount = The.rubySetup.GetBoosterCount(spellKind);
		UnityEngine.Debug.Log("Giving: " + spellKind + " " + boosterCount);
		if (forVideoAds)
		{
			GlobalLogic.OnBoosterGiven(VideoAdsPlace.BeforeLose, spellKind, boosterCount);
		}
		else
		{
			GlobalLogic.OnBoosterBought(spellKind, boosterCount, boosterPrice);
		}
		if (castDialogAfterBuy)
		{
			Close();
			The.gameLogicAbstract.CastBooster(spellKind);
		}
		else
		{
			Close();
		}
	}

	protected internal override bool AutofocusSetFromCode()
	{
		return true;
	}

	public void SetSpellKind(SpellKind newSpellKind)
	{
		spellKind = newSpellKind;
		spellIcon.spriteName = "Booster" + spellKind;
		spellIcon.MakePixelPerfect();
		spellName.text = LanguageUtils.GetUnits(1, spellKind.ToString());
		UIUtils.Localize(spellDescr, spellKind + "Descr");
		int boosterCount = The.rubySetup.GetBoosterCount(spellKind);
		int boosterPrice = The.rubySetup.GetBoosterPrice(spellKind);
		if (priceButton != null)
		{
			priceButton.SetAction(Buy);
			priceButton.SetPrice(boosterPrice, RewardType.RUBIES);
			priceButton.SetText(string.Format(Localization.Get("BuySpellCountPriceSimple"), string.Empty));
			SetAutoFocusButton(priceButton.gameObject);
		}
		spellCount.text = string.Format(Localization.Get("BuySpellCount"), boosterCount, LanguageUtils.GetUnits(boosterCount, spellKind.ToString()));
		if (freeVideoLabel != null)
		{
			if (spellKind == SpellKind.AddMoves)
			{
				freeVideoLabel.text = string.Format(Localization.Get("FreeMoves"), string.Empty);
			}
			if (spellKind == SpellKind.AddTime)
			{
				freeVideoLabel.text = string.Format(Localization.Get("FreeTime"), string.Empty);
			}
		}
		if (Tutorial != null)
		{
			Tutorial.ShowTutorial(spellKind);
		}
	}
}
