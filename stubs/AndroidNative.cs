// Stand-in for the Android Native plugin and, behind it, Google Play services on the device: the
// advertising id comes from the setting ADVERTISING_ID (empty when unset) and its flag from
// LIMIT_AD_TRACKING ("False" when unset).
using System;
using UnityEngine;

public class SA_Singleton<T> : SingeltonBase<T> where T : MonoBehaviour { }

public static class AN_GooglePlayUtilsProxy {

	public static void GetAdvertisingId() {
		string limited = Environment.GetEnvironmentVariable("LIMIT_AD_TRACKING") ?? "False";
		GameObject.Find("GooglePlayUtils").SendMessage("OnAdvertisingIdLoaded",
			Environment.GetEnvironmentVariable("ADVERTISING_ID") + "|" + limited);
	}
}

public class GP_AdvertisingIdLoadResult {
	public readonly bool IsSucceeded;
	public string id;
	public bool isLimitAdTrackingEnabled;

	public GP_AdvertisingIdLoadResult(bool isSucceeded) {
		IsSucceeded = isSucceeded;
	}
}
