/// <summary>
/// Shows a level before it starts; its start button starts it.
/// </summary>
public class DifficultySelectorPopup : IngamePopup
{
	public UIButton StartButton;

	private LevelConfigAbstract selectedLevel;

	public static void ShowPopup(LevelConfigAbstract level, System.Action onClose)
	{
		DifficultySelectorPopup popup = PrefabLibrary.GetPreloadedPopup(typeof(DifficultySelectorPopup)) as DifficultySelectorPopup;
		popup.onClose = onClose;
		popup.SetLevel(level);
		popup.Init();
		popup.StartAnimation();
	}

	public void SetLevel(LevelConfigAbstract level)
	{
		selectedLevel = level;
	}

	public void Init()
	{
		EventDelegate.Set(StartButton.onClick, delegate
		{
			StartLevel(selectedLevel);
		});
	}

	/// <summary>
	/// Closes the popup and starts the level in the game logic.
	/// </summary>
	public void StartLevel(LevelConfigAbstract level)
	{
		Close();
		The.gameLogicAbstract.StartLevel(level);
	}
}
