// Stand-in for the game's ad manager, an ad service: it shows no ads. It only keeps the names of
// the banners that would be up and counts back presses, so that the example and tests can see them.
using System.Collections.Generic;

public static class ADManager
{
	/// <summary>
	/// The banners up now; ShowBanner's is "Banner".
	/// </summary>
	public static readonly SortedSet<string> banners = new SortedSet<string> ();
	public static int backPresses;

	public static void ShowBanner (int position)
	{
		banners.Add ("Banner");
	}

	public static void ShowNativeBanner_Small (int width, int height, int position, string name)
	{
		banners.Add (name);
	}

	public static void ShowNativeBanner_Small2 (int width, int height, int position, string name)
	{
		banners.Add (name);
	}

	public static void ShowNativeBanner_Large (int width, int height, int position, string name)
	{
		banners.Add (name);
	}

	public static void ShowNativeBanner_Large2 (int width, int height, int position, string name)
	{
		banners.Add (name);
	}

	public static void HideNativeBanner (string name)
	{
		banners.Remove (name);
	}

	public static void BackPress ()
	{
		backPresses++;
	}
}
