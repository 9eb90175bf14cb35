/// <summary>
/// The basic dialog that every skin has; BigConfirmPopup falls back to it.
/// </summary>
public class ConfirmPopup : BigConfirmPopup
{
	public new static void ShowPopup(string headerText)
	{
		ShowPopup(headerText, string.Empty, null);
	}

	public new static void ShowPopup(string headerText, string secondButtonText, System.Action secondButtonAction)
	{
		ConfirmPopup popup = PrefabLibrary.GetPreloadedPopup(typeof(ConfirmPopup)) as ConfirmPopup;
		popup.Init(headerText, secondButtonText, secondButtonAction);
		popup.StartAnimation();
	}
}
