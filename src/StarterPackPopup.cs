using UnityEngine;
using System;

public class StarterPackPopup : SpecialOfferGeneralPopup
{
    [Required]
    public SpecialOfferViewRewards offerView;
    [Required]
    public UIButton buyButton;
    [Required]
    public UILabel priceLabel;
    
    public static bool PopupExists()
    {
        return PopupManager.PopupExists(typeof(StarterPackPopup));
    }
    
    /// <summary>
    /// Reuses the preloaded popup instance rather than creating one, so each show re-runs Init,
    /// offer setup and the close callback before animating; if no popup is registered, it only
    /// logs.
    /// </summary>
    public static void ShowPopup(OfferData activeOffer, Func<float> syncSpecialOfferDuration, Action onClose = null)
    {
        if (PopupExists()) {
            var popup = PrefabLibrary.GetPreloadedPopup(typeof(StarterPackPopup)) as StarterPackPopup;
            popup.Init(syncSpecialOfferDuration);
            popup.InitOfferData(activeOffer);
            popup.onClose = onClose;
            popup.StartAnimation();
        } else {
            Debug.Log("StarterPackPopup not found!");
        }
    }

    internal void InitOfferData(OfferData newActiveOffer)
    {
        base.InitOfferData(newActiveOffer);

        // The same instance is reused across shows, so earlier handlers are cleared before
        // BuySalePublic is bound.
        if(buyButton.onClick != null)
        {
            buyButton.onClick.Clear();
        }
        
        EventDelegate.Set(buyButton.onClick, BuySalePublic);

        // Reads the inherited activeOffer rather than the parameter, so this must stay after the
        // base call.
        priceLabel.text = SpecialSaleManager.GetOfferPriceLocalized(activeOffer);

        if (offerView != null)
        {
            offerView.InitOfferData(activeOffer);
        }
    }

    public void BuySalePublic()
    {
        // Purchases by the offer's originProductId.
        BuySale(activeOffer.originProductId);
    }

    /// <summary>
    /// Shows the popup with a random starter pack and duration, then logs the offer as JSON.
    /// </summary>
    public static void ShowTestPopup()
    {
        var offer = GuiTestUtils.GetRandomStarterPack();

        var timeOut = GuiTestUtils.GetRandomSpecialOfferDuration();

        ShowPopup(offer, timeOut);

        Debug.Log(offer.SerializeJson());
    }
}
