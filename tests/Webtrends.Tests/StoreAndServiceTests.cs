/*
 * xUnit tests for the Webtrends stores, the identity service, the parameter factory and the device
 * checks. The constructor gives each test its own files folder, and the file store and database
 * store both open their files under it. Protected members are reached through small subclasses:
 * CountingStore wraps InsertEvent and Factory publishes the factory's static helpers. The
 * connectivity test changes the shared StandInDevice.IsConnected flag and sets it back to true
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Android.App;
using Android.Content;
using Android.Database.Sqlite;
using Android.OS;
using Android.Runtime;
using Webtrends.Analytics;
using Webtrends.Analytics.Database;
using Webtrends.Analytics.Droid;
using Xunit;

namespace Webtrends.Tests
{
    public class StoreAndServiceTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets an empty folder and never
        /// sees another test's files.
        /// </summary>
        public StoreAndServiceTests()
        {
            StandInDevice.FilesDir = Path.Combine(Path.GetTempPath(), "webtrends-tests-" + Guid.NewGuid().ToString("N"));
        }

        /// <summary>
        /// Counts inserts and still forwards to the base class, so the test can check both the
        /// override and the store.
        /// </summary>
        private class CountingStore : WebtrendsDataStoreFileBased
        {
            public int Inserted;

            /// <summary>
            /// Passes null as the context, the same way the tests that build a store directly do.
            /// </summary>
            public CountingStore() : base(null)
            {
            }

            public override void InsertEvent(WebtrendsDataPacket p0)
            {
                Inserted++;
                base.InsertEvent(p0);
            }
        }

        /// <summary>
        /// Republishes the protected static helpers of WebtrendsParameterFactory so the tests can
        /// call them.
        /// </summary>
        private class Factory : WebtrendsParameterFactory
        {
            public static IDictionary<string, string> Hydrated(IDictionary<string, string> map)
            {
                // These writes fill a JavaDictionary, yet the same calls leave a plain Dictionary
                // empty (see the test below).
                HydrateValue(map, WebtrendsParameters.WtTi, "Tickets");
                HydrateValue(map, "wt.custom", "a b");
                return map;
            }

            /// <summary>
            /// Gives the length of the encoded query string. For "wt.ti=Tickets&amp;wt.custom=a+b"
            /// that is 13 + 1 + 13 = 27 characters, with the space written as '+'.
            /// </summary>
            public static int Length(IDictionary<string, string> map) => GetParamsLength(map);

            /// <summary>
            /// Form-encodes the text: a space becomes '+' and '&amp;' becomes %26.
            /// </summary>
            public static string Encode(string text) => EncodeString(text);

            /// <summary>
            /// Ua is static, so a value set here stays in place for later tests in the same
            /// process.
            /// </summary>
            public static string UserAgent { get => Ua; set => Ua = value; }

            public static IDictionary<string, string> Parameters(WebtrendsConfig config)
            {
                // The result keeps the caller's entries and adds the event name under wt.dl and
                // the app name under wt.a_nm.
                return GetParameters(new WebtrendsDataCollector(), WebtrendsEventType.ApplicationStart, new Dictionary<string, string> { ["k"] = "v" }, config);
            }
        }

        [Fact]
        public void TheFileStoreQueuesPacketsAndKeepsStateVariables()
        {
            var store = new WebtrendsDataStoreFileBased(null);
            WebtrendsDataPacket first = new WebtrendsDataPacket(), second = new WebtrendsDataPacket(), urgent = new WebtrendsDataPacket();
            store.InsertEvent(first);
            store.InsertEvent(second);
            // InsertEventFront places the packet ahead of those already queued, so it is dequeued
            // first; an empty queue then returns null.
            store.InsertEventFront(urgent);
            store.InsertStateVariable("session", "42");

            Assert.Equal(3, store.EventsSize());
            Assert.Equal("42", store.RetrieveStateVariable("session"));
            Assert.Null(store.RetrieveStateVariable("visit"));
            // EventData is JSON that holds state variables under a "state" object.
            Assert.Equal("42", (string)JsonNode.Parse(store.EventData.ToString())["state"]["session"]);
            Assert.Same(urgent, store.DequeueEvent());
            Assert.Same(first, store.DequeueEvent());
            Assert.Same(second, store.DequeueEvent());
            Assert.Null(store.DequeueEvent());
        }

        [Fact]
        public void ANewStoreOnTheSameFileSeesWhatTheFirstHolds()
        {
            var packet = new WebtrendsDataPacket();
            var first = new WebtrendsDataStoreFileBased(null);
            first.InsertEvent(packet);
            first.InsertStateVariable("visit", "7");
            // After Close, a second store opened on the same folder reads back the packet and the
            // state variable. The packet is compared by its text rather than as the same object.
            first.Close();

            var second = new WebtrendsDataStoreFileBased(null);

            Assert.Equal(1, second.EventsSize());
            Assert.Equal("7", second.RetrieveStateVariable("visit"));
            Assert.Equal(packet.ToString(), second.DequeueEvent().ToString());
        }

        [Fact]
        public void AManagedSubclassReachesTheSameStoreThroughTheNonVirtualPath()
        {
            var store = new CountingStore();

            store.InsertEvent(new WebtrendsDataPacket());

            Assert.Equal(1, store.Inserted);
            Assert.Equal(1, store.EventsSize());
        }

        [Fact]
        public void TheDatabaseStoreMakesItsTablesAndUpgrades()
        {
            // The constructor only sets the path, so the folder must be created before the
            // database is opened.
            Directory.CreateDirectory(StandInDevice.FilesDir);
            var db = SQLiteDatabase.OpenOrCreateDatabase(Path.Combine(StandInDevice.FilesDir, "webtrends.db"), null);
            var store = new WebtrendsDataStore(null);
            // Creates the old retry table ahead of time so the upgrade has a table to drop; after
            // the upgrade it has no columns.
            db.ExecSQL($"CREATE TABLE {WT_DB_Constants.V1UpgradeTablesOldRetry} (id INTEGER)");

            store.OnCreate(db);
            Assert.Equal(WebtrendsDataStore.InterfaceConsts.MainQueueTableFrom, Columns(db, WT_DB_Constants.EventTableName));
            Assert.Equal(WT_DB_Constants.StateVarTableFrom, Columns(db, WT_DB_Constants.StateVarTableName));

            store.OnUpgrade(db, 2, 3);
            Assert.Equal(3, db.Version);
            Assert.Empty(Columns(db, WT_DB_Constants.V1UpgradeTablesOldRetry));
            db.Close();
        }

        private static List<string> Columns(SQLiteDatabase db, string table)
        {
            var cursor = db.RawQuery($"SELECT name FROM pragma_table_info('{table}')", null);
            var names = new List<string>();
            while (cursor.MoveToNext())
            {
                names.Add(cursor.GetString(0));
            }
            return names;
        }

        [Fact]
        public void TheIdentityServiceMakesEachIdOnce()
        {
            var identity = new WebtrendsIdentityService(new WebtrendsDataCollector());

            var custom = identity.GetConfiguredUniqueId(WebtrendsIdMethod.CustomId);
            var hash = identity.GetConfiguredUniqueId(WebtrendsIdMethod.HashId);

            // Asking again with the same method returns the id made the first time, and the two
            // methods give different ids.
            Assert.Equal(custom, identity.GetConfiguredUniqueId(WebtrendsIdMethod.CustomId));
            Assert.Equal(hash, identity.GetConfiguredUniqueId(WebtrendsIdMethod.HashId));
            Assert.NotEqual(custom, hash);
        }

        [Fact]
        public void TheParameterFactoryFillsAJavaMap()
        {
            var map = Factory.Hydrated(new JavaDictionary<string, string>());
            Assert.Equal("Tickets", map["wt.ti"]);
            Assert.Equal("wt.ti=Tickets&wt.custom=a+b".Length, Factory.Length(map));
            Assert.Equal("a+b%26c", Factory.Encode("a b&c"));

            Assert.Empty(Factory.Hydrated(new Dictionary<string, string>()));

            Factory.UserAgent = "Wallet/2";
            Assert.Equal("Wallet/2", Factory.UserAgent);

            var config = new WebtrendsConfig();
            config.SetConfigSetting("wt_dc_app_name", "Wallet", false);
            var parameters = Factory.Parameters(config);
            Assert.Equal("v", parameters["k"]);
            Assert.Equal("APPLICATION_START", parameters["wt.dl"]);
            Assert.Equal("Wallet", parameters["wt.a_nm"]);
        }

        [Fact]
        public void TheBatteryCheckHoldsAtOrAboveItsThreshold()
        {
            var context = new Activity();
            var battery = new WebtrendsAndroidBatteryCheck(context, 20);

            // The threshold is 20 and the scale 100, so level 19 fails and 20 passes: the check
            // holds at the threshold and above it.
            foreach (var (level, ok) in new[] { (55, true), (19, false), (20, true) })
            {
                battery.OnReceive(context, new Intent(Intent.ActionBatteryChanged).PutExtra(BatteryManager.ExtraLevel, level).PutExtra(BatteryManager.ExtraScale, 100));
                Assert.Equal(ok, battery.IsOk);
            }
        }

        [Fact]
        public void TheConnectivityCheckFollowsTheDevice()
        {
            var network = new WebtrendsAndroidConnectivityCheck(new Activity());
            try
            {
                // IsOk follows the flag each time it is read. The finally block sets it back so
                // later tests see a connected device.
                StandInDevice.IsConnected = true;
                Assert.True(network.IsOk);
                StandInDevice.IsConnected = false;
                Assert.False(network.IsOk);
            }
            finally
            {
                StandInDevice.IsConnected = true;
            }
        }
    }
}
