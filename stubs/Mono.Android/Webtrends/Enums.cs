// Stand-in for the Java side of the analytics SDK's enums (com.webtrends.mobile.analytics; not
// available here): the constants the binding registers, in the order it lists them. Plain choices
// of the stand-in's own: a parameter's key is its name in lower case with the first '_' as '.'
// (WT_AV is "wt.av"); the data types below, their patterns and which parameters have them; the id
// sources of each id method.
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Android.Runtime;

namespace Com.Webtrends.Mobile.Analytics
{
    internal sealed class WebtrendsDCSFormat : JavaEnum
    {
        public static readonly WebtrendsDCSFormat PLAIN = new WebtrendsDCSFormat();
        public static readonly WebtrendsDCSFormat XML = new WebtrendsDCSFormat();

        /// The format whose name in lower case is given, or null.
        public static WebtrendsDCSFormat getEnum(string name) => values().FirstOrDefault(f => f.name().ToLowerInvariant() == name);
        public static WebtrendsDCSFormat valueOf(string name) => ValueOf<WebtrendsDCSFormat>(name);
        public static WebtrendsDCSFormat[] values() => Values<WebtrendsDCSFormat>();
    }

    internal sealed class WebtrendsEventType : JavaEnum
    {
        public static readonly WebtrendsEventType ACTIVITY_END = new WebtrendsEventType();
        public static readonly WebtrendsEventType ACTIVITY_PAUSE = new WebtrendsEventType();
        public static readonly WebtrendsEventType ACTIVITY_START = new WebtrendsEventType();
        public static readonly WebtrendsEventType APPLICATION_AD_CLICK = new WebtrendsEventType();
        public static readonly WebtrendsEventType APPLICATION_AD_IMPRESSION = new WebtrendsEventType();
        public static readonly WebtrendsEventType APPLICATION_BUTTON_CLICK = new WebtrendsEventType();
        public static readonly WebtrendsEventType APPLICATION_CONTENT_VIEW = new WebtrendsEventType();
        public static readonly WebtrendsEventType APPLICATION_CONVERSION = new WebtrendsEventType();
        public static readonly WebtrendsEventType APPLICATION_CUSTOM = new WebtrendsEventType();
        public static readonly WebtrendsEventType APPLICATION_ERROR = new WebtrendsEventType();
        public static readonly WebtrendsEventType APPLICATION_MEDIA_EVENT = new WebtrendsEventType();
        public static readonly WebtrendsEventType APPLICATION_PRODUCT_VIEW = new WebtrendsEventType();
        public static readonly WebtrendsEventType APPLICATION_SCREEN_VIEW = new WebtrendsEventType();
        public static readonly WebtrendsEventType APPLICATION_SEARCH = new WebtrendsEventType();
        public static readonly WebtrendsEventType APPLICATION_START = new WebtrendsEventType();
        public static readonly WebtrendsEventType APPLICATION_TERMINATE = new WebtrendsEventType();

        public static WebtrendsEventType valueOf(string name) => ValueOf<WebtrendsEventType>(name);
        public static WebtrendsEventType[] values() => Values<WebtrendsEventType>();
    }

    internal sealed class WebtrendsParameters : JavaEnum
    {
        public static readonly WebtrendsParameters DCS_FORMAT = new WebtrendsParameters();
        public static readonly WebtrendsParameters DCS_UA = new WebtrendsParameters();
        public static readonly WebtrendsParameters DCS_URI = new WebtrendsParameters();
        public static readonly WebtrendsParameters DCS_VERBOSE = new WebtrendsParameters(ParameterDataType.ONE);
        public static readonly WebtrendsParameters WT_AV = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_A_AC = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_A_AI = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_A_AN = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_A_CAT = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_A_NM = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_A_PUB = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_CG_N = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_CLIP_EV = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_CLIP_N = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_CLIP_T = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_CO = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_CONV = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_CO_F = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_CT = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_DC = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_DL = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_DM = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_ER = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_ER_ST = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_ER_TH = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_ETS = new WebtrendsParameters(ParameterDataType.NUMERIC_DATE);
        public static readonly WebtrendsParameters WT_EV = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_FR = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_GC = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_G_CO = new WebtrendsParameters(ParameterDataType.GPS_COORD);
        public static readonly WebtrendsParameters WT_OS = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_OSS = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_OSS_R = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_PI = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_PN = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_PN_ID = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_PN_SKU = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_SI_CS = new WebtrendsParameters(ParameterDataType.INTEGER_GT_ZERO);
        public static readonly WebtrendsParameters WT_SR = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_SYS = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_TI = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_TZ = new WebtrendsParameters(ParameterDataType.INTEGER_24);
        public static readonly WebtrendsParameters WT_UC = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_UL = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_VTID = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_VTVS = new WebtrendsParameters(ParameterDataType.LONG);
        public static readonly WebtrendsParameters WT_VT_F = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_VT_F_D = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_VT_F_S = new WebtrendsParameters();
        public static readonly WebtrendsParameters WT_VT_SID = new WebtrendsParameters();

