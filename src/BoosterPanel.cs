using System.Collections.Generic;

/// <summary>
/// The level's booster panel: one count label for each SpellKind, in its order.
/// </summary>
public class BoosterPanel : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// The panel of the level being played, or null.
	/// </summary>
	public static BoosterPanel current;

	public List<UILabel> countLabels = new List<UILabel>();

	private void Awake()
	{
		current = this;
	}

	public static void UpdateBoosterButton(SpellKind spell)
	{
		if (current != null)
		{
			current.countLabels[(int)spell].text = GlobalLogic.GetBoosterCount(spell).ToString();
		}
	}
}
