// Uses the analytics binding as an app would; the Java side runs on the stand-in VM.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Database.Sqlite;
using Android.OS;
using Android.Runtime;
using Webtrends.Analytics;
using Webtrends.Analytics.Droid;

namespace WebtrendsExample
{
    public static class Program
    {
        public static void Main()
        {
            // configuration and its settings
            var config = new WebtrendsConfig();
            config.SetConfigSetting("wt_dc_app_name", "Ticket Wallet", false);
            config.SetConfigSetting("wt_dc_session_timeout", "900000", false);
            // UpdateConfig applies several settings at once under the name "example", so the
            // properties printed next reflect both the single sets and this batch.
            config.UpdateConfig("example", new Dictionary<string, string>
            {
                ["wt_dc_dcsid"] = "dcs1234",
                ["wt_dc_debug"] = "true",
                ["wt_dc_format"] = "xml",
                ["wt_dc_charge_threshold_minimum"] = "15"
            });
            Console.WriteLine($"AppName {config.AppName}, DCSID {config.DCSID}, Debug {config.IsDebug}, SessionTimeout {config.SessionTimeout}, " +
                $"ChargeThreshold {config.ChargeThreshold}, DCSFormat {config.DCSFormat}, CaptureApplicationShutdownEvent {config.CaptureApplicationShutdownEvent()}");
            // One numeric and one non-numeric session timeout are checked against the same key to
            // show both outcomes of Validate.
            Console.WriteLine($"Validate wt_dc_session_timeout=600000: {WebtrendsConfig.Validate("wt_dc_session_timeout", "600000")}; =soon: {WebtrendsConfig.Validate("wt_dc_session_timeout", "soon")}");
            // The value that Validate rejects is then set directly, and the next line prints what
            // SessionTimeout holds afterwards.
            config.SetConfigSetting("wt_dc_session_timeout", "soon", false);
            Console.WriteLine($"After setting it to 'soon': SessionTimeout {config.SessionTimeout}");
            // GetEnum looks a setting up by its key string, here wt_dc_url.
            var setting = WebtrendsConfig.ConfigSettings.GetEnum("wt_dc_url");
            Console.WriteLine($"{setting.Name()}: key {setting.Key}, required {setting.IsRequired}, value '{setting.Value}'");

            // the enums
            Print("Event types", WebtrendsEventType.Values());
            Print("Parameters", WebtrendsParameters.Values());
            Print("DCS formats", WebtrendsDCSFormat.Values());
            Print("Id methods", WebtrendsIdMethod.Values());
            Print("Android id values", WebtrendsAndroidIdValues.Values());
            // ValueOf takes the constant's name, while GetEnum takes a key string, here "plain".
            Console.WriteLine($"ValueOf(APPLICATION_START) ordinal {WebtrendsEventType.ValueOf("APPLICATION_START").Ordinal()}; GetEnum(plain) {WebtrendsDCSFormat.GetEnum("plain")}");
            var hash = WebtrendsIdMethod.GetEnum("hash_id");
            Console.WriteLine($"Id method {hash.Name} reads {string.Join(", ", hash.GetIdSources().Select(s => s.Name()))}");
            var type = WebtrendsParameters.ParameterDataType.Integer24;
            // The same WT_TZ check is run with 5 and with 30, so the output can be compared with
            // the Integer24 rule printed before it.
            Console.WriteLine($"{type.Name()}: {type.FormatMsg} ({type.Reg}); WT_TZ=5 valid {WebtrendsParameters.ValidateParameterValue(WebtrendsParameters.WtTz, "5")}, WT_TZ=30 valid {WebtrendsParameters.ValidateParameterValue(WebtrendsParameters.WtTz, "30")}");
            try
            {
                // An unknown constant name ends in a Java exception, which is caught as
                // Java.Lang.Throwable.
                WebtrendsEventType.ValueOf("APPLICATION_NAP");
            }
            catch (Java.Lang.Throwable e)
            {
                Console.WriteLine($"ValueOf(APPLICATION_NAP) throws: {e.Message}");
            }

            Stores();
            Checks();
            Parameters.Show();
        }

