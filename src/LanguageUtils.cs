public static class LanguageUtils
{
	/// <summary>
	/// The word that a format string fills in for the player's gender.
	/// </summary>
	public static string GetGender(string gender)
	{
		return Localization.Get("Gender_" + gender);
	}

	/// <summary>
	/// The localized unit for that count: singular for 1, else the plural.
	/// </summary>
	public static string GetUnits(int count, string unit)
	{
		return Localization.Get(count == 1 ? unit : unit + "_plural");
	}
}
