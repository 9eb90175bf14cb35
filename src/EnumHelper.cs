public static class EnumHelper
{
	/// <summary>
	/// Stackable boosters are kept and used from SpellPopup.
	/// </summary>
	public static bool Stackable(SpellKind spell)
	{
		return spell == SpellKind.Hammer;
	}
}
