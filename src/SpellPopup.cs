/// <summary>
/// The popup for stackable boosters: BuySpellPopup's name, description and buy button, and a use
/// button that casts the booster.
/// </summary>
public class SpellPopup : BuySpellPopup
{
	public UIButton useButton;

	private SpellKind usedSpell;

	public static void ShowPopup(SpellKind spellKind, System.Action onClose, bool onlyUse, bool showBuyTutorial)
	{
		SpellPopup spellPopup = PrefabLibrary.GetPreloadedPopup(typeof(SpellPopup)) as SpellPopup;
		spellPopup.SetSpellKind(spellKind);
		spellPopup.usedSpell = spellKind;
		spellPopup.onClose = onClose;
		NGUITools.SetActive(spellPopup.priceButton.gameObject, !onlyUse);
		if (spellPopup.Tutorial != null && !showBuyTutorial)
		{
			NGUITools.SetActive(spellPopup.Tutorial.finger, false);
		}
		EventDelegate.Set(spellPopup.useButton.onClick, spellPopup.Use);
		spellPopup.StartAnimation();
	}

	public void Use()
	{
		Close();
		The.gameLogicAbstract.CastBooster(usedSpell);
	}
}
