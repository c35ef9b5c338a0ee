// Stands in for MvvmCross 4 (namespace MvvmCross.Core.ViewModels): a working replacement of the app object.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MvvmCross.Platform.IoC;

namespace MvvmCross.Core.ViewModels
{
    public interface IMvxApplication
    {
        void Initialize();
    }

    public abstract class MvxApplication : IMvxApplication
    {
        public virtual void Initialize()
        {
        }

        /// <summary>The creatable classes of the assembly the app class lives in.</summary>
        protected virtual IEnumerable<Type> CreatableTypes()
        {
            return CreatableTypes(GetType().GetTypeInfo().Assembly);
        }

        protected virtual IEnumerable<Type> CreatableTypes(Assembly assembly)
        {
            return assembly.CreatableTypes();
        }

        /// <summary>Registers the object that shows the first screen (resolved as IMvxAppStart by the setup).</summary>
        protected void RegisterAppStart(IMvxAppStart appStart)
        {
            MvvmCross.Platform.Mvx.RegisterSingleton<IMvxAppStart>(appStart);
        }
    }

    // ---- Added by the 006 core: app start, view model lifecycle, navigation requests, commands. ----

    public interface IMvxAppStart
    {
        void Start(object hint = null);
    }

    public interface IMvxViewModel
    {
        void Start();
    }

    /// <summary>Raises PropertyChanged for the properties a view model sets.</summary>
    public abstract class MvxNotifyPropertyChanged : System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>Runs an action on the main (UI) thread: the Android side points this at its UI thread.</summary>
        public static Action<Action> MainThreadDispatch { get; set; } = action => action();

        /// <summary>As MvvmCross's setting, on unless turned off: property changes are raised on the UI thread.</summary>
        public bool ShouldAlwaysRaiseInpcOnUserInterfaceThread { get; set; } = true;

        /// <summary>
        /// An expression whose body is not a member access gives a null property name here, where
        /// MvvmCross throws an ArgumentException.
        /// </summary>
        public void RaisePropertyChanged<T>(System.Linq.Expressions.Expression<Func<T>> property)
        {
            var body = property.Body as System.Linq.Expressions.MemberExpression;
            if (body == null && property.Body is System.Linq.Expressions.UnaryExpression unary)
            {
                body = unary.Operand as System.Linq.Expressions.MemberExpression;
            }
            RaisePropertyChanged(body?.Member.Name);
        }

