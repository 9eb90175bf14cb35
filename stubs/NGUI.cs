// Stand-in for the NGUI interface kit, which cannot be had here: only the members that the game
// calls, written from those callers. Localization reads the game's data in Resources/Localization.txt.
using System.Collections.Generic;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public float alpha = 1f;
}

public class UILabel : UIWidget
{
	public string text;
}

public class UISprite : UIWidget
{
	public string spriteName;

	/// <summary>
	/// Sizes the sprite to its art; there is no art here.
	/// </summary>
	public void MakePixelPerfect()
	{
	}
}

public class UIButton : MonoBehaviour
{
	public List<EventDelegate> onClick = new List<EventDelegate>();

	/// <summary>
	/// The host's click.
	/// </summary>
	public void OnClick()
	{
		EventDelegate.Execute(onClick);
	}
}

public class UIGrid : MonoBehaviour
{
	public float cellHeight = 100f;

	public bool repositionNow;

	public System.Action onReposition;

	/// <summary>
	/// Lays the active children out in a column, then calls onReposition.
	/// </summary>
	public void ForceReposition()
	{
		int index = 0;
		foreach (Transform child in transform)
		{
			if (child.gameObject.activeSelf)
			{
				child.localPosition = new Vector3(0f, -cellHeight * index++, 0f);
			}
		}
		if (onReposition != null)
		{
			onReposition();
		}
	}

	/// <summary>
	/// The next frame, called by the host.
	/// </summary>
	public void Update()
	{
		if (repositionNow)
		{
			repositionNow = false;
			ForceReposition();
		}
	}
}

public static class NGUITools
{
	public static void SetActive(GameObject go, bool state)
	{
		go.SetActive(state);
	}

	public static void SetActiveSelf(GameObject go, bool state)
	{
		go.SetActive(state);
	}

	public static GameObject AddChild(GameObject parent, GameObject prefab)
	{
		GameObject child = Object.Instantiate(prefab);
		child.transform.parent = parent.transform;
		return child;
	}

	/// <summary>
	/// Marks an object changed in the editor; there is no editor here.
	/// </summary>
	public static void SetDirty(Object obj)
	{
	}
}

public class EventDelegate
{
	public delegate void Callback();

	private Callback callback;

	public EventDelegate(Callback callback)
	{
		this.callback = callback;
	}

	public static void Set(List<EventDelegate> list, Callback callback)
	{
		list.Clear();
		list.Add(new EventDelegate(callback));
	}

	public static void Execute(List<EventDelegate> list)
	{
		foreach (EventDelegate item in list.ToArray())
		{
			item.callback();
		}
	}
}

public class UIEventListener : MonoBehaviour
{
	public System.Action<GameObject> onClick;

	public static UIEventListener Get(GameObject go)
	{
		UIEventListener listener = go.GetComponent<UIEventListener>();
		return listener != null ? listener : go.AddComponent<UIEventListener>();
	}
}

public static class TweenAlpha
{
	/// <summary>
	/// There are no frames here: every widget under the object takes the end alpha at once.
	/// </summary>
	public static void Begin(GameObject go, float duration, float alpha)
	{
		foreach (Object item in go.Tree(false))
		{
			if (item is UIWidget widget)
			{
				widget.alpha = alpha;
			}
		}
	}
}

public static class Localization
{
	private static Dictionary<string, string> texts;

	/// <summary>
	/// The text of key, or the key itself when the data has none.
	/// </summary>
	public static string Get(string key)
	{
		if (texts == null)
		{
			texts = new Dictionary<string, string>();
			foreach (string line in System.IO.File.ReadAllLines(System.IO.Path.Combine(System.AppContext.BaseDirectory, "Resources", "Localization.txt")))
			{
				int comma = line.IndexOf(',');
				if (comma > 0)
				{
					texts[line.Substring(0, comma)] = line.Substring(comma + 1);
				}
			}
		}
		return texts.TryGetValue(key, out string text) ? text : key;
	}
}
