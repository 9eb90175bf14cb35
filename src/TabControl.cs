using System.Collections.Generic;

/// <summary>
/// The shop's tabs: one panel for each TabType, in its order.
/// </summary>
public class TabControl : UnityEngine.MonoBehaviour
{
	public List<UnityEngine.GameObject> panels = new List<UnityEngine.GameObject>();

	public void SetActiveTab(TabType tabType)
	{
		for (int i = 0; i < panels.Count; i++)
		{
			NGUITools.SetActive(panels[i], i == (int)tabType);
		}
	}
}
