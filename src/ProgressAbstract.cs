using System.Collections.Generic;

/// <summary>
/// The player's save: rubies, boosters, and the stars won on each level.
/// </summary>
public abstract class ProgressAbstract
{
	public int rubies;

	public Dictionary<SpellKind, int> boosters = new Dictionary<SpellKind, int>();

	public Dictionary<int, int> stars = new Dictionary<int, int>();
}
