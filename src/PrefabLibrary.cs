using System.Collections.Generic;

/// <summary>
/// The scene's popup prefabs: each is instantiated once, hidden, and reused.
/// </summary>
public class PrefabLibrary : UnityEngine.MonoBehaviour
{
	public List<IngamePopup> popups = new List<IngamePopup>();

	private static Dictionary<System.Type, IngamePopup> preloaded = new Dictionary<System.Type, IngamePopup>();

	private void Awake()
	{
		preloaded.Clear();
		foreach (IngamePopup popup in popups)
		{
			IngamePopup instance = UnityEngine.Object.Instantiate(popup.gameObject).GetComponent<IngamePopup>();
			NGUITools.SetActive(instance.gameObject, false);
			preloaded[instance.GetType()] = instance;
		}
	}

	/// <summary>
	/// The preloaded popup of exactly that type, or null when the skin has no prefab of it.
	/// </summary>
	public static IngamePopup GetPreloadedPopup(System.Type type)
	{
		IngamePopup popup;
		preloaded.TryGetValue(type, out popup);
		return popup;
	}
}
