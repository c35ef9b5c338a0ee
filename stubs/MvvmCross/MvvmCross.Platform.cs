// Stands in for MvvmCross 4 (namespace MvvmCross.Platform): a working replacement of the static Mvx entry to the
// IoC container (MvvmCross.Platform.IoC.cs) and its trace.
using System;
using MvvmCross.Platform.IoC;

namespace MvvmCross.Platform
{
    public static class Mvx
    {
        static IMvxIoCProvider Ioc => MvxSimpleIoCContainer.Instance;

        public static bool CanResolve<T>() where T : class => Ioc.CanResolve<T>();

        public static bool CanResolve(Type type) => Ioc.CanResolve(type);

        public static T Resolve<T>() where T : class => Ioc.Resolve<T>();

        public static object Resolve(Type type) => Ioc.Resolve(type);

        public static bool TryResolve<T>(out T resolved) where T : class => Ioc.TryResolve(out resolved);

        public static void RegisterType<TInterface, TType>() where TInterface : class where TType : class, TInterface
            => Ioc.RegisterType<TInterface, TType>();

        public static void RegisterType<TInterface>(Func<TInterface> constructor) where TInterface : class
            => Ioc.RegisterType(constructor);

        public static void RegisterType(Type tInterface, Type tType) => Ioc.RegisterType(tInterface, tType);

        public static void RegisterType(Type tInterface, Func<object> constructor) => Ioc.RegisterType(tInterface, constructor);

        public static void RegisterSingleton<TInterface>(TInterface service) where TInterface : class
            => Ioc.RegisterSingleton(service);

        public static void RegisterSingleton<TInterface>(Func<TInterface> serviceConstructor) where TInterface : class
            => Ioc.RegisterSingleton(serviceConstructor);

        public static void RegisterSingleton(Type tInterface, object service) => Ioc.RegisterSingleton(tInterface, service);

        public static void RegisterSingleton(Type tInterface, Func<object> serviceConstructor) => Ioc.RegisterSingleton(tInterface, serviceConstructor);

        public static void ConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface
            => Ioc.RegisterSingleton<TInterface>(Ioc.IoCConstruct<TType>());

        public static void LazyConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface
            => Ioc.RegisterSingleton<TInterface>(() => Ioc.IoCConstruct<TType>());

        public static T IocConstruct<T>() where T : class => Ioc.IoCConstruct<T>();

        public static object IocConstruct(Type type) => Ioc.IoCConstruct(type);

        public static void Trace(string message, params object[] args)
        {
            // This stub writes the message straight to debug output with an "mvx: " prefix.
            // MvvmCross instead sends it through its registered trace at diagnostic level.
            System.Diagnostics.Debug.WriteLine("mvx: " + (args == null || args.Length == 0 ? message : string.Format(message, args)));
        }
    }
}
