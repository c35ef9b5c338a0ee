using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using MvvmCross.Platform;
using OnTrack.Tests.Core;
using Plugin.CirrusAuthenticator;
using Stubs.Server;

namespace OnTrack.Tests.Assets
{
    /// <summary>
    /// The asset jobs' common start: stubs/Server in-process, the core's services, the app's local-server setting,
    /// tech1 signed in, and a presenter that keeps the view models the jobs show or close.
    /// </summary>
    public abstract class AssetJobs : Xunit.IAsyncLifetime
    {
        protected WebApplication Server;
        protected Presenter Shown;
        protected PhoneNetwork Network;

        public async Task InitializeAsync()
        {
            var started = await ServerApp.StartAsync();
            Server = started.App;
            var uri = new Uri(started.BaseUrl);
            // The phone has started the app's process (dates are formatted through the application context).
            if (Android.App.Application.Context == null)
                Android.App.AndroidHost.Start<Android.App.Application>();
            CoreServices.Register();
            // The phone's own device manager (number separators, app name) rather than defaults.
            Mvx.RegisterSingleton<OnTrack.Utility.IDeviceManager>(new OnTrack.Droid.Utility.DeviceManager());
            Network = new PhoneNetwork();
            Mvx.RegisterSingleton<Acr.MvvmCross.Plugins.Network.INetworkService>(Network);
            var folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ontrack-assets-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            Plugin.Settings.CrossSettings.Folder = folder;
            Keystore.Plugin.CrossKeystore.Folder = folder;
            Shown = new Presenter();
            Mvx.RegisterSingleton<IMvxViewPresenter>(Shown);
            OnTrack.OTConfiguration.LoadCustomConfiguration(uri.Host, uri.Port.ToString());
            await CirrusAuthenticator.FetchCirrusToken("tech1", "OnTrack#1", OnTrack.OTUtilities.GetLoginURL(), "test-consumer-key");
            // Who the login screen leaves signed in.
            OnTrack.OTUtilities.UserName = "tech1";
            OnTrack.OTUtilities.EmployeeId = "2001";
        }

        public async Task DisposeAsync()
        {
            CirrusAuthenticator.Logout();
            OnTrack.OTUtilities.UserName = null;
            OnTrack.OTUtilities.EmployeeId = null;
            await Server.StopAsync();
        }

        protected ServerStore Store => ServerApp.StoreOf(Server);

        /// <summary>The view model made as the presenter would: constructor from the container, Init by argument name, then Start.</summary>
        protected static T Load<T>(object arguments = null) where T : IMvxViewModel
            => (T)new MvxViewModelLoader().LoadViewModel(new MvxViewModelRequest<T>(arguments), null);

        /// <summary>The screen a job showed last as type T, made from the request the presenter got.</summary>
        protected T Next<T>() where T : IMvxViewModel
            => (T)new MvxViewModelLoader().LoadViewModel(Shown.Last(typeof(T)), null);

        /// <summary>Polls until the condition holds, at most ten seconds.</summary>
        protected static async Task<bool> Until(Func<bool> condition)
        {
            for (var i = 0; i < 200; i++)
            {
                if (condition())
                    return true;
                await Task.Delay(50);
            }
            return condition();
        }

        /// <summary>The phone's radio: on unless a test turns it off.</summary>
        public class PhoneNetwork : Acr.MvvmCross.Plugins.Network.NetworkService
        {
            public bool Off;

            public override bool IsConnected => !Off && base.IsConnected;
        }

        public class Presenter : IMvxViewPresenter
        {
            public readonly List<MvxViewModelRequest> Requests = new List<MvxViewModelRequest>();

            public void Show(MvxViewModelRequest request) { lock (Requests) Requests.Add(request); }

            public void ChangePresentation(MvxPresentationHint hint) { }

            public void Close(IMvxViewModel viewModel) { }

            public MvxViewModelRequest Last(Type type)
            {
                lock (Requests)
                    return Requests.FindLast(r => r.ViewModelType == type);
            }
        }
    }
}
