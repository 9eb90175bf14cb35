/// <summary>
/// Test data for the debug entries.
/// </summary>
public static class GuiTestUtils
{
	private static System.Random random = new System.Random();

	public static OfferData GetRandomStarterPack()
	{
		return The.paymentService.starterPacks[random.Next(The.paymentService.starterPacks.Count)];
	}

	public static System.Func<float> GetRandomSpecialOfferDuration()
	{
		// From 60 seconds up to just under 48 hours, since the upper bound of Next is exclusive.
		float seconds = random.Next(60, 48 * 3600);
		// Returns the same value on every call.
		return delegate
		{
			return seconds;
		};
	}
}
