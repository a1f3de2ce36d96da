// Stand-in for the Java side of the analytics SDK's identity service, parameter factory and
// Android checks (com.webtrends.mobile.analytics; not available here). Plain choices of the
// stand-in's own:
// - getConfiguredUniqueId makes one id per id method the first time and hands it back after:
//   CUSTOM_ID a random id, HASH_ID the SHA-256 of its id sources' names and a device secret.
// - The factory's map keys are the parameters' keys (WT_TI is "wt.ti", see Enums.cs):
//   populateBaseParameters(collector, map, uri, title, eventType, eventName): dcs.uri, wt.ti, wt.dl, wt.ev;
//   populateExtendedParameters(map, contentGroup, system): wt.cg_n, wt.sys;
//   populatePreProcessParameters(map, appName, appVersion, os, osVersion): wt.a_nm, wt.av, wt.os, wt.oss;
//   populateSessionAndIdParameters(collector, map): wt.vtid, wt.vt_sid, wt.vtvs;
//   populateCustomParameters(map, custom): every custom entry as it is;
//   getParameters(collector, eventType, custom, config): a new map of the custom entries, wt.dl,
//   the config's wt.a_nm, wt.av and dcs.id, and the session and id parameters.
//   hydrateValue(map, key, value) puts a non-empty key and returns the map's getParamsLength.
// - The battery check reads a battery broadcast's level and scale; before one arrives it is ok.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace Com.Webtrends.Mobile.Analytics
{
    internal sealed class WebtrendsIdentityService
    {
        private static readonly string DeviceSecret = Guid.NewGuid().ToString("N");
        private readonly Dictionary<WebtrendsIdMethod, string> _ids = new Dictionary<WebtrendsIdMethod, string>();
        private readonly WebtrendsDataCollector _collector;

        public WebtrendsIdentityService(WebtrendsDataCollector collector)
        {
            _collector = collector;
        }

        public string getConfiguredUniqueId(WebtrendsIdMethod method)
        {
            if (!_ids.TryGetValue(method, out var id))
            {
                id = method == WebtrendsIdMethod.HASH_ID
                    ? Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(string.Join(",", method.getIdSources().Select(s => s.name())) + DeviceSecret))).ToLowerInvariant()
                    : Guid.NewGuid().ToString("N");
                _ids[method] = id;
            }
            return id;
        }
    }

    internal class WebtrendsParameterFactory
    {
        public static string UA;

        public WebtrendsParameterFactory()
        {
        }

        public static string encodeString(string text) => WebUtility.UrlEncode(text);

        /// The length of the map written as a query string, keys and values encoded.
        public static int getParamsLength(Dictionary<string, string> map) => string.Join("&", map.Select(p => Pair(p.Key, p.Value))).Length;

        public static void hydrateValue(Dictionary<string, string> map, WebtrendsParameters parameter, string value) => map[parameter.Key] = value;

        public static int hydrateValue(Dictionary<string, string> map, string key, string value)
        {
            if (string.IsNullOrEmpty(key))
            {
                return 0;
            }
            map[key] = value;
            return getParamsLength(map);
        }

        public static void populateBaseParameters(WebtrendsDataCollector collector, Dictionary<string, string> map, string uri, string title, string eventType, string eventName)
        {
            Put(map, WebtrendsParameters.DCS_URI, uri);
            Put(map, WebtrendsParameters.WT_TI, title);
            Put(map, WebtrendsParameters.WT_DL, eventType);
            Put(map, WebtrendsParameters.WT_EV, eventName);
        }

        public static void populateCustomParameters(Dictionary<string, string> map, Dictionary<string, string> custom)
        {
            foreach (var entry in custom ?? new Dictionary<string, string>())
            {
                map[entry.Key] = entry.Value;
            }
        }

        public static void populateExtendedParameters(Dictionary<string, string> map, string contentGroup, string system)
        {
            Put(map, WebtrendsParameters.WT_CG_N, contentGroup);
            Put(map, WebtrendsParameters.WT_SYS, system);
        }

        public static void populatePreProcessParameters(Dictionary<string, string> map, string appName, string appVersion, string os, string osVersion)
        {
            Put(map, WebtrendsParameters.WT_A_NM, appName);
            Put(map, WebtrendsParameters.WT_AV, appVersion);
            Put(map, WebtrendsParameters.WT_OS, os);
            Put(map, WebtrendsParameters.WT_OSS, osVersion);
        }

        public static void populateSessionAndIdParameters(WebtrendsDataCollector collector, Dictionary<string, string> map)
        {
            Put(map, WebtrendsParameters.WT_VTID, collector.VisitorId);
            Put(map, WebtrendsParameters.WT_VT_SID, collector.SessionId);
            Put(map, WebtrendsParameters.WT_VTVS, collector.SessionStart.ToString());
        }

        public static Dictionary<string, string> getParameters(WebtrendsDataCollector collector, WebtrendsEventType eventType, Dictionary<string, string> custom, WebtrendsConfig config)
        {
            var map = new Dictionary<string, string>();
            populateCustomParameters(map, custom);
            Put(map, WebtrendsParameters.WT_DL, eventType.name());
            Put(map, WebtrendsParameters.WT_A_NM, config.getAppName());
            Put(map, WebtrendsParameters.WT_AV, config.getAppVersion());
            map["dcs.id"] = config.getDCSID();
            populateSessionAndIdParameters(collector, map);
            return map;
        }

        private static void Put(Dictionary<string, string> map, WebtrendsParameters parameter, string value) => map[parameter.Key] = value;

        private static string Pair(string key, string value) => encodeString(key) + "=" + encodeString(value ?? "");
    }
}

namespace Com.Webtrends.Mobile.Analytics.Android
{
    using global::Android.Content;

    internal sealed class WebtrendsAndroidBatteryCheck : IWebtrendsMonitorChecker
    {
        private readonly int _threshold;
        private int _percent = 100;

        public WebtrendsAndroidBatteryCheck(Context context, int threshold)
        {
            _threshold = threshold;
        }

        public void onReceive(Context context, Intent intent)
        {
            if (intent.Action == Intent.ActionBatteryChanged)
            {
                int level = intent.GetIntExtra(global::Android.OS.BatteryManager.ExtraLevel, -1);
                int scale = intent.GetIntExtra(global::Android.OS.BatteryManager.ExtraScale, 100);
                if (level >= 0 && scale > 0)
                {
                    _percent = level * 100 / scale;
                }
            }
        }

        public bool isOk() => _percent >= _threshold;
    }

    internal sealed class WebtrendsAndroidConnectivityCheck : IWebtrendsMonitorChecker
    {
        public WebtrendsAndroidConnectivityCheck(Context context)
        {
        }

        public bool isOk() => global::Android.OS.StandInDevice.IsConnected;
    }
}
