// Stand-in for the wallet's backend server: what it answers from (a JSON data file of users with
// their password, title, names and tickets, the stations and a seed secret) and what it keeps
// (the device registered per user, Delay Repay cases and feedback).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace TicketApi
{
    public class TicketApiStore
    {
        private readonly JsonObject _data;
        private readonly Dictionary<string, Device> _devices = new Dictionary<string, Device>(StringComparer.OrdinalIgnoreCase);
        private int _nextCase = 1;

        public TicketApiStore(string dataFile)
        {
            _data = JsonNode.Parse(File.ReadAllText(dataFile)).AsObject();
        }

        public List<JsonObject> Cases { get; } = new List<JsonObject>();

        public List<JsonObject> Feedback { get; } = new List<JsonObject>();

        public JsonObject FindUser(string email)
        {
            return _data["Users"].AsArray().Select(u => u.AsObject())
                .FirstOrDefault(u => string.Equals((string)u["Email"], email, StringComparison.OrdinalIgnoreCase));
        }

        public JsonObject Login(string email, string password)
        {
            var user = FindUser(email);
            if (user == null || (string)user["Password"] != password)
            {
                return Answer(false, 1, $"No user {email} with that password");
            }
            var answer = Answer(true, 0, null);
            answer["Response"] = new JsonObject
            {
                ["Email"] = (string)user["Email"],
                ["FirstName"] = (string)user["FirstName"],
                ["LastName"] = (string)user["LastName"],
                ["Title"] = (string)user["Title"],
                ["UserId"] = _data["Users"].AsArray().IndexOf(user) + 1
            };
            return answer;
        }

        public JsonObject SetDevice(string email, string guid, string description)
        {
            lock (_devices)
            {
                if (FindUser(email) == null)
                {
                    return Answer("false", 1, $"No user {email}");
                }
                description = WebUtility.UrlDecode(description);
                _devices[email] = new Device { Guid = guid, Description = description };
                Console.WriteLine($"TicketApi: device '{description}' ({guid}) registered for {email}");
                return Answer("true", 0, $"Device {description} registered");
            }
        }

        public Device DeviceOf(string email)
        {
            lock (_devices)
            {
                return _devices.TryGetValue(email, out var device) ? device : null;
            }
        }

        public JsonObject Tickets(string email, string guid, DateTime today)
        {
            var user = FindUser(email);
            var device = DeviceOf(email);
            if (user == null || device == null || device.Guid != guid)
            {
                return Answer(false, 2, $"No device {guid} registered for {email}");
            }
            var answer = Answer(true, 0, null);
            answer["Tickets"] = ResolveDates(user["Tickets"] ?? new JsonArray(), today);
            return answer;
        }

        /// Each day's seed is the first 16 bytes of HMAC-SHA256(secret, date); valid for that day.
        public JsonObject Seeds(DateTime today)
        {
            var secret = Encoding.UTF8.GetBytes((string)_data["SeedSecret"]);
            var seeds = new JsonArray();
            for (int day = -1; day <= 1; day++)
            {
                var date = today.AddDays(day);
                var hash = HMACSHA256.HashData(secret, Encoding.UTF8.GetBytes(date.ToString("yyyy-MM-dd")));
                seeds.Add(new JsonObject
                {
                    ["SeedValue"] = Convert.ToBase64String(hash, 0, 16),
                    ["ValidFromDate"] = date.ToString("s"),
                    ["ValidToDate"] = date.AddDays(1).ToString("s")
                });
            }
            return new JsonObject { ["Success"] = true, ["FromCache"] = false, ["Seeds"] = seeds };
        }

        public JsonObject Stations()
        {
            var list = new JsonArray();
            foreach (var station in _data["Stations"].AsArray())
            {
                list.Add(new JsonArray(station.DeepClone()));
            }
            return new JsonObject { ["Success"] = true, ["StationList"] = list };
        }

        /// A case is accepted when its contact is a known user and its ticket reference is one
        /// of that user's bookings; it then gets a new reference.
        public JsonObject DelayRepay(JsonObject request)
        {
            var email = (string)request["Contact"]?["EmailAddress"];
            var reference = (string)request["Case"]?["TicketReference"];
            var user = email == null ? null : FindUser(email);
            bool known = user != null && reference != null
                && (user["Tickets"]?.AsArray() ?? new JsonArray()).Any(t => (string)t["BookingRef"] == reference);

            lock (Cases)
            {
                var answer = new JsonObject { ["Id"] = Guid.Empty, ["Reference"] = null, ["Success"] = known };
                if (known)
                {
                    answer["Id"] = Guid.NewGuid();
                    answer["Reference"] = $"DR{_nextCase++:D6}";
                    request["Reference"] = (string)answer["Reference"];
                    Cases.Add(request);
                    Console.WriteLine($"TicketApi: Delay Repay case {answer["Reference"]} for {email}, booking {reference}");
                }
                return answer;
            }
        }

        public string ReceiveFeedback(JsonObject email)
        {
            lock (Feedback)
            {
                Feedback.Add(email);
            }
            Console.WriteLine($"TicketApi: feedback from {email["Name"]} <{email["EmailAddress"]}>: {email["FeedbackText"]}");
            return $"Thank you {email["Name"]}, your feedback was received";
        }

        private static JsonObject Answer<T>(T success, int code, string message)
        {
            return new JsonObject { ["Success"] = JsonValue.Create(success), ["Code"] = code, ["Message"] = message };
        }

        private static readonly JsonSerializerOptions Relaxed = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        private static readonly Regex RelativeDate = new Regex(@"""today([+-]\d+)?(T\d\d:\d\d(:\d\d)?)?""");

        /// Dates in the data file may be written relative to the day they are served:
        /// "today", "today+2", "today-1T09:30".
        private static JsonNode ResolveDates(JsonNode node, DateTime today)
        {
            var json = RelativeDate.Replace(node.ToJsonString(Relaxed), match =>
            {
                var date = today.AddDays(match.Groups[1].Success ? int.Parse(match.Groups[1].Value) : 0);
                if (match.Groups[2].Success)
                {
                    date += TimeSpan.Parse(match.Groups[2].Value.Substring(1), CultureInfo.InvariantCulture);
                }
                return $"\"{date:s}\"";
            });
            return JsonNode.Parse(json);
        }

        public class Device
        {
            public string Guid { get; set; }
            public string Description { get; set; }
        }
    }
}