        public virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string whichProperty = "")
        {
            RaisePropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(whichProperty));
        }

        public virtual void RaisePropertyChanged(System.ComponentModel.PropertyChangedEventArgs changedArgs)
        {
            if (ShouldAlwaysRaiseInpcOnUserInterfaceThread)
                InvokeOnMainThread(() => PropertyChanged?.Invoke(this, changedArgs));
            else
                PropertyChanged?.Invoke(this, changedArgs);
        }

        public virtual void RaiseAllPropertiesChanged()
        {
            RaisePropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(string.Empty));
        }

        protected virtual bool SetProperty<T>(ref T storage, T value, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
            {
                return false;
            }
            storage = value;
            RaisePropertyChanged(propertyName);
            return true;
        }

        protected bool SetProperty<T>(ref T storage, T value, System.Linq.Expressions.Expression<Func<T>> property)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
            {
                return false;
            }
            storage = value;
            RaisePropertyChanged(property);
            return true;
        }

        /// <summary>The action on the main thread: at once when called there, else in turn.</summary>
        protected void InvokeOnMainThread(Action action)
        {
            if (action != null)
                MainThreadDispatch(action);
        }
    }

    /// <summary>Shows and closes view models through the registered view presenter.</summary>
    public abstract class MvxNavigatingObject : MvxNotifyPropertyChanged
    {
        protected bool ShowViewModel<TViewModel>(object parameterValuesObject = null, IMvxBundle presentationBundle = null) where TViewModel : IMvxViewModel
        {
            return ShowViewModel(typeof(TViewModel), parameterValuesObject, presentationBundle);
        }

        /// <summary>
        /// The presenter is resolved and called directly, with no view dispatcher or main-thread
        /// hop as in MvvmCross, and true is returned even when the presenter finds no view and
        /// shows nothing.
        /// </summary>
        protected bool ShowViewModel(Type viewModelType, object parameterValuesObject = null, IMvxBundle presentationBundle = null)
        {
            var request = new MvxViewModelRequest(viewModelType, MvxParameterValues.ToSimpleDictionary(parameterValuesObject),
                presentationBundle?.Data);
            var presenter = MvvmCross.Platform.Mvx.Resolve<MvvmCross.Core.Views.IMvxViewPresenter>();
            presenter.Show(request);
            return true;
        }

        /// <summary>
        /// This goes straight to the presenter's Close, where MvvmCross sends an
        /// MvxClosePresentationHint through its view dispatcher.
        /// </summary>
        protected bool Close(IMvxViewModel viewModel)
        {
            MvvmCross.Platform.Mvx.Resolve<MvvmCross.Core.Views.IMvxViewPresenter>().Close(viewModel);
            return true;
        }

        protected bool ChangePresentation(MvxPresentationHint hint)
        {
            MvvmCross.Platform.Mvx.Resolve<MvvmCross.Core.Views.IMvxViewPresenter>().ChangePresentation(hint);
            return true;
        }
    }

    public abstract class MvxViewModel : MvxNavigatingObject, IMvxViewModel
    {
        /// <summary>Called by the loader after every Init method has had the request's values.</summary>
        public virtual void Start()
        {
        }
    }

    /// <summary>A request to show a view model: its type and the navigation values, each as text.</summary>
    public class MvxViewModelRequest
    {
        public MvxViewModelRequest()
        {
        }

        public MvxViewModelRequest(Type viewModelType, IDictionary<string, string> parameterValues, IDictionary<string, string> presentationValues)
        {
            ViewModelType = viewModelType;
            ParameterValues = parameterValues ?? new Dictionary<string, string>();
            PresentationValues = presentationValues ?? new Dictionary<string, string>();
        }

        public Type ViewModelType { get; set; }

        public IDictionary<string, string> ParameterValues { get; set; }

        public IDictionary<string, string> PresentationValues { get; set; }
    }

    public class MvxViewModelRequest<TViewModel> : MvxViewModelRequest where TViewModel : IMvxViewModel
    {
        public MvxViewModelRequest(object parameterValuesObject = null)
            : base(typeof(TViewModel), MvxParameterValues.ToSimpleDictionary(parameterValuesObject), null)
        {
        }
    }

    public abstract class MvxPresentationHint
    {
    }

    public class MvxClosePresentationHint : MvxPresentationHint
    {
        public MvxClosePresentationHint(IMvxViewModel viewModelToClose)
        {
            ViewModelToClose = viewModelToClose;
        }

        public IMvxViewModel ViewModelToClose { get; private set; }
    }

    public interface IMvxBundle
    {
        IDictionary<string, string> Data { get; }
    }

    public class MvxBundle : IMvxBundle
    {
        public MvxBundle(IDictionary<string, string> data = null)
        {
            Data = data ?? new Dictionary<string, string>();
        }

        public IDictionary<string, string> Data { get; private set; }
    }

    public interface IMvxViewModelLoader
    {
        IMvxViewModel LoadViewModel(MvxViewModelRequest request, IMvxBundle savedState);
    }

    /// <summary>
    /// Builds the view model through the IoC container, hands the request's values to every public Init
    /// method by parameter name (converted to the parameter's type; a missing value gives the parameter's
    /// default), then calls Start.
    /// </summary>
    public class MvxViewModelLoader : IMvxViewModelLoader
    {
        /// <summary>
        /// The savedState argument is ignored here, so no ReloadState method is ever called, unlike
        /// MvvmCross's loader, which passes saved state to ReloadState before Start.
        /// </summary>
        public IMvxViewModel LoadViewModel(MvxViewModelRequest request, IMvxBundle savedState)
        {
            var viewModel = (IMvxViewModel)MvvmCross.Platform.Mvx.IocConstruct(request.ViewModelType);
            MvxParameterValues.CallInitMethods(viewModel, request.ParameterValues);
            viewModel.Start();
            return viewModel;
        }
    }

    public static class MvxParameterValues
    {
        /// <summary>The public properties of an anonymous object (or a string dictionary) as name → text.</summary>
        public static IDictionary<string, string> ToSimpleDictionary(object parameterValuesObject)
        {
            var result = new Dictionary<string, string>();
            if (parameterValuesObject == null)
            {
                return result;
            }
            if (parameterValuesObject is IDictionary<string, string> strings)
            {
                foreach (var pair in strings)
                {
                    result[pair.Key] = pair.Value;
                }
                return result;
            }
            foreach (var property in parameterValuesObject.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                var value = property.GetValue(parameterValuesObject);
                result[property.Name] = value == null ? null : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            }
            return result;
        }

        /// <summary>
        /// Every parameter of every Init is matched by name against the values; unlike MvvmCross,
        /// an Init taking a single IMvxBundle, or a single object whose properties are filled from
        /// the values, gets no special handling.
        /// </summary>
        public static void CallInitMethods(object viewModel, IDictionary<string, string> values)
        {
            values = values ?? new Dictionary<string, string>();
            var inits = viewModel.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m.Name == "Init" && !m.IsAbstract && !m.ContainsGenericParameters)
                .OrderBy(m => InheritanceDepth(m.DeclaringType))
                .ToList();
            foreach (var init in inits)
            {
                var parameters = init.GetParameters();
                var arguments = new object[parameters.Length];
                for (int i = 0; i < parameters.Length; i++)
                {
                    arguments[i] = ArgumentFor(parameters[i], values);
                }
                init.Invoke(viewModel, arguments);
            }
        }

        static int InheritanceDepth(Type type)
        {
            int depth = 0;
            for (var t = type; t != null; t = t.BaseType)
            {
                depth++;
            }
            return depth;
        }

        static object ArgumentFor(ParameterInfo parameter, IDictionary<string, string> values)
        {
            string text = null;
            bool found = values.TryGetValue(parameter.Name, out text);
            var type = parameter.ParameterType;
            if (!found || text == null)
            {
                if (parameter.HasDefaultValue)
                {
                    return parameter.DefaultValue;
                }
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            }
            return FromText(text, type);
        }

        public static object FromText(string text, Type type)
        {
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            if (underlying == typeof(string))
            {
                return text;
            }
            if (underlying.IsEnum)
            {
                return Enum.Parse(underlying, text, true);
            }
            if (underlying == typeof(Guid))
            {
                return Guid.Parse(text);
            }
            if (underlying == typeof(object))
            {
                return text;
            }
            return Convert.ChangeType(text, underlying, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    public interface IMvxCommand : System.Windows.Input.ICommand
    {
        void RaiseCanExecuteChanged();

        void Execute();

        bool CanExecute();
    }

    public class MvxCommand : IMvxCommand
    {
        readonly Action execute;
        readonly Func<bool> canExecute;

        public MvxCommand(Action execute, Func<bool> canExecute = null)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute()
        {
            return canExecute == null || canExecute();
        }

        public bool CanExecute(object parameter)
        {
            return CanExecute();
        }

        public void Execute()
        {
            if (CanExecute())
            {
                execute?.Invoke();
            }
        }

        public void Execute(object parameter)
        {
            Execute();
        }

        /// <summary>
        /// The event is raised at once on the calling thread, where MvvmCross's commands by default
        /// raise it on the UI thread.
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A command with a typed parameter; a parameter of another type is converted (enum to int, text to number…).</summary>
    public class MvxCommand<T> : IMvxCommand
    {
        readonly Action<T> execute;
        readonly Func<T, bool> canExecute;

        public MvxCommand(Action<T> execute, Func<T, bool> canExecute = null)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        static T ToT(object parameter)
        {
            if (parameter == null)
            {
                return default(T);
            }
            if (parameter is T typed)
            {
                return typed;
            }
            var target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (parameter is string text)
            {
                return (T)MvxParameterValues.FromText(text, target);
            }
            if (target.IsEnum)
            {
                return (T)Enum.ToObject(target, parameter);
            }
            return (T)Convert.ChangeType(parameter, target, System.Globalization.CultureInfo.InvariantCulture);
        }

        public bool CanExecute()
        {
            return CanExecute(null);
        }

        public bool CanExecute(object parameter)
        {
            return canExecute == null || canExecute(ToT(parameter));
        }

        public void Execute()
        {
            Execute(null);
        }

        public void Execute(object parameter)
        {
            if (CanExecute(parameter))
            {
                execute?.Invoke(ToT(parameter));
            }
        }

        public void RaiseCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
