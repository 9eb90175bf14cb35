using System.Collections.Generic;

/// <summary>
/// The level being played.
/// </summary>
public class GameLogicAbstract
{
	public LevelConfigAbstract currentLevel;

	public int spellsBought;

	public List<SpellKind> castBoosters = new List<SpellKind>();

	public void StartLevel(LevelConfigAbstract level)
	{
		UnityEngine.Debug.Log("Starting level " + level.name);
		currentLevel = level;
		spellsBought = 0;
		castBoosters.Clear();
	}

	public void OnSpellBuy()
	{
		spellsBought++;
	}

	/// <summary>
	/// Spends one of the player's boosters and records it as cast in the level.
	/// </summary>
	public void CastBooster(SpellKind spell)
	{
		The.progress.boosters[spell] = GlobalLogic.GetBoosterCount(spell) - 1;
		castBoosters.Add(spell);
	}
}
