// Builds the local server (stubs/Server): the app's REST back end (working replacement), the sign-in service (plain stand-in),
// the IoT ingest of active tracking (working replacement) and the newer app's credential store (plain stand-in), all under
// /cirrusapi/service/ on 127.0.0.1.
// Tests start it in-process with ServerApp.StartAsync() and read what it stored through ServerApp.StoreOf(app).
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Stubs.Server
{
    public static class ServerApp
    {
        /// <summary>Path prefix every endpoint is served under.</summary>
        public const string ServicePrefix = "/cirrusapi/service";

        /// <summary>The seed file copied beside the program.</summary>
        public static string DefaultSeedFile => Path.Combine(AppContext.BaseDirectory, "seed.json");

        public static WebApplication Build(string[] args, string seedFile = null)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions
            {
                Args = args,
                ContentRootPath = AppContext.BaseDirectory
            });
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.Services.AddSingleton(ServerStore.Load(seedFile ?? DefaultSeedFile));

            var app = builder.Build();

            // The app joins URL parts itself and can leave a doubled slash (".../service//token"); collapse them before routing.
            app.Use((context, next) =>
            {
                var path = context.Request.Path.Value;
                if (path != null && path.Contains("//"))
                {
                    while (path.Contains("//"))
                        path = path.Replace("//", "/");
                    context.Request.Path = new PathString(path);
                }
                return next(context);
            });
            app.UseRouting();

            var service = app.MapGroup(ServicePrefix);
            SignInEndpoints.Map(service);
            ActiveTrackingEndpoints.Map(service);
            BackendEndpoints.Map(service);
            CredentialStoreEndpoints.Map(service);
            return app;
        }

        /// <summary>Starts a server on a free port of 127.0.0.1; BaseUrl is like "http://127.0.0.1:PORT/".</summary>
        public static async Task<(WebApplication App, string BaseUrl)> StartAsync(string seedFile = null)
        {
            var app = Build(new[] { "--urls", "http://127.0.0.1:0", "--hostBuilder:reloadConfigOnChange=false" }, seedFile);
            await app.StartAsync();
            var address = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
            return (app, address.TrimEnd('/') + "/");
        }

        /// <summary>The in-memory store of a running server: seed data plus everything the app sent.</summary>
        public static ServerStore StoreOf(WebApplication app)
        {
            return app.Services.GetRequiredService<ServerStore>();
        }
    }
}
