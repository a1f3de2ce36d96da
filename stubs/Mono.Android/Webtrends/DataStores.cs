// Stand-in for the Java side of the analytics SDK's event stores (com.webtrends.mobile.analytics;
// not available here). Plain: WebtrendsDataStoreFileBased keeps its packets and state variables in
// one JSON file, webtrends_store.json in the stand-in device's files folder, so a new store on the
// same file sees them; WebtrendsDataStore makes its tables in the database it is given.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Android.Runtime;

namespace Com.Webtrends.Mobile.Analytics
{
    internal interface IWebtrendsLogger
    {
    }

    internal interface IWebtrendsMonitorChecker
    {
        bool isOk();
    }

    internal interface IWebtrendsDataStore
    {
        void insertEvent(WebtrendsDataPacket packet);
        void insertEventFront(WebtrendsDataPacket packet);
        WebtrendsDataPacket dequeueEvent();
        int eventsSize();
        void insertStateVariable(string name, string value);
        string retrieveStateVariable(string name);
        JsonObject getEventData();
        void close();
    }

    internal class WebtrendsDataCollector
    {
        internal readonly string VisitorId = Guid.NewGuid().ToString("N");
        internal readonly string SessionId = Guid.NewGuid().ToString("N");
        internal readonly long SessionStart = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

        public WebtrendsDataCollector()
        {
        }
    }

    /// A packet of event data; each has its own id, which its toString shows.
    internal class WebtrendsDataPacket
    {
        internal string Id = Guid.NewGuid().ToString("N");

        public WebtrendsDataPacket()
        {
        }

        public override string ToString() => $"WebtrendsDataPacket[{Id}]";
    }

    internal class WebtrendsDataStoreFileBased : IWebtrendsDataStore
    {
        private readonly string _file;
        private readonly List<WebtrendsDataPacket> _events = new List<WebtrendsDataPacket>();
        private readonly Dictionary<string, string> _state = new Dictionary<string, string>();

        public WebtrendsDataStoreFileBased(IWebtrendsLogger logger)
        {
            _file = Path.Combine(global::Android.OS.StandInDevice.FilesDir, "webtrends_store.json");
            if (File.Exists(_file))
            {
                var saved = JsonNode.Parse(File.ReadAllText(_file));
                _events.AddRange(saved["events"].AsArray().Select(id => new WebtrendsDataPacket { Id = (string)id }));
                foreach (var entry in saved["state"].AsObject())
                {
                    _state[entry.Key] = (string)entry.Value;
                }
            }
        }

        public void insertEvent(WebtrendsDataPacket packet) => Change(() => _events.Add(packet));

        public void insertEventFront(WebtrendsDataPacket packet) => Change(() => _events.Insert(0, packet));

        public WebtrendsDataPacket dequeueEvent()
        {
            var first = _events.FirstOrDefault();
            if (first != null)
            {
                Change(() => _events.RemoveAt(0));
            }
            return first;
        }

        public int eventsSize() => _events.Count;

        public void insertStateVariable(string name, string value) => Change(() => _state[name] = value);

        public string retrieveStateVariable(string name) => _state.TryGetValue(name, out var value) ? value : null;

        public JsonObject getEventData()
        {
            var state = new JsonObject();
            foreach (var entry in _state)
            {
                state[entry.Key] = entry.Value;
            }
            return new JsonObject { ["events"] = new JsonArray(_events.Select(p => (JsonNode)p.Id).ToArray()), ["state"] = state };
        }

        public void close() => Save();

        private void Change(Action change)
        {
            change();
            Save();
        }

        private void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_file));
            File.WriteAllText(_file, getEventData().ToJsonString());
        }
    }

    internal sealed class WebtrendsDataStore : Db.WT_DB_Constants
    {
        public const int DATABASE_VERSION = 3;

        public WebtrendsDataStore(IWebtrendsLogger logger)
        {
        }

        public void onCreate(global::Android.Database.Sqlite.SQLiteDatabase db)
        {
            db.ExecSQL($"CREATE TABLE IF NOT EXISTS {EVENT_TABLE_NAME} ({URI} TEXT, {PAYLOAD} TEXT, {UTC} INTEGER, {RETRY_COUNT} INTEGER, {RESPONSE_CODE} INTEGER)");
            db.ExecSQL($"CREATE INDEX IF NOT EXISTS {EVENT_IDX_NAME} ON {EVENT_TABLE_NAME} ({UTC})");
            db.ExecSQL($"CREATE TABLE IF NOT EXISTS {STATE_VAR_TABLE_NAME} ({STATE_VAR_NAME} TEXT PRIMARY KEY, {STATE_VAR_VALUE} TEXT)");
        }

        /// Retires the old retry table, makes what the new version has and records that version.
        public void onUpgrade(global::Android.Database.Sqlite.SQLiteDatabase db, int oldVersion, int newVersion)
        {
            db.ExecSQL($"DROP TABLE IF EXISTS {V1_UPGRADE_TABLES_OLD_RETRY}");
            onCreate(db);
            db.Version = newVersion;
        }
    }
}

namespace Com.Webtrends.Mobile.Analytics.Db
{
    /// The tables' names and the columns read from each.
    internal abstract class WT_DB_Constants
    {
        public const string EVENT_IDX_NAME = "idxl_webtrends_events";
        public const string EVENT_TABLE_NAME = "tbl_webtrends_events";
        public const string PAYLOAD = "querystring_payload";
        public const string RESPONSE_CODE = "response_code";
        public const string RETRY_COUNT = "retry_count";
        public const string STATE_VAR_NAME = "state_var_name";
        public const string STATE_VAR_TABLE_NAME = "tbl_webtrends_state_vars";
        public const string STATE_VAR_VALUE = "state_var_value";
        public const string URI = "wt_app_uri";
        public const string UTC = "event_utc";
        public const string V1_UPGRADE_TABLES_OLD_RETRY = "tbl_webtrends_retry_events";

        public static readonly string[] MAIN_QUEUE_TABLE_FROM = { URI, PAYLOAD, UTC, RETRY_COUNT, RESPONSE_CODE };
        public static readonly string[] STATE_VAR_TABLE_FROM = { STATE_VAR_NAME, STATE_VAR_VALUE };
    }
}
