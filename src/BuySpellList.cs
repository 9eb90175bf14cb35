using System.Collections.Generic;

/// <summary>
/// The shop's boosters: one button for each SpellKind, in its order.
/// </summary>
public class BuySpellList : UnityEngine.MonoBehaviour
{
	public List<UIButton> buttons = new List<UIButton>();

	/// <summary>
	/// A button opens BuySpellPopup for its booster; onBuy runs when that popup closes.
	/// </summary>
	public void Init(System.Action onBuy)
	{
		for (int i = 0; i < buttons.Count; i++)
		{
			SpellKind spell = (SpellKind)i;
			EventDelegate.Set(buttons[i].onClick, delegate
			{
				BuySpellPopup.ShowPopup(spell, false, onBuy);
			});
		}
	}
}
