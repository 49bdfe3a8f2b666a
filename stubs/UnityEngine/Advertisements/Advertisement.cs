// Stand-in for the Unity Ads service: an ad is ready one second after Initialize; a view ends as
// viewResult says, Finished unless a test sets it.
namespace UnityEngine.Advertisements;

public static class Advertisement {
	static float readyTime;
	public static ShowResult viewResult = ShowResult.Finished;
	public static bool isSupported => true;
	public static bool isInitialized { get; internal set; }

	public static void Initialize(string gameId, bool testMode) {
		isInitialized = true;
		readyTime = Time.time + 1;
	}

	public static bool IsReady(string placementId) => isInitialized && Time.time >= readyTime;

	public static void Show(string placementId, ShowOptions showOptions) =>
		showOptions.resultCallback(IsReady(placementId) ? viewResult : ShowResult.Failed);
}
