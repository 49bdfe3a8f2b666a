// Stand-in for Unity Ads' ShowOptions.
using System;

namespace UnityEngine.Advertisements;

public class ShowOptions {
	public Action<ShowResult> resultCallback;
}
