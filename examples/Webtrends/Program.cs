// Uses the analytics binding as an app would; the Java side runs on the stand-in VM.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Webtrends.Analytics;
using Webtrends.Analytics.Droid;

namespace WebtrendsExample
{
    public static class Program
    {
        public static void Main()
        {
            // J19 configuration and its settings
            var config = new WebtrendsConfig();
            config.SetConfigSetting("wt_dc_app_name", "Ticket Wallet", false);
            config.SetConfigSetting("wt_dc_session_timeout", "900000", false);
            config.UpdateConfig("example", new Dictionary<string, string>
            {
                ["wt_dc_dcsid"] = "dcs1234",
                ["wt_dc_debug"] = "true",
                ["wt_dc_format"] = "xml",
                ["wt_dc_charge_threshold_minimum"] = "15"
            });
            Console.WriteLine($"AppName {config.AppName}, DCSID {config.DCSID}, Debug {config.IsDebug}, SessionTimeout {config.SessionTimeout}, " +
                $"ChargeThreshold {config.ChargeThreshold}, DCSFormat {config.DCSFormat}, CaptureApplicationShutdownEvent {config.CaptureApplicationShutdownEvent()}");
            Console.WriteLine($"Validate wt_dc_session_timeout=600000: {WebtrendsConfig.Validate("wt_dc_session_timeout", "600000")}; =soon: {WebtrendsConfig.Validate("wt_dc_session_timeout", "soon")}");
            config.SetConfigSetting("wt_dc_session_timeout", "soon", false);
            Console.WriteLine($"After setting it to 'soon': SessionTimeout {config.SessionTimeout}");
            var setting = WebtrendsConfig.ConfigSettings.GetEnum("wt_dc_url");
            Console.WriteLine($"{setting.Name()}: key {setting.Key}, required {setting.IsRequired}, value '{setting.Value}'");

            // J20 the enums
            Print("Event types", WebtrendsEventType.Values());
            Print("Parameters", WebtrendsParameters.Values());
            Print("DCS formats", WebtrendsDCSFormat.Values());
            Print("Id methods", WebtrendsIdMethod.Values());
            Print("Android id values", WebtrendsAndroidIdValues.Values());
            Console.WriteLine($"ValueOf(APPLICATION_START) ordinal {WebtrendsEventType.ValueOf("APPLICATION_START").Ordinal()}; GetEnum(plain) {WebtrendsDCSFormat.GetEnum("plain")}");
            var hash = WebtrendsIdMethod.GetEnum("hash_id");
            Console.WriteLine($"Id method {hash.Name} reads {string.Join(", ", hash.GetIdSources().Select(s => s.Name()))}");
            var type = WebtrendsParameters.ParameterDataType.Integer24;
            Console.WriteLine($"{type.Name()}: {type.FormatMsg} ({type.Reg}); WT_TZ=5 valid {WebtrendsParameters.ValidateParameterValue(WebtrendsParameters.WtTz, "5")}, WT_TZ=30 valid {WebtrendsParameters.ValidateParameterValue(WebtrendsParameters.WtTz, "30")}");
            try
            {
                WebtrendsEventType.ValueOf("APPLICATION_NAP");
            }
            catch (Java.Lang.Throwable e)
            {
                Console.WriteLine($"ValueOf(APPLICATION_NAP) throws: {e.Message}");
            }
        }

        private static void Print(string heading, IEnumerable<Java.Lang.Enum> values)
        {
            Console.WriteLine($"{heading}: {string.Join(", ", values.Select(v => $"{v.Ordinal()}:{v.Name()}"))}");
        }
    }
}
