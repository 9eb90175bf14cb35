using System;
using UnityEngine;

/// <summary>
/// Plays Unity's part: loads a scene of placeholder popup prefabs, opens the shop and prints what
/// it shows.
/// </summary>
public static class Program
{
	public static void Main()
	{
		LoadScene();
		BuyScreenNew.ShowPopup();
		foreach (string line in UnityEngine.Screen.Read(PrefabLibrary.GetPreloadedPopup(typeof(BuyScreenNew)).gameObject))
		{
			Console.WriteLine(line);
		}
	}

	/// <summary>
	/// As Unity loads a scene: Main, then a PrefabLibrary with a placeholder prefab of every popup
	/// but those left out.
	/// </summary>
	public static void LoadScene(params Type[] leftOut)
	{
		PrefabLibrary library = (PrefabLibrary)Prefab.Blank(typeof(PrefabLibrary));
		foreach (Type type in typeof(IngamePopup).Assembly.GetTypes())
		{
			if (type.IsSubclassOf(typeof(IngamePopup)) && Array.IndexOf(leftOut, type) < 0)
			{
				library.popups.Add((IngamePopup)Prefab.Blank(type));
			}
		}
		UnityEngine.Object.Instantiate(Prefab.Blank(typeof(global::Main)).gameObject);
		UnityEngine.Object.Instantiate(library.gameObject);
	}
}
