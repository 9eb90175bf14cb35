public static class PopupManager
{
	/// <summary>
	/// True when the skin has a prefab of that type that is at least its minimum version.
	/// </summary>
	public static bool PopupExists(System.Type type)
	{
		IngamePopup popup = PrefabLibrary.GetPreloadedPopup(type);
		return popup != null && popup.GetVersion() >= popup.GetMinVersion();
	}

	public static void OpenShop(ShopFocusType focus)
	{
		BuyScreenNew.ShowPopup((TabType)System.Enum.Parse(typeof(TabType), focus.ToString()));
	}
}
