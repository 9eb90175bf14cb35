/*
 * Sums the stars of every level; an empty save gives 0.
 */
using System.Linq;

public static class ProgressLogic
{
	public static int GetTotalStars()
	{
		return The.progress.stars.Values.Sum();
	}
}
