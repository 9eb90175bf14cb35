public class BigConfirmPopup : IngamePopup
{
	public UILabel Header;

	public UIButton ConfirmButton;

	public UILabel ConfirmLabel;

	internal System.Action secondButtonAction;

	private UnityEngine.Vector3 closeButtonPosition;

	/// <summary>
	/// Shows the header alone. The empty button text makes Init hide the second button.
	/// </summary>
	public static void ShowPopup(string headerText)
	{
		ShowPopup(headerText, string.Empty, null);
	}

	public static bool PopupExists()
	{
		return PopupManager.PopupExists(typeof(BigConfirmPopup));
	}

	/// <summary>
	/// Without the big popup, the same texts and action go to ConfirmPopup, so callers get a dialog
	/// either way.
	/// </summary>
	public static void ShowPopup(string headerText, string secondButtonText, System.Action secondButtonAction)
	{
		if (PopupExists())
		{
			BigConfirmPopup popup = PrefabLibrary.GetPreloadedPopup(typeof(BigConfirmPopup)) as BigConfirmPopup;
			popup.Init(headerText, secondButtonText, secondButtonAction);
			popup.StartAnimation();
		}
		else
		{
			UnityEngine.Debug.LogError("No popup bigconfirmpopup found!");
			ConfirmPopup.ShowPopup(headerText, secondButtonText, secondButtonAction);
		}
	}

	internal void Init(string headerText, string secondButtonText, System.Action secondButtonAction)
	{
		Header.text = headerText;
		// Both a label and an action are required. If either is missing, the confirm button is
		// hidden and the close button moves to x = 0, keeping its y. A later call with both shows the
		// button again and puts the close button back where it was.
		if (string.IsNullOrEmpty(secondButtonText) || secondButtonAction == null)
		{
			if (ConfirmButton.gameObject.activeSelf)
			{
				closeButtonPosition = CloseButton.transform.localPosition;
			}
			NGUITools.SetActiveSelf(ConfirmButton.gameObject, false);
			CloseButton.transform.localPosition = new UnityEngine.Vector2(0f, CloseButton.transform.localPosition.y);
		}
		else
		{
			if (!ConfirmButton.gameObject.activeSelf)
			{
				NGUITools.SetActiveSelf(ConfirmButton.gameObject, true);
				CloseButton.transform.localPosition = closeButtonPosition;
			}
			ConfirmLabel.text = secondButtonText;
			this.secondButtonAction = secondButtonAction;
			// EventDelegate.Set replaces earlier handlers, so a reused instance never runs the
			// action from a previous call.
			EventDelegate.Set(ConfirmButton.onClick, delegate
			{
				// The popup is cancelled before the stored action runs, so the action can open
				// another popup.
				Cancel();
				if (this.secondButtonAction != null)
				{
					this.secondButtonAction();
				}
			});
		}
	}
}
