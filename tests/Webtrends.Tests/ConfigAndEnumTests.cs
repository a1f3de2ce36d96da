/*
 * xUnit tests for WebtrendsConfig settings, the enum-like constant types and parameter validation.
 * Settings are stored by key through SetConfigSetting or UpdateConfig and read back through typed
 * getters, the static Validate, or the ConfigSettings constants. The second test writes on one
 * instance and reads on another, so these settings live outside any single config object. The
 * assembly attribute keeps these tests from running at the same time and overwriting each other's
 * values.
 */
using System.Collections.Generic;
using System.Linq;
using Webtrends.Analytics;
using Webtrends.Analytics.Droid;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Webtrends.Tests
{
    public class ConfigAndEnumTests
    {
        /// <summary>
        /// base.AppName must return the stored value without calling back into this override, or
        /// the getter would recurse; the test expects "Wallet!".
        /// </summary>
        private class ExclaimingConfig : WebtrendsConfig
        {
            public override string AppName => base.AppName + "!";
        }

        [Fact]
        public void SettingsSetByKeyAreReadBackThroughTheirGetters()
        {
            var config = new WebtrendsConfig();
            config.SetConfigSetting("wt_dc_app_name", "Wallet", false);
            // Every value is passed as a string and parsed for its setting: the asserts below
            // expect a long 120000, the bool false and the shared Xml format constant.
            config.UpdateConfig("test", new Dictionary<string, string>
            {
                ["wt_dc_dcsid"] = "dcs42",
                ["wt_dc_session_timeout"] = "120000",
                ["wt_dc_capture_application_shutdown"] = "false",
                ["wt_dc_format"] = "xml"
            });

            Assert.Equal("Wallet", config.AppName);
            Assert.Equal("dcs42", config.DCSID);
            Assert.Equal(120000L, config.SessionTimeout);
            Assert.False(config.CaptureApplicationShutdownEvent());
            Assert.Same(WebtrendsDCSFormat.Xml, config.DCSFormat);
            // Validate is static and only checks a value against the key's rule; it stores
            // nothing.
            Assert.True(WebtrendsConfig.Validate("wt_dc_session_timeout", "60000"));

            // GetEnum finds a setting constant by its key string; Value holds the stored text and
            // ParsedValue its parsed form.
            var setting = WebtrendsConfig.ConfigSettings.GetEnum("wt_dc_session_timeout");
            Assert.Same(WebtrendsConfig.ConfigSettings.WtDcSessionTimeout, setting);
            Assert.Equal("wt_dc_session_timeout", setting.Key);
            Assert.Equal("120000", setting.Value);
            Assert.Equal("120000", setting.ParsedValue.ToString());
            Assert.True(WebtrendsConfig.ConfigSettings.WtDcDcsid.IsRequired);
        }

        [Fact]
        public void AManagedSubclassReadsTheJavaValueThroughTheNonVirtualPath()
        {
            // Written through a throwaway instance, then read through a different one on the next
            // line.
            new WebtrendsConfig().SetConfigSetting("wt_dc_app_name", "Wallet", false);

            Assert.Equal("Wallet!", new ExclaimingConfig().AppName);
        }

        [Fact]
        public void AValueThatDoesNotParseIsRefusedAndLeavesTheSetting()
        {
            var config = new WebtrendsConfig();
            config.SetConfigSetting("wt_dc_charge_threshold_minimum", "25", false);

            // A value that does not parse is refused. The setting keeps "25", and "2.5" is refused
            // as well, so this threshold takes whole numbers only.
            config.SetConfigSetting("wt_dc_charge_threshold_minimum", "low", false);
            Assert.False(WebtrendsConfig.ConfigSettings.WtDcChargeThresholdMinimum.SetValue("2.5"));
            Assert.False(WebtrendsConfig.Validate("wt_dc_charge_threshold_minimum", "low"));

            Assert.Equal(25, config.ChargeThreshold);
        }

        [Fact]
        public void EnumsListTheirConstantsAndFindThemByName()
        {
            var events = WebtrendsEventType.Values();
            Assert.Equal(16, events.Length);
            // Values lists the 16 event types in ordinal order, 0 through 15.
            Assert.Equal(Enumerable.Range(0, 16), events.Select(e => e.Ordinal()));
            // ValueOf and Name use the upper-case constant name. GetEnum on the format and
            // id-method types takes the lower-case key instead, as the lines below show.
            Assert.Same(WebtrendsEventType.ApplicationStart, WebtrendsEventType.ValueOf("APPLICATION_START"));
            Assert.Equal("APPLICATION_START", WebtrendsEventType.ApplicationStart.Name());

            Assert.Equal(50, WebtrendsParameters.Values().Length);
            Assert.Same(WebtrendsDCSFormat.Plain, WebtrendsDCSFormat.GetEnum("plain"));
            // ToString gives the upper-case names in declaration order, PLAIN before XML.
            Assert.Equal(new[] { "PLAIN", "XML" }, WebtrendsDCSFormat.Values().Select(f => f.ToString()));

            var hash = WebtrendsIdMethod.GetEnum("hash_id");
            Assert.Same(WebtrendsIdMethod.HashId, hash);
            Assert.Equal("hash_id", hash.Name);
            Assert.Contains(WebtrendsAndroidIdValues.AndroidId, hash.GetIdSources());
            Assert.Equal(6, WebtrendsAndroidIdValues.Values().Length);
            Assert.Same(WebtrendsAndroidIdValues.SubscriberId, WebtrendsAndroidIdValues.ValueOf("SUBSCRIBER_ID"));
        }

        [Fact]
        public void ValueOfAnUnknownNameThrows()
        {
            // An unknown name comes back as a Java Throwable whose message names
            // IllegalArgumentException, not as a .NET exception type.
            var e = Assert.Throws<Java.Lang.Throwable>(() => WebtrendsEventType.ValueOf("APPLICATION_NAP"));
            Assert.Contains("IllegalArgumentException", e.Message);
        }

        [Fact]
        public void AParameterValueMustMatchItsDataType()
        {
            var integer24 = WebtrendsParameters.ParameterDataType.Integer24;
            // Integer24 checks values with a regular expression. Alphanumeric has none, so any
            // title passes for WtTi.
            Assert.True(integer24.HasRegEx);
            Assert.False(WebtrendsParameters.ParameterDataType.Alphanumeric.HasRegEx);

            Assert.True(WebtrendsParameters.ValidateParameterValue(WebtrendsParameters.WtTz, "-5"));
            // "-5" passes for the time zone but "30" does not, and "north" does not pass for
            // WtGCo.
            Assert.False(WebtrendsParameters.ValidateParameterValue(WebtrendsParameters.WtTz, "30"));
            Assert.False(WebtrendsParameters.ValidateParameterValue(WebtrendsParameters.WtGCo, "north"));
            Assert.True(WebtrendsParameters.ValidateParameterValue(WebtrendsParameters.WtTi, "Any title"));
        }
    }
}