        private WebtrendsParameters(ParameterDataType dataType = null)
        {
            DataType = dataType ?? ParameterDataType.ALPHANUMERIC;
        }

        internal ParameterDataType DataType { get; }

        internal string Key
        {
            get
            {
                var lower = name().ToLowerInvariant();
                int first = lower.IndexOf('_');
                return lower.Substring(0, first) + "." + lower.Substring(first + 1);
            }
        }

        public static bool validateParameterValue(WebtrendsParameters parameter, string value)
        {
            var type = parameter.DataType;
            return value != null && (!type.hasRegEx() || Regex.IsMatch(value, type.getReg()));
        }

        public static WebtrendsParameters valueOf(string name) => ValueOf<WebtrendsParameters>(name);
        public static WebtrendsParameters[] values() => Values<WebtrendsParameters>();

        internal sealed class ParameterDataType : JavaEnum
        {
            public static readonly ParameterDataType ALPHANUMERIC = new ParameterDataType(null, "any text");
            public static readonly ParameterDataType GPS_COORD = new ParameterDataType(@"^-?\d{1,2}(\.\d+)?,-?\d{1,3}(\.\d+)?$", "latitude,longitude in degrees");
            public static readonly ParameterDataType INTEGER = new ParameterDataType(@"^-?\d+$", "a whole number");
            public static readonly ParameterDataType INTEGER_24 = new ParameterDataType(@"^-?(1?\d|2[0-3])$", "a whole number from -23 to 23");
            public static readonly ParameterDataType INTEGER_GT_ZERO = new ParameterDataType(@"^[1-9]\d*$", "a whole number above zero");
            public static readonly ParameterDataType LONG = new ParameterDataType(@"^-?\d{1,19}$", "a whole number of up to 19 digits");
            public static readonly ParameterDataType NUMERIC_DATE = new ParameterDataType(@"^\d{13}$", "milliseconds since 1970, 13 digits");
            public static readonly ParameterDataType ONE = new ParameterDataType("^1$", "1");

            private readonly string _reg;
            private readonly string _formatMsg;

            private ParameterDataType(string reg, string formatMsg)
            {
                _reg = reg;
                _formatMsg = formatMsg;
            }

            public string getReg() => _reg;
            public bool hasRegEx() => _reg != null;
            public string getFormatMsg() => _formatMsg;
        }
    }

    internal sealed class WebtrendsIdMethod : JavaEnum
    {
        public static readonly WebtrendsIdMethod CUSTOM_ID = new WebtrendsIdMethod("custom_id", Android.WebtrendsAndroidIdValues.RANDOM_ID);
        public static readonly WebtrendsIdMethod HASH_ID = new WebtrendsIdMethod("hash_id", Android.WebtrendsAndroidIdValues.ANDROID_ID,
            Android.WebtrendsAndroidIdValues.DEVICE_ID, Android.WebtrendsAndroidIdValues.SIM_SERIAL_NUMBER, Android.WebtrendsAndroidIdValues.SUBSCRIBER_ID);
        public static readonly WebtrendsIdMethod defaultValue = HASH_ID;

        private readonly string _name;
        private readonly Android.WebtrendsAndroidIdValues[] _sources;

        private WebtrendsIdMethod(string name, params Android.WebtrendsAndroidIdValues[] sources)
        {
            _name = name;
            _sources = sources;
        }

        public string getName() => _name;
        public Android.WebtrendsAndroidIdValues[] getIdSources() => (Android.WebtrendsAndroidIdValues[])_sources.Clone();

        /// The method of that name, or the default one.
        public static WebtrendsIdMethod getEnum(string name) => values().FirstOrDefault(m => string.Equals(m._name, name, StringComparison.OrdinalIgnoreCase)) ?? defaultValue;
        public static WebtrendsIdMethod valueOf(string name) => ValueOf<WebtrendsIdMethod>(name);
        public static WebtrendsIdMethod[] values() => Values<WebtrendsIdMethod>();
    }
}

namespace Com.Webtrends.Mobile.Analytics.Android
{
    internal sealed class WebtrendsAndroidIdValues : JavaEnum
    {
        public static readonly WebtrendsAndroidIdValues ANDROID_ID = new WebtrendsAndroidIdValues();
        public static readonly WebtrendsAndroidIdValues DEVICE_ID = new WebtrendsAndroidIdValues();
        public static readonly WebtrendsAndroidIdValues HASH_DEVICE_ID = new WebtrendsAndroidIdValues();
        public static readonly WebtrendsAndroidIdValues RANDOM_ID = new WebtrendsAndroidIdValues();
        public static readonly WebtrendsAndroidIdValues SIM_SERIAL_NUMBER = new WebtrendsAndroidIdValues();
        public static readonly WebtrendsAndroidIdValues SUBSCRIBER_ID = new WebtrendsAndroidIdValues();

        public static WebtrendsAndroidIdValues valueOf(string name) => ValueOf<WebtrendsAndroidIdValues>(name);
        public static WebtrendsAndroidIdValues[] values() => Values<WebtrendsAndroidIdValues>();
    }
}
