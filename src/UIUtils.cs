using System.Collections.Generic;

public static class UIUtils
{
	/// <summary>
	/// Fades the buttons in, or out.
	/// </summary>
	public static void AnimateButtons(List<UnityEngine.GameObject> buttons, bool show)
	{
		foreach (UnityEngine.GameObject button in buttons)
		{
			TweenAlpha.Begin(button, 0.3f, show ? 1f : 0f);
		}
	}

	public static void Localize(UILabel label, string key)
	{
		label.text = Localization.Get(key);
	}
}
