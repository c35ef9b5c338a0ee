// Entry point of the local server (stubs/Server). It stands in for the app's REST back end (working replacement), the sign-in
// service (plain stand-in), the IoT ingest of active tracking (working replacement) and the newer app's credential store (plain
// stand-in). Start it with
//   dotnet run --project stubs/Server -- --urls http://127.0.0.1:5080
// and point the app's local-server setting at 127.0.0.1:5080. An optional "--seed <file>" names another seed file.
using System;

namespace Stubs.Server
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string seedFile = null;
            var rest = new System.Collections.Generic.List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--seed" && i + 1 < args.Length)
                    seedFile = args[++i];
                else
                    rest.Add(args[i]);
            }

            var app = ServerApp.Build(rest.ToArray(), seedFile);
            app.Run();
        }
    }
}
