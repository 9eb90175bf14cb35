/// <summary>
/// Reuses the bonus start dialog for an unavailable bonus level. ShowPopup stores onClose and the
/// level, starts the animation, then runs the inherited Init, which needs a non-null level.
/// </summary>
public class PopupBonusUnavailable : PopupBonusStart
{
	public static void ShowPopup(System.Action onClose = null, LevelConfigAbstract level = null)
	{
		PopupBonusUnavailable popupBonusUnavailable = PrefabLibrary.GetPreloadedPopup(typeof(PopupBonusUnavailable)) as PopupBonusUnavailable;
		popupBonusUnavailable.onClose = onClose;
		popupBonusUnavailable.level = level;
		popupBonusUnavailable.StartAnimation();
		popupBonusUnavailable.Init();
	}

	protected override void ManualAwake()
	{
	}

	public new void Init()
	{
		base.Init();
	}
}
