/*
 * A level's reward list and its automatic requirements, both created empty.
 */
using System.Collections.Generic;

public class LevelParameters
{
	public List<Reward> rewards = new List<Reward>();

	public LevelRequirements requirementsAutomatic = new LevelRequirements();
}
