public class SpellPopupTutorial : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject finger;

	/// <summary>
	/// Points the finger at the buy button.
	/// </summary>
	public void ShowTutorial(SpellKind spell)
	{
		NGUITools.SetActive(finger, true);
	}
}
