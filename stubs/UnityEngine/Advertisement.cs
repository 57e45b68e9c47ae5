// Stand-in for the Unity Ads service (UnityEngine.Advertisements). No ad is fetched: a video is
// ready once Initialize got a game id, and Show only logs a line.
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		static bool initialized;

		public static void Initialize (string gameId)
		{
			initialized = !string.IsNullOrEmpty (gameId);
		}

		public static bool IsReady ()
		{
			return initialized;
		}

		public static void Show ()
		{
			Debug.Log ("Video ad shown");
		}
	}
}
