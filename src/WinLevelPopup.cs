/// <summary>
/// Shown when a level is won.
/// </summary>
public class WinLevelPopup : IngamePopup
{
	/// <summary>
	/// The level that the game logic is playing.
	/// </summary>
	protected LevelConfigAbstract currentLevel;

	protected override void ManualStart()
	{
		currentLevel = The.gameLogicAbstract.currentLevel;
	}
}
