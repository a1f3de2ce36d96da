// Stand-in for the Java side of the analytics SDK (com.webtrends.mobile.analytics; not available
// here): WebtrendsConfig and its settings. Plain: each setting is a constant of ConfigSettings with
// a key (its name in lower case), a value and the type its WebtrendsConfig getter returns; the
// defaults and which settings are required are the stand-in's own choice. A getter returns its own
// setting's value in its type.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Runtime;

namespace Com.Webtrends.Mobile.Analytics
{
    internal class WebtrendsConfig
    {
        private long? _lastCheckTime;
        private int _metaHashCode;
        private string _configVersion;
        private readonly Dictionary<string, string> _customConfigMeta = new Dictionary<string, string>();
        private Dictionary<string, string> _storedConfigMap = new Dictionary<string, string>();

        public WebtrendsConfig()
        {
        }

        private static T Parsed<T>(ConfigSettings setting) => (T)setting.getParsedValue();

        public string getAppCategory() => ConfigSettings.WT_DC_APP_CATEGORY.getValue();
        public string getAppName() => ConfigSettings.WT_DC_APP_NAME.getValue();
        public string getAppPublisher() => ConfigSettings.WT_DC_APP_PUBLISHER.getValue();
        public string getAppVersion() => ConfigSettings.WT_DC_APP_VERSION.getValue();
        public int getChargeThreshold() => Parsed<int>(ConfigSettings.WT_DC_CHARGE_THRESHOLD_MINIMUM);
        public long getConfigCheckInterval() => Parsed<long>(ConfigSettings.WT_DC_CONFIG_CHECK_INTERVAL);
        public string getConfigCheckURL() => ConfigSettings.WT_DC_CONFIG_CHECK_URL.getValue();
        public string getConfigVersion() => _configVersion;
        public WebtrendsDCSFormat getDCSFormat() => Parsed<WebtrendsDCSFormat>(ConfigSettings.WT_DC_FORMAT);
        public string getDCSID() => ConfigSettings.WT_DC_DCSID.getValue();
        public string getDCURL() => ConfigSettings.WT_DC_URL.getValue();
        public string getWTDCURL() => ConfigSettings.WT_DC_URL.getValue();
        public string getEventSVC() => ConfigSettings.WT_DC_EVENT_SVC.getValue();
        public int getEventTableSizeMaximum() => Parsed<int>(ConfigSettings.WT_DC_EVENT_TABLE_SIZE_MAXIMUM);
        public bool isDebug() => Parsed<bool>(ConfigSettings.WT_DC_DEBUG);
        public bool isEnabled() => Parsed<bool>(ConfigSettings.WT_DC_ENABLED);
        public bool isStackTraceCapture() => Parsed<bool>(ConfigSettings.WT_DC_ENABLE_STACK_TRACE_CAPTURE);
        public int getMaxRetryCount() => Parsed<int>(ConfigSettings.WT_DC_EVENT_RETRY_MAXIMUM);
        public long getMonitorCheckTime() => Parsed<long>(ConfigSettings.WT_DC_QUEUE_MONITOR_CHECK_PERIOD);
        public int getResponseTimeout() => Parsed<int>(ConfigSettings.WT_DC_RESPONSE_TIMEOUT);
        public int getRetriesBeforeSleep() => Parsed<int>(ConfigSettings.WT_DC_QUEUE_RETRY_ATTEMPTS_BETWEEN_SLEEPS);
        public long getSessionMax() => Parsed<long>(ConfigSettings.WT_DC_SESSION_MAXIMUM);
        public long getSessionTimeout() => Parsed<long>(ConfigSettings.WT_DC_SESSION_TIMEOUT);
        public long getSleepBetweenSends() => Parsed<long>(ConfigSettings.WT_DC_QUEUE_SLEEP_TIME_BETWEEN_SENDS);
        public int getSleepTimeAfter500() => Parsed<int>(ConfigSettings.WT_DC_QUEUE_SLEEP_TIME_AFTER_500);
        public int getStackTraceLines() => Parsed<int>(ConfigSettings.WT_DC_STACK_TRACE);
        public string getTZ() => ConfigSettings.WT_DC_TIMEZONE.getValue();
        public bool captureApplicationShutdownEvent() => Parsed<bool>(ConfigSettings.WT_DC_CAPTURE_APPLICATION_SHUTDOWN);
        public bool useRandomBackoff() => Parsed<bool>(ConfigSettings.WT_DC_QUEUE_USE_RANDOM_BACKOFF_ON_ERROR);
        public bool useUncaughtExceptionHandler() => Parsed<bool>(ConfigSettings.WT_DC_USE_UNCAUGHT_EXCEPTION_HANDLER);

