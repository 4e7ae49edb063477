/*
 * Asks a proxy for the advertising ID, parses the pipe-delimited reply passed to
 * OnAdvertisingIdLoaded and raises the static event with the result.
 */
using System;
using UnityEngine;

public class GooglePlayUtils : SA_Singleton<GooglePlayUtils>
{

    /// <summary>
    /// Starting with an empty delegate lets the event be invoked even when nothing has subscribed.
    /// </summary>
    public static Action<GP_AdvertisingIdLoadResult> ActionAdvertisingIdLoaded = delegate {};

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }

    public void GetAdvertisingId()
    {
        AN_GooglePlayUtilsProxy.GetAdvertisingId();
    }

    void OnAdvertisingIdLoaded(string data)
    {
        // The reply is expected as "id|flag", e.g. "abc|True" gives id "abc" with limited ad
        // tracking on.
        var splits = data.Split(new char[] { '|' });
        var advertisingId = splits[0];
        var isLimitAdTrackingEnabled = Convert.ToBoolean(splits[1]);
        GP_AdvertisingIdLoadResult res;

        // An empty id yields a failed result, and the parsed flag is then dropped.
        if ((advertisingId != null) && (advertisingId.Length > 0))
        {
            res = new GP_AdvertisingIdLoadResult(true);
            res.id = advertisingId;
            res.isLimitAdTrackingEnabled = isLimitAdTrackingEnabled;
        }
        else
        {
            res = new GP_AdvertisingIdLoadResult(false);
        }

        ActionAdvertisingIdLoaded(res);
    }
}
