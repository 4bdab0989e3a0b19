// Stand-in for the cloud service that the SDK talks to: a small in-memory server answering the
// REST calls of the SDK's jobs (see README). Start: dotnet run --project stubs/Server -- --urls http://127.0.0.1:5080
// Options: --OrgId, --ApiKey, --ApiSecret (the credentials the admin login accepts), --Seed (a seed file).
using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;

namespace Velletra.Server
{
    public static class ServerProgram
    {
        public static Task Main(string[] args) => Build(args).RunAsync();

        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            var config = builder.Configuration;
            var store = new Store(config["OrgId"] ?? "localhost", config["ApiKey"] ?? "demo-key", config["ApiSecret"] ?? "demo-secret");
            store.LoadSeed(config["Seed"] ?? Path.Combine(AppContext.BaseDirectory, "seed.json"));
            builder.Services.AddSingleton(store);
            builder.Services.AddSingleton<LiveEndpoint>();

            var app = builder.Build();
            RestEndpoints.Map(app, store);
            RestUserEndpoints.Map(app, store);
            RestRoomContentEndpoints.Map(app, store, app.Services.GetRequiredService<LiveEndpoint>());
            app.Services.GetRequiredService<LiveEndpoint>().Map(app, store);
            NotifyEndpoint.Map(app, store);
            return app;
        }
    }
}
