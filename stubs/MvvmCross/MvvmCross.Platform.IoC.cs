// Stands in for MvvmCross 4 (namespace MvvmCross.Platform.IoC): a working replacement of its IoC container.
// Registrations are a map from a service type to a maker; singletons are made once (lazily when given as a
// factory), and types made by the container get their constructor arguments resolved from it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MvvmCross.Platform.IoC
{
    public interface IMvxIoCProvider
    {
        bool CanResolve<T>() where T : class;

        bool CanResolve(Type type);

        T Resolve<T>() where T : class;

        object Resolve(Type type);

        bool TryResolve<T>(out T resolved) where T : class;

        bool TryResolve(Type type, out object resolved);

        void RegisterType<TInterface, TToConstruct>() where TInterface : class where TToConstruct : class, TInterface;

        void RegisterType<TInterface>(Func<TInterface> constructor) where TInterface : class;

        void RegisterType(Type tInterface, Type tConstruct);

        void RegisterType(Type tInterface, Func<object> constructor);

        void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class;

        void RegisterSingleton<TInterface>(Func<TInterface> theConstructor) where TInterface : class;

        void RegisterSingleton(Type tInterface, object theObject);

        void RegisterSingleton(Type tInterface, Func<object> theConstructor);

        T IoCConstruct<T>() where T : class;

        object IoCConstruct(Type type);
    }

    public class MvxSimpleIoCContainer : IMvxIoCProvider
    {
        static IMvxIoCProvider instance;

        readonly object gate = new object();
        readonly Dictionary<Type, Func<object>> makers = new Dictionary<Type, Func<object>>();

        /// <summary>The container Mvx uses; made on first use.</summary>
        public static IMvxIoCProvider Instance
        {
            get { return instance ?? Initialize(); }
        }

        /// <summary>Starts a new, empty container and makes it the one Mvx uses.</summary>
        public static IMvxIoCProvider Initialize()
        {
            instance = new MvxSimpleIoCContainer();
            return instance;
        }

        Func<object> MakerOf(Type type)
        {
            lock (gate)
            {
                Func<object> maker;
                return makers.TryGetValue(type, out maker) ? maker : null;
            }
        }

        void Put(Type type, Func<object> maker)
        {
            lock (gate)
            {
                makers[type] = maker;
            }
        }

        public bool CanResolve<T>() where T : class => CanResolve(typeof(T));

        public bool CanResolve(Type type) => MakerOf(type) != null;

        public T Resolve<T>() where T : class => (T)Resolve(typeof(T));

        public object Resolve(Type type)
        {
            var maker = MakerOf(type);
            if (maker == null)
            {
                // This stub throws InvalidOperationException for an unregistered type, where
                // MvvmCross throws its own MvxIoCResolveException.
                throw new InvalidOperationException("Failed to resolve type " + type.FullName);
            }
            return maker();
        }

        public bool TryResolve<T>(out T resolved) where T : class
        {
            object value;
            var found = TryResolve(typeof(T), out value);
            resolved = value as T;
            return found;
        }

        public bool TryResolve(Type type, out object resolved)
        {
            var maker = MakerOf(type);
            resolved = maker?.Invoke();
            return maker != null;
        }

        public void RegisterType<TInterface, TToConstruct>() where TInterface : class where TToConstruct : class, TInterface
            => RegisterType(typeof(TInterface), typeof(TToConstruct));

        public void RegisterType<TInterface>(Func<TInterface> constructor) where TInterface : class
            => Put(typeof(TInterface), () => constructor());

        public void RegisterType(Type tInterface, Type tConstruct) => Put(tInterface, () => IoCConstruct(tConstruct));

        public void RegisterType(Type tInterface, Func<object> constructor) => Put(tInterface, constructor);

        public void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class
            => RegisterSingleton(typeof(TInterface), (object)theObject);

        public void RegisterSingleton<TInterface>(Func<TInterface> theConstructor) where TInterface : class
            => RegisterSingleton(typeof(TInterface), () => (object)theConstructor());

        public void RegisterSingleton(Type tInterface, object theObject) => Put(tInterface, () => theObject);

        public void RegisterSingleton(Type tInterface, Func<object> theConstructor)
        {
            var lazy = new Lazy<object>(theConstructor);
            Put(tInterface, () => lazy.Value);
        }

        public T IoCConstruct<T>() where T : class => (T)IoCConstruct(typeof(T));

        /// <summary>
        /// Uses the public constructor with the most parameters that the container can fill.
        /// </summary>
        public object IoCConstruct(Type type)
        {
            var constructors = type.GetConstructors(BindingFlags.Public | BindingFlags.Instance)
                .OrderByDescending(c => c.GetParameters().Length);
            foreach (var constructor in constructors)
            {
                var parameters = constructor.GetParameters();
                if (parameters.All(p => CanResolve(p.ParameterType)))
                {
                    return constructor.Invoke(parameters.Select(p => Resolve(p.ParameterType)).ToArray());
                }
            }
            // MvvmCross reports a type it cannot construct with MvxIoCResolveException, not
            // InvalidOperationException as here.
            throw new InvalidOperationException("Failed to construct " + type.FullName + ": no constructor whose parameters are all registered");
        }
    }

    public class ServiceTypeAndImplementationTypePair
    {
        public ServiceTypeAndImplementationTypePair(List<Type> serviceTypes, Type implementationType)
        {
            ServiceTypes = serviceTypes;
            ImplementationType = implementationType;
        }

        public List<Type> ServiceTypes { get; private set; }

        public Type ImplementationType { get; private set; }
    }

    public static class MvxTypeExtensions
    {
        /// <summary>Public, non-abstract classes of the assembly that have a public constructor.</summary>
        public static IEnumerable<Type> CreatableTypes(this Assembly assembly)
        {
            return assembly.GetTypes()
                .Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters && (t.IsPublic || t.IsNestedPublic))
                .Where(t => t.GetConstructors(BindingFlags.Public | BindingFlags.Instance).Any());
        }

        public static IEnumerable<Type> EndingWith(this IEnumerable<Type> types, string endingWith)
        {
            return types.Where(t => t.Name.EndsWith(endingWith, StringComparison.Ordinal));
        }

        public static IEnumerable<Type> StartingWith(this IEnumerable<Type> types, string startingWith)
        {
            return types.Where(t => t.Name.StartsWith(startingWith, StringComparison.Ordinal));
        }

        public static IEnumerable<ServiceTypeAndImplementationTypePair> AsInterfaces(this IEnumerable<Type> types)
        {
            return types.Select(t => new ServiceTypeAndImplementationTypePair(t.GetInterfaces().ToList(), t));
        }

        public static IEnumerable<ServiceTypeAndImplementationTypePair> AsTypes(this IEnumerable<Type> types)
        {
            return types.Select(t => new ServiceTypeAndImplementationTypePair(new List<Type> { t }, t));
        }

        /// <summary>One instance per implementation, made on the first resolve of any of its service types.</summary>
        public static void RegisterAsLazySingleton(this IEnumerable<ServiceTypeAndImplementationTypePair> pairs)
        {
            foreach (var pair in pairs)
            {
                var implementation = pair.ImplementationType;
                var lazy = new Lazy<object>(() => Mvx.IocConstruct(implementation));
                foreach (var serviceType in pair.ServiceTypes)
                {
                    Mvx.RegisterSingleton(serviceType, () => lazy.Value);
                }
            }
        }

        public static void RegisterAsSingleton(this IEnumerable<ServiceTypeAndImplementationTypePair> pairs)
        {
            foreach (var pair in pairs)
            {
                var instance = Mvx.IocConstruct(pair.ImplementationType);
                foreach (var serviceType in pair.ServiceTypes)
                {
                    Mvx.RegisterSingleton(serviceType, instance);
                }
            }
        }

        public static void RegisterAsDynamic(this IEnumerable<ServiceTypeAndImplementationTypePair> pairs)
        {
            foreach (var pair in pairs)
            {
                foreach (var serviceType in pair.ServiceTypes)
                {
                    Mvx.RegisterType(serviceType, pair.ImplementationType);
                }
            }
        }
    }

    // Added for the Droid side: the linker-keeping class the app's LinkerPleaseInclude names.
    public class MvxPropertyInjector
    {
    }
}
