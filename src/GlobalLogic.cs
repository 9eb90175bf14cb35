/// <summary>
/// Keeps booster counts in The.progress.boosters; buying and ad gifts both add to them through
/// AddBoosters.
/// </summary>
public static class GlobalLogic
{
	public static void OnBoosterBought(SpellKind spell, int count, int price)
	{
		UnityEngine.Debug.Log("Booster bought: " + spell + " x" + count + " for " + price);
		AddBoosters(spell, count);
	}

	public static void OnBoosterGiven(VideoAdsPlace place, SpellKind spell, int count)
	{
		UnityEngine.Debug.Log("Booster given at " + place + ": " + spell + " x" + count);
		AddBoosters(spell, count);
	}

	public static int GetBoosterCount(SpellKind spell)
	{
		int count;
		// A booster that was never stored reads as 0, because TryGetValue leaves count at its
		// default.
		The.progress.boosters.TryGetValue(spell, out count);
		return count;
	}

	private static void AddBoosters(SpellKind spell, int count)
	{
		The.progress.boosters[spell] = GetBoosterCount(spell) + count;
	}
}
