// Stand-in for Leadbolt's AppTracker and AdController SDKs and the AdMob ads manager:
// no ad network runs here, so modules fail to load and ads are only logged.
using System;
using UnityEngine;

public static class AppTrackerAndroid {
	public static event Action onModuleFailedEvent;
	public static void startSession(string apiKey) => Debug.Log("AppTracker session " + apiKey);
	public static void loadModule(string placement) => onModuleFailedEvent?.Invoke();
}

public static class AdController {
	public const int TYPE_DISPLAY = 0, TYPE_AUDIO = 1;
	static string section;
	public static void initAdWithSectionId(string sectionId, int type) => section = sectionId;
	public static void loadAd() => Debug.Log("Display ad " + section);
	public static void loadAudioAd() => Debug.Log("Audio ad " + section);
}

public static class AdsManager {
	public static void ShowUnityAdmob() => Debug.Log("AdMob interstitial shown");
}
