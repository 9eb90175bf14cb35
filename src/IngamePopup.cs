/// <summary>
/// The frame of every popup: the close button, showing and hiding, and the hooks that popups override.
/// </summary>
public class IngamePopup : UnityEngine.MonoBehaviour
{
	public UIButton CloseButton;

	public System.Action onClose;

	/// <summary>
	/// The button that has the focus while the popup shows.
	/// </summary>
	public UnityEngine.GameObject autoFocusButton { get; private set; }

	private void Awake()
	{
		if (CloseButton != null)
		{
			EventDelegate.Set(CloseButton.onClick, Cancel);
		}
		ManualAwake();
	}

	protected virtual void ManualAwake()
	{
	}

	protected virtual void ManualStart()
	{
	}

	protected virtual void AfterStartAnimation()
	{
	}

	protected internal virtual int GetMinVersion()
	{
		return 0;
	}

	protected internal virtual int GetVersion()
	{
		return 0;
	}

	protected internal virtual bool AutofocusSetFromCode()
	{
		return false;
	}

	/// <summary>
	/// Shows the popup. No animation runs here.
	/// </summary>
	public void StartAnimation()
	{
		NGUITools.SetActive(gameObject, true);
		ManualStart();
		if (!AutofocusSetFromCode() && CloseButton != null)
		{
			SetAutoFocusButton(CloseButton.gameObject);
		}
		AfterStartAnimation();
	}

	public void SetAutoFocusButton(UnityEngine.GameObject button)
	{
		autoFocusButton = button;
	}

	public void Close()
	{
		NGUITools.SetActive(gameObject, false);
		if (onClose != null)
		{
			onClose();
		}
	}

	public void Cancel()
	{
		Close();
	}
}
