// Stand-in for the wallet's backend server: an ASP.NET Core minimal API serving the routes that
// Wallet.Core calls, from the JSON data file named as the first argument.
// Start: dotnet run --project stubs/TicketApi -- "$PWD/stubs/TicketApi/sample-data.json" --urls http://127.0.0.1:5080
// The wallet reaches it as its HTTP proxy: Kestrel serves the absolute-form requests a proxy
// receives (GET http://api.dev.example/api/...) on the same routes.
using System;
using System.IO;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace TicketApi
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Build(args[0], args[1..]).Run();
        }

        public static WebApplication Build(string dataFile, params string[] args)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
            var store = new TicketApiStore(dataFile);
            builder.Services.AddSingleton(store);
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            var app = builder.Build();

            app.MapGet("/api/Worldline/GetUserDetails", (string emailAddress, string password) =>
                Json(store.Login(emailAddress, password)));
            app.MapGet("/api/Worldline/SetDeviceId/{email}/{guid}/{description}", (string email, string guid, string description) =>
                Json(store.SetDevice(email, guid, description)));
            app.MapGet("/api/Worldline/GetTickets/{email}/{guid}", (string email, string guid) =>
                Json(store.Tickets(email, guid, DateTime.Today)));
            app.MapGet("/api/Worldline/GetTime", () => DateTime.Now.ToString("s"));
            app.MapGet("/api/GetWatermarkSeed", () => Json(store.Seeds(DateTime.Today)));
            app.MapGet("/api/GetTrainStations", () => Json(store.Stations()));
            app.MapPost("/api/DelayRepay", (JsonObject request) => Json(store.DelayRepay(request)));
            app.MapPost("/api/Feedback", (JsonObject email) => store.ReceiveFeedback(email));
            return app;
        }

        private static IResult Json(JsonObject answer)
        {
            return Results.Content(answer.ToJsonString(), "application/json");
        }
    }
}