        public long? getLastCheckTime() => _lastCheckTime;
        public void setLastCheckTime(long? time) => _lastCheckTime = time;
        public int getMetaHashCode() => _metaHashCode;
        public void setMetaHashCode(int hashCode) => _metaHashCode = hashCode;

        public Dictionary<string, string> getConfigMapValues() => ConfigSettings.values().ToDictionary(s => s.getKey(), s => s.getValue());
        public Dictionary<string, string> getConfigMapParsed() => ConfigSettings.values().ToDictionary(s => s.getKey(), s => JavaVM.ToJavaString(s.getParsedValue()));
        public Dictionary<string, string> getStoredConfigMap() => new Dictionary<string, string>(_storedConfigMap);
        public Dictionary<string, string> getCustomConfigMeta() => new Dictionary<string, string>(_customConfigMeta);

        public void setCustomConfigMeta(string key, string value) => _customConfigMeta[key] = value;

        /// Sets the setting of that key; a value that does not parse is refused unless validation is bypassed.
        public void setConfigSetting(string key, string value, bool bypassValidation)
        {
            var setting = ConfigSettings.getEnum(key);
            if (setting == null)
            {
                return;
            }
            if (bypassValidation)
            {
                setting.setValueBypassValidation(value);
            }
            else
            {
                setting.setValue(value);
            }
        }

        /// Sets each setting named in the map, as setValue does; the source becomes the config version.
        public void updateConfig(string source, Dictionary<string, string> values)
        {
            _configVersion = source;
            _storedConfigMap = new Dictionary<string, string>(values);
            foreach (var entry in values)
            {
                ConfigSettings.getEnum(entry.Key)?.setValue(entry.Value);
            }
        }

        public static bool validate(string key, string value) => ConfigSettings.getEnum(key)?.validate(value) ?? false;

        internal interface IWebtrendsConfigParserConverter
        {
        }

        internal interface IWebtrendsConfigValidator
        {
        }

