/// <summary>
/// The player's rubies, kept in progress.
/// </summary>
public static class Wealth
{
	/// <summary>
	/// Takes the amount only when the player has enough.
	/// </summary>
	public static bool Consume(WealthType type, int amount, TransactionType transaction)
	{
		if (The.progress.rubies < amount)
		{
			return false;
		}
		The.progress.rubies -= amount;
		UnityEngine.Debug.Log(transaction + ": -" + amount + " " + type);
		return true;
	}

	public static void Add(WealthType type, int amount)
	{
		The.progress.rubies += amount;
		UnityEngine.Debug.Log("+" + amount + " " + type);
	}
}
