// Stand-ins for the outside services, which cannot be had here: the ad network (UnityAdManager),
// the app store (AppStore) and the social network (Friends). Plain stand-ins that let the game run.
using System.Collections.Generic;

/// <summary>
/// The ad network: an ad is always ready, and reports that it was watched.
/// </summary>
public static class UnityAdManager
{
	public static bool IsReady(VideoAdsPlace place)
	{
		return true;
	}

	public static void ShowAdWhenReady(VideoAdsPlace place, System.Action<bool> onFinished)
	{
		onFinished(true);
	}
}

/// <summary>
/// The app store: it records each purchase request and answers unpaid, unless a test sets pays.
/// </summary>
public static class AppStore
{
	internal static bool pays;

	public static readonly List<string> requests = new List<string>();

	public static void Purchase(string productId, System.Action<bool> onResult)
	{
		requests.Add(productId);
		UnityEngine.Debug.Log("App store purchase: " + productId + ", paid: " + pays);
		onResult(pays);
	}
}

/// <summary>
/// The social network: the player's profile and the friends who can still be asked for each gift,
/// plain data that the host sets.
/// </summary>
public static class Friends
{
	public static string myGender = "unknown";

	public static readonly Dictionary<GiftType, List<string>> requestable = new Dictionary<GiftType, List<string>>();

	public static bool CanRequest(GiftType giftType)
	{
		return GetRequestableFriends(giftType).Count > 0;
	}

	public static List<string> GetRequestableFriends(GiftType giftType)
	{
		return requestable.TryGetValue(giftType, out List<string> friends) ? friends : new List<string>();
	}

	public static string GetMyGender()
	{
		return myGender;
	}
}