        /// A parameter factory of the app's own, as the SDK's protected statics are reached from a subclass.
        private class Parameters : WebtrendsParameterFactory
        {
            public static void Show()
            {
                var map = new JavaDictionary<string, string>();
                HydrateValue(map, WebtrendsParameters.WtTi, "Tickets");
                // HydrateValue's return value is kept to be printed next to the whole map's
                // GetParamsLength. The value "a b&c" includes a space and an ampersand, as does
                // the EncodeString input below.
                var length = HydrateValue(map, "wt.custom", "a b&c");
                PopulateSessionAndIdParameters(new WebtrendsDataCollector(), map);
                // Ua is a static on the factory, set here and read back in the output.
                Ua = "TicketWallet/1.0";
                Console.WriteLine($"Factory map: {string.Join(", ", map.Select(p => $"{p.Key}={p.Value}"))}");
                Console.WriteLine($"  length {GetParamsLength(map)} (after wt.custom: {length}); EncodeString(\"a b&c\") = {EncodeString("a b&c")}; Ua {Ua}");
            }
        }

        private static void Stores()
        {
            // the event stores
            StandInDevice.FilesDir = Path.Combine(Path.GetTempPath(), "webtrends-example");
            if (Directory.Exists(StandInDevice.FilesDir))
            {
                Directory.Delete(StandInDevice.FilesDir, true);
            }
            Directory.CreateDirectory(StandInDevice.FilesDir);
            var store = new WebtrendsDataStoreFileBased(null);
            WebtrendsDataPacket first = new WebtrendsDataPacket(), second = new WebtrendsDataPacket(), urgent = new WebtrendsDataPacket();
            store.InsertEvent(first);
            store.InsertEvent(second);
            // InsertEventFront puts urgent ahead of the two queued packets, so the expected
            // dequeue order is urgent, first, second.
            store.InsertEventFront(urgent);
            store.InsertStateVariable("session", "42");
            Console.WriteLine($"File store holds {store.EventsSize()} packets: {store.EventData}");
            // A second store opened on the same file shows how many packets were written there
            // rather than held only by the first store.
            Console.WriteLine($"A new store on the same file holds {new WebtrendsDataStoreFileBased(null).EventsSize()}; state 'session' = {store.RetrieveStateVariable("session")}");
            // Each dequeued packet is compared by reference with the expected one. A fourth
            // DequeueEvent then prints "null" if it returns null.
            Console.WriteLine($"Dequeued in order: {string.Join(", ", new[] { urgent, first, second }.Select(p => store.DequeueEvent() == p))}; then {store.DequeueEvent()?.ToString() ?? "null"}");
            store.Close();

            var db = SQLiteDatabase.OpenOrCreateDatabase(Path.Combine(StandInDevice.FilesDir, "webtrends.db"), null);
            // OnCreate is run on a database opened here, and sqlite_master is then queried for the
            // table names it made, in name order.
            new WebtrendsDataStore(null).OnCreate(db);
            var tables = db.RawQuery("SELECT name FROM sqlite_master WHERE type = 'table' ORDER BY name", null);
            var names = new List<string>();
            while (tables.MoveToNext())
            {
                names.Add(tables.GetString(0));
            }
            Console.WriteLine($"WebtrendsDataStore created {string.Join(", ", names)}; event columns {string.Join(", ", WebtrendsDataStore.InterfaceConsts.MainQueueTableFrom)}");
            db.Close();
        }

        private static void Checks()
        {
            // identity service
            var identity = new WebtrendsIdentityService(new WebtrendsDataCollector());
            foreach (var method in WebtrendsIdMethod.Values())
            {
                // Each id method is asked twice, so the output shows whether the second call
                // returns the same id.
                Console.WriteLine($"Id for {method.Name}: {identity.GetConfiguredUniqueId(method)}, again {identity.GetConfiguredUniqueId(method)}");
            }

            // battery and connectivity
            var context = new Activity();
            var battery = new WebtrendsAndroidBatteryCheck(context, 20);
            foreach (var level in new[] { 55, 12 })
            {
                // Level is sent on a scale of 100, so 55 reads as 55% and 12 as 12%, above and
                // below the threshold of 20 given above.
                battery.OnReceive(context, new Intent(Intent.ActionBatteryChanged).PutExtra(BatteryManager.ExtraLevel, level).PutExtra(BatteryManager.ExtraScale, 100));
                Console.WriteLine($"Battery at {level}% (threshold 20%): ok {battery.IsOk}");
            }
            var network = new WebtrendsAndroidConnectivityCheck(context);
            Console.WriteLine($"Connected: ok {network.IsOk}");
            // Connectivity is read again after StandInDevice.IsConnected is set to false.
            StandInDevice.IsConnected = false;
            Console.WriteLine($"Device offline: ok {network.IsOk}");
        }

        private static void Print(string heading, IEnumerable<Java.Lang.Enum> values)
        {
            // Each constant is printed as its ordinal and name, for example 0:NAME.
            Console.WriteLine($"{heading}: {string.Join(", ", values.Select(v => $"{v.Ordinal()}:{v.Name()}"))}");
        }
    }
}
