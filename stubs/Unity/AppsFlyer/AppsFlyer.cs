// Stand-in for the AppsFlyer analytics SDK's AppsFlyer class (global namespace); it sends nothing.
using System;
using System.Text;

public class AppsFlyer
{
    private static string _id = "";

    public static string appsFlyerKey { get; private set; }
    public static bool isDebug { get; private set; }
    public static string appId { get; private set; }

    public static void setAppsFlyerKey(string key)
    {
        appsFlyerKey = key;
        Trace("setAppsFlyerKey(" + key + ")");
    }

    public static void setIsDebug(bool shouldEnable)
    {
        isDebug = shouldEnable;
        Trace("setIsDebug(" + shouldEnable + ")");
    }

    public static void setAppID(string appleAppId)
    {
        appId = appleAppId;
        Trace("setAppID(" + appleAppId + ")");
    }

    public static void init(string devKey, string callbackObject)
    {
        var id = new StringBuilder().Append(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()).Append('-');
        for (int i = 0; i < 19; i++) id.Append((char)('0' + Random.Shared.Next(10)));
        _id = id.ToString();
        Trace("init(" + devKey + ", " + callbackObject + ") -> " + _id);
    }

    public static string getAppsFlyerId()
    {
        Trace("getAppsFlyerId() -> " + _id);
        return _id;
    }

    private static void Trace(string call)
    {
        if (isDebug) UnityEngine.Debug.Log("AppsFlyer." + call);
    }
}
