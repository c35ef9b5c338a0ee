using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using OnTrack.Utility;
using Plugin.CirrusAuthenticator;
using Stubs.Server;
using Xunit;

namespace OnTrack.Tests.Sync
{
    /// <summary>
    /// stubs/Server started in-process, the core registered as Setup does, signed in as tech1 the way the login screen does.
    /// </summary>
    public abstract class SyncServer : IAsyncLifetime
    {
        protected WebApplication Server;
        protected ServerStore Store;

        public async Task InitializeAsync()
        {
            var started = await ServerApp.StartAsync();
            Server = started.App;
            Store = ServerApp.StoreOf(Server);
            var uri = new Uri(started.BaseUrl);
            Core.CoreServices.Register();
            var folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ontrack-sync-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            Plugin.Settings.CrossSettings.Folder = folder;
            Keystore.Plugin.CrossKeystore.Folder = folder;
            OTConfiguration.LoadCustomConfiguration(uri.Host, uri.Port.ToString());
            App.IsOTUnsyncedJobInProgress = false;
            App.IsOTUnsyncedJobRequested = false;
            await CirrusAuthenticator.FetchCirrusToken("tech1", "OnTrack#1", OTUtilities.GetLoginURL(), "test-consumer-key");
            OTUtilities.UserName = "tech1";
        }

        public async Task DisposeAsync()
        {
            // Paged requests still queued would otherwise run on into the next test.
            MvvmCross.Platform.Mvx.Resolve<OnTrack.ServiceAccessLayer.IAPIManagerService>().ClearApiQueue();
            CirrusAuthenticator.Logout();
            // The signed-in user is cached in statics; the next test reads it afresh.
            OTUtilities.UserName = null;
            OTUtilities.EmployeeId = null;
            await Server.StopAsync();
        }

        /// <summary>Records what the view models ask the presenter to show.</summary>
        protected class Presenter : MvvmCross.Core.Views.IMvxViewPresenter
        {
            public readonly System.Collections.Generic.List<MvvmCross.Core.ViewModels.MvxViewModelRequest> Shown = new System.Collections.Generic.List<MvvmCross.Core.ViewModels.MvxViewModelRequest>();

            public void Show(MvvmCross.Core.ViewModels.MvxViewModelRequest request) { lock (Shown) Shown.Add(request); }

            public void ChangePresentation(MvvmCross.Core.ViewModels.MvxPresentationHint hint) { }

            public void Close(MvvmCross.Core.ViewModels.IMvxViewModel viewModel) { }
        }

        /// <summary>Waits up to ten seconds for what a job fired without awaiting.</summary>
        protected static async Task<bool> Until(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++)
                await Task.Delay(100);
            return done();
        }
    }
}
