/*
 * At startup, maps each creatable type whose name ends in Service to its interfaces as a lazy
 * singleton, and registers the shared user-dialog instance.
 */
using MvvmCross.Platform;
using MvvmCross.Platform.IoC;
using MvvmCross.Core.ViewModels;
using Acr.UserDialogs;

namespace IOTConnected
{
	public class App 
		: MvxApplication
	{

		public override void Initialize()
		{

			CreatableTypes()
				.EndingWith("Service")
				.AsInterfaces()
				.RegisterAsLazySingleton();

			Mvx.RegisterSingleton<IUserDialogs> (() => UserDialogs.Instance);

			
		}
	}
}