        internal sealed class ConfigSettings : JavaEnum
        {
            public static readonly ConfigSettings WT_DC_APP_CATEGORY = new ConfigSettings(typeof(string), "");
            public static readonly ConfigSettings WT_DC_APP_NAME = new ConfigSettings(typeof(string), "", true);
            public static readonly ConfigSettings WT_DC_APP_PUBLISHER = new ConfigSettings(typeof(string), "");
            public static readonly ConfigSettings WT_DC_APP_VERSION = new ConfigSettings(typeof(string), "");
            public static readonly ConfigSettings WT_DC_CAPTURE_APPLICATION_SHUTDOWN = new ConfigSettings(typeof(bool), "true");
            public static readonly ConfigSettings WT_DC_CHARGE_THRESHOLD_MINIMUM = new ConfigSettings(typeof(int), "20");
            public static readonly ConfigSettings WT_DC_CONFIG_CHECK_INTERVAL = new ConfigSettings(typeof(long), "86400000");
            public static readonly ConfigSettings WT_DC_CONFIG_CHECK_URL = new ConfigSettings(typeof(string), "");
            public static readonly ConfigSettings WT_DC_DCSID = new ConfigSettings(typeof(string), "", true);
            public static readonly ConfigSettings WT_DC_DEBUG = new ConfigSettings(typeof(bool), "false");
            public static readonly ConfigSettings WT_DC_ENABLED = new ConfigSettings(typeof(bool), "true");
            public static readonly ConfigSettings WT_DC_ENABLE_STACK_TRACE_CAPTURE = new ConfigSettings(typeof(bool), "false");
            public static readonly ConfigSettings WT_DC_EVENT_RETRY_MAXIMUM = new ConfigSettings(typeof(int), "3");
            public static readonly ConfigSettings WT_DC_EVENT_SVC = new ConfigSettings(typeof(string), "");
            public static readonly ConfigSettings WT_DC_EVENT_TABLE_SIZE_MAXIMUM = new ConfigSettings(typeof(int), "1000");
            public static readonly ConfigSettings WT_DC_FORMAT = new ConfigSettings(typeof(WebtrendsDCSFormat), "plain");
            public static readonly ConfigSettings WT_DC_QUEUE_MONITOR_CHECK_PERIOD = new ConfigSettings(typeof(long), "60000");
            public static readonly ConfigSettings WT_DC_QUEUE_RETRY_ATTEMPTS_BETWEEN_SLEEPS = new ConfigSettings(typeof(int), "5");
            public static readonly ConfigSettings WT_DC_QUEUE_SLEEP_TIME_AFTER_500 = new ConfigSettings(typeof(int), "60000");
            public static readonly ConfigSettings WT_DC_QUEUE_SLEEP_TIME_BETWEEN_SENDS = new ConfigSettings(typeof(long), "1000");
            public static readonly ConfigSettings WT_DC_QUEUE_USE_RANDOM_BACKOFF_ON_ERROR = new ConfigSettings(typeof(bool), "true");
            public static readonly ConfigSettings WT_DC_RESPONSE_TIMEOUT = new ConfigSettings(typeof(int), "30000");
            public static readonly ConfigSettings WT_DC_SESSION_MAXIMUM = new ConfigSettings(typeof(long), "28800000");
            public static readonly ConfigSettings WT_DC_SESSION_TIMEOUT = new ConfigSettings(typeof(long), "1800000");
            public static readonly ConfigSettings WT_DC_STACK_TRACE = new ConfigSettings(typeof(int), "10");
            public static readonly ConfigSettings WT_DC_TIMEZONE = new ConfigSettings(typeof(string), "");
            public static readonly ConfigSettings WT_DC_URL = new ConfigSettings(typeof(string), "", true);
            public static readonly ConfigSettings WT_DC_USE_UNCAUGHT_EXCEPTION_HANDLER = new ConfigSettings(typeof(bool), "false");

            private readonly Type _type;
            private readonly bool _required;
            private string _value;

            private ConfigSettings(Type type, string value, bool required = false)
            {
                _type = type;
                _value = value;
                _required = required;
            }

            public bool isRequired() => _required;

            public string getKey() => name().ToLowerInvariant();

            public string getValue() => _value;

            public object getParsedValue() => Parse(_value, out var parsed) ? parsed : null;

            public bool validate(string value) => Parse(value, out _);

            public bool setValue(string value)
            {
                if (!validate(value))
                {
                    return false;
                }
                _value = value;
                return true;
            }

            internal void setValueBypassValidation(string value) => _value = value;

            public static ConfigSettings getEnum(string key) => values().FirstOrDefault(s => string.Equals(s.getKey(), key, StringComparison.OrdinalIgnoreCase));

            public static ConfigSettings valueOf(string name) => ValueOf<ConfigSettings>(name);

            public static ConfigSettings[] values() => Values<ConfigSettings>();

            /// Whether the text is a value of the setting's type, and that value.
            private bool Parse(string text, out object value)
            {
                value = null;
                if (text == null)
                {
                    return false;
                }
                if (_type == typeof(int) && int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var number))
                {
                    value = number;
                }
                else if (_type == typeof(long) && long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var big))
                {
                    value = big;
                }
                else if (_type == typeof(bool) && bool.TryParse(text, out var flag))
                {
                    value = flag;
                }
                else if (_type == typeof(WebtrendsDCSFormat))
                {
                    value = WebtrendsDCSFormat.getEnum(text);
                }
                else if (_type == typeof(string))
                {
                    value = text;
                }
                return value != null;
            }
        }
    }
}
