// Stands in for MvvmCross 4 data binding (namespaces MvvmCross.Binding, .Bindings.Target, .Bindings.Target.Construction,
// .BindingContext): a working replacement. A binding ties one view property or event to a view-model path: the value
// is copied to the view and again whenever the view model raises PropertyChanged; text and checked state go back to
// the view model (two-way); Click/ItemClick run the bound command. The Android side (parsing MvxBind on inflated
// views) is in MvvmCross.Binding.Droid.cs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Platform.Converters;

namespace MvvmCross.Binding
{
	public enum MvxBindingMode { Default = 0, TwoWay, OneWay, OneTime, OneWayToSource }

	/// <summary>One parsed clause of an MvxBind text: "Target Source, Mode=TwoWay, Converter=Name, ConverterParameter=x, FallbackValue=y".</summary>
	public class MvxBindingDescription
	{
		public string TargetName { get; set; }
		public string SourcePath { get; set; }
		public MvxBindingMode Mode { get; set; }
		public string Converter { get; set; }
		public string ConverterParameter { get; set; }
		public string FallbackValue { get; set; }

		public static IEnumerable<MvxBindingDescription> Parse(string text)
		{
			if (string.IsNullOrWhiteSpace(text)) yield break;
			// This stub splits on every ';' and ',' without regard to quotes, so a
			// ConverterParameter or FallbackValue containing either character is cut apart; the
			// MvvmCross binding parser reads quoted values whole.
			foreach (var clause in text.Split(';'))
			{
				var c = clause.Trim();
				if (c.Length == 0) continue;
				var parts = c.Split(',').Select(p => p.Trim()).ToArray();
				var head = parts[0].Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
				var d = new MvxBindingDescription { TargetName = head[0], SourcePath = head.Length > 1 ? head[1].Trim() : "" };
				foreach (var p in parts.Skip(1))
				{
					var kv = p.Split(new[] { '=' }, 2);
					if (kv.Length != 2) continue;
					var key = kv[0].Trim();
					var value = kv[1].Trim().Trim('\'', '"');
					if (key == "Mode") d.Mode = (MvxBindingMode)Enum.Parse(typeof(MvxBindingMode), value);
					else if (key == "Converter") d.Converter = value;
					else if (key == "ConverterParameter") d.ConverterParameter = value;
					else if (key == "FallbackValue") d.FallbackValue = value;
				}
				yield return d;
			}
		}
	}

	/// <summary>
	/// One live binding between a target object (a view) and a path on the data context. Built-in targets: an event
	/// of the target taking a command (Click, LongClick, ItemClick, …), else a property of the target (matched without
	/// case; Visible/Hidden/Visibility take a bool). Custom target bindings registered by name come first.
	/// </summary>
	public sealed class MvxFullBinding : IDisposable
	{
		readonly object target;
		readonly MvxBindingDescription description;
		readonly IMvxTargetBinding customTarget;
		readonly IMvxValueConverter converter;
		object source;
		INotifyPropertyChanged watched;
		ICommand command;
		Delegate eventHandler;
		EventInfo eventInfo;
		bool updatingSource;

		public MvxFullBinding(object target, MvxBindingDescription description, object dataContext)
		{
			this.target = target;
			this.description = description;
			converter = MvxValueConverterRegistry.Find(description.Converter);
			if (MvxTargetBindingFactoryRegistry.Instance.TryCreateBinding(target, description.TargetName, out var custom))
			{
				customTarget = custom;
				customTarget.ValueChanged += (s, e) => SetSource(e.Value);
				customTarget.SubscribeToEvents();
			}
			else
			{
				eventInfo = target.GetType().GetEvent(description.TargetName);
				if (eventInfo == null) SubscribeTwoWay();
			}
			DataContext = dataContext;
		}

		public object Target => target;
		public MvxBindingDescription Description => description;

		public object DataContext
		{
			get => source;
			set
			{
				if (watched != null) watched.PropertyChanged -= OnSourceChanged;
				source = value;
				watched = OwnerOfLast(value) as INotifyPropertyChanged;
				if (watched != null) watched.PropertyChanged += OnSourceChanged;
				UpdateTarget();
			}
		}

		void OnSourceChanged(object sender, PropertyChangedEventArgs e)
		{
			var last = description.SourcePath.Split('.').Last();
			// Only a change named after the path's first or last segment, or a change with an
			// empty name, refreshes the target, and only the owner of the last segment, found when
			// the data context is set, is watched. MvvmCross instead observes every object along
			// the path and re-resolves it when a middle segment changes.
			if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == last || e.PropertyName == description.SourcePath.Split('.')[0])
				MvxBindingThread.Run(UpdateTarget);
		}

		object OwnerOfLast(object root)
		{
			if (string.IsNullOrEmpty(description.SourcePath) || root == null) return root;
			var parts = description.SourcePath.Split('.');
			object o = root;
			for (int i = 0; i < parts.Length - 1 && o != null; i++) o = Get(o, parts[i]);
			return o;
		}

		static object Get(object o, string name)
		{
			if (o == null) return null;
			var p = o.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
			if (p != null && p.GetIndexParameters().Length == 0) return p.GetValue(o);
			var f = o.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance);
			return f?.GetValue(o);
		}

		object SourceValue()
		{
			if (string.IsNullOrEmpty(description.SourcePath) || description.SourcePath == ".") return source;
			object o = source;
			foreach (var part in description.SourcePath.Split('.')) o = Get(o, part);
			return o;
		}

		/// <summary>Copies the view model's value to the view (through the converter).</summary>
		public void UpdateTarget()
		{
			// This stub treats OneTime like OneWay, so it keeps updating on every PropertyChanged,
			// whereas an MvvmCross OneTime binding sets the target only once.
			if (description.Mode == MvxBindingMode.OneWayToSource) return;
			object value;
			try { value = SourceValue(); }
			catch (Exception) { value = description.FallbackValue; }
			// This stub tells the converter the target type is object, whereas MvvmCross passes
			// the target binding's TargetType.
			if (converter != null) value = converter.Convert(value, typeof(object), description.ConverterParameter, CultureInfo.CurrentUICulture);
			if (customTarget != null) { customTarget.SetValue(value); return; }
			if (eventInfo != null) { BindCommand(value as ICommand); return; }
			SetTargetProperty(value);
		}

		void BindCommand(ICommand newCommand)
		{
			command = newCommand;
			if (eventHandler != null) return;
			var handlerType = eventInfo.EventHandlerType;
			var invoke = handlerType.GetMethod("Invoke");
			var ps = invoke.GetParameters().Select(p => System.Linq.Expressions.Expression.Parameter(p.ParameterType, p.Name)).ToArray();
			var call = System.Linq.Expressions.Expression.Call(System.Linq.Expressions.Expression.Constant(this), typeof(MvxFullBinding).GetMethod(nameof(OnTargetEvent), BindingFlags.NonPublic | BindingFlags.Instance),
				System.Linq.Expressions.Expression.Convert(ps.Last(), typeof(object)));
			eventHandler = System.Linq.Expressions.Expression.Lambda(handlerType, call, ps).Compile();
			eventInfo.AddEventHandler(target, eventHandler);
		}

		void OnTargetEvent(object args)
		{
			var parameter = MvxBindingEventArgs.ItemOf?.Invoke(target, args);
			if (command != null && command.CanExecute(parameter)) command.Execute(parameter);
		}

		void SetTargetProperty(object value)
		{
			var name = description.TargetName;
			var special = MvxBindingEventArgs.SpecialTarget?.Invoke(target, name, value) ?? false;
			if (special) return;
			var p = target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase) && x.CanWrite && x.GetIndexParameters().Length == 0);
			if (p == null) { MvvmCross.Platform.Mvx.Trace("binding: no target {0} on {1}", name, target.GetType().Name); return; }
			updatingSource = true;
			try { p.SetValue(target, ConvertTo(value, p.PropertyType)); }
			finally { updatingSource = false; }
		}

		static object ConvertTo(object value, Type type)
		{
			if (value == null) return type == typeof(string) ? null : (type.IsValueType ? Activator.CreateInstance(type) : null);
			if (type.IsInstanceOfType(value)) return value;
			if (type == typeof(string)) return value.ToString();
			if (Nullable.GetUnderlyingType(type) is Type u) return ConvertTo(value, u);
			if (type.IsEnum) return value is string s ? Enum.Parse(type, s) : Enum.ToObject(type, value);
			try { return System.Convert.ChangeType(value, type, CultureInfo.CurrentCulture); }
			catch (Exception) { return type.IsValueType ? Activator.CreateInstance(type) : null; }
		}

		void SubscribeTwoWay()
		{
			var mode = description.Mode;
			// In this stub, Default acts as two-way for any target with a two-way hook, so Text on
			// a plain TextView pushes back too. MvvmCross takes the default from the target
			// binding's DefaultMode, which for most targets is one-way.
			if (mode == MvxBindingMode.OneWay || mode == MvxBindingMode.OneTime) return;
			MvxBindingEventArgs.SubscribeTwoWay?.Invoke(target, description.TargetName, v => { if (!updatingSource) SetSource(v); });
		}

		/// <summary>Copies a value from the view back to the view model.</summary>
		void SetSource(object value)
		{
			var owner = OwnerOfLast(source);
			if (owner == null || string.IsNullOrEmpty(description.SourcePath)) return;
			var name = description.SourcePath.Split('.').Last();
			var p = owner.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
			if (p == null || !p.CanWrite || p.SetMethod == null || !p.SetMethod.IsPublic) return;
			if (converter != null) value = converter.ConvertBack(value, p.PropertyType, description.ConverterParameter, CultureInfo.CurrentUICulture);
			p.SetValue(owner, ConvertTo(value, p.PropertyType));
		}

		public void Dispose()
		{
			if (watched != null) watched.PropertyChanged -= OnSourceChanged;
			if (eventHandler != null) eventInfo.RemoveEventHandler(target, eventHandler);
			customTarget?.Dispose();
		}
	}

	/// <summary>Hooks the Android side fills in: the item an event carries, special targets, two-way events.</summary>
	public static class MvxBindingEventArgs
	{
		public static Func<object, object, object> ItemOf { get; set; }
		public static Func<object, string, object, bool> SpecialTarget { get; set; }
		public static Action<object, string, Action<object>> SubscribeTwoWay { get; set; }
	}

	/// <summary>Where view updates run: the Android side points this at the UI thread.</summary>
	public static class MvxBindingThread
	{
		public static Action<Action> Run { get; set; } = a => a();
	}

	/// <summary>Finds value converters by binding name (Name → a class NameValueConverter or NameConverter).</summary>
	public static class MvxValueConverterRegistry
	{
		static readonly Dictionary<string, IMvxValueConverter> converters = new Dictionary<string, IMvxValueConverter>();
		public static void Register(string name, IMvxValueConverter converter) { lock (converters) converters[name] = converter; }
		public static IMvxValueConverter Find(string name)
		{
			if (string.IsNullOrEmpty(name)) return null;
			lock (converters)
			{
				if (converters.TryGetValue(name, out var c)) return c;
				foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
				{
					Type[] types;
					try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
					var t = types.FirstOrDefault(x => typeof(IMvxValueConverter).IsAssignableFrom(x) && !x.IsAbstract && (x.Name == name + "ValueConverter" || x.Name == name + "Converter"));
					if (t != null && t.GetConstructor(Type.EmptyTypes) != null) return converters[name] = (IMvxValueConverter)Activator.CreateInstance(t);
				}
				return converters[name] = null;
			}
		}
	}
}

namespace MvvmCross.Binding.Bindings.Target
{
	public class MvxTargetChangedEventArgs : EventArgs
	{
		public MvxTargetChangedEventArgs(object value) { Value = value; }
		public object Value { get; }
	}

	public interface IMvxTargetBinding : IDisposable
	{
		Type TargetType { get; }
		MvxBindingMode DefaultMode { get; }
		void SetValue(object value);
		void SubscribeToEvents();
		event EventHandler<MvxTargetChangedEventArgs> ValueChanged;
	}

	public abstract class MvxTargetBinding : IMvxTargetBinding
	{
		protected MvxTargetBinding(object target) { Target = target; }
		protected object Target { get; }
		public abstract Type TargetType { get; }
		public virtual MvxBindingMode DefaultMode => MvxBindingMode.OneWay;
		public abstract void SetValue(object value);
		public virtual void SubscribeToEvents() { }
		public event EventHandler<MvxTargetChangedEventArgs> ValueChanged;
		protected void FireValueChanged(object newValue) => ValueChanged?.Invoke(this, new MvxTargetChangedEventArgs(newValue));
		protected virtual void Dispose(bool isDisposing) { }
		public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
	}

	public abstract class MvxConvertingTargetBinding : MvxTargetBinding
	{
		protected MvxConvertingTargetBinding(object target) : base(target) { }
		public override void SetValue(object value)
		{
			var target = Target;
			if (target == null) return;
			SetValueImpl(target, value);
		}
		protected abstract void SetValueImpl(object target, object value);
	}
}

namespace MvvmCross.Binding.Bindings.Target.Construction
{
	public class MvxTypeAndNamePair
	{
		public MvxTypeAndNamePair(Type type, string name) { Type = type; Name = name; }
		public Type Type { get; }
		public string Name { get; }
	}

	public interface IMvxPluginTargetBindingFactory
	{
		IEnumerable<MvxTypeAndNamePair> SupportedTypes { get; }
		IMvxTargetBinding CreateBinding(object target, string targetName);
	}

	public interface IMvxTargetBindingFactoryRegistry
	{
		void RegisterFactory(IMvxPluginTargetBindingFactory factory);
		bool TryCreateBinding(object target, string targetName, out IMvxTargetBinding binding);
	}

	public class MvxTargetBindingFactoryRegistry : IMvxTargetBindingFactoryRegistry
	{
		public static MvxTargetBindingFactoryRegistry Instance { get; } = new MvxTargetBindingFactoryRegistry();
		readonly List<IMvxPluginTargetBindingFactory> factories = new List<IMvxPluginTargetBindingFactory>();
		public void RegisterFactory(IMvxPluginTargetBindingFactory factory) { lock (factories) factories.Add(factory); }
		public bool TryCreateBinding(object target, string targetName, out IMvxTargetBinding binding)
		{
			binding = null;
			if (target == null) return false;
			lock (factories)
			{
				var f = factories.FirstOrDefault(x => x.SupportedTypes.Any(t => t.Name == targetName && t.Type.IsInstanceOfType(target)));
				if (f == null) return false;
				binding = f.CreateBinding(target, targetName);
				return binding != null;
			}
		}
	}

	public class MvxCustomBindingFactory<TTarget> : IMvxPluginTargetBindingFactory where TTarget : class
	{
		readonly string name;
		readonly Func<TTarget, IMvxTargetBinding> creator;
		public MvxCustomBindingFactory(string targetFakePropertyName, Func<TTarget, IMvxTargetBinding> targetBindingCreator) { name = targetFakePropertyName; creator = targetBindingCreator; }
		public IEnumerable<MvxTypeAndNamePair> SupportedTypes => new[] { new MvxTypeAndNamePair(typeof(TTarget), name) };
		public IMvxTargetBinding CreateBinding(object target, string targetName) => target is TTarget t ? creator(t) : null;
	}
}

namespace MvvmCross.Binding.BindingContext
{
	public interface IMvxDataConsumer
	{
		object DataContext { get; set; }
	}

	public interface IMvxBindingContext : IMvxDataConsumer, IDisposable
	{
		event EventHandler DataContextChanged;
		void RegisterBinding(object target, IDisposable binding);
		void ClearBindings(object target);
		void ClearAllBindings();
	}

	public interface IMvxBindingContextOwner
	{
		IMvxBindingContext BindingContext { get; set; }
	}

	/// <summary>Holds a data context and the bindings made against it; a new data context is handed to every binding.</summary>
	public class MvxBindingContext : IMvxBindingContext
	{
		object dataContext;
		readonly List<(object target, IDisposable binding)> bindings = new List<(object, IDisposable)>();
		public MvxBindingContext() { }
		public MvxBindingContext(object dataContext) { this.dataContext = dataContext; }
		public event EventHandler DataContextChanged;
		public object DataContext
		{
			get => dataContext;
			set
			{
				if (ReferenceEquals(dataContext, value)) return;
				dataContext = value;
				foreach (var b in Bindings.OfType<MvxFullBinding>()) b.DataContext = value;
				DataContextChanged?.Invoke(this, EventArgs.Empty);
			}
		}
		public IReadOnlyList<IDisposable> Bindings { get { lock (bindings) return bindings.Select(b => b.binding).ToList(); } }
		public void RegisterBinding(object target, IDisposable binding) { lock (bindings) bindings.Add((target, binding)); }
		public void ClearBindings(object target)
		{
			lock (bindings)
			{
				foreach (var b in bindings.Where(b => b.target == target).ToList()) { b.binding.Dispose(); bindings.Remove(b); }
			}
		}
		public void ClearAllBindings()
		{
			lock (bindings)
			{
				foreach (var b in bindings) b.binding.Dispose();
				bindings.Clear();
			}
		}
		public void Dispose() => ClearAllBindings();
	}

	public class MvxTaskBasedBindingContext : MvxBindingContext
	{
		/// <summary>
		/// In this stub this class behaves exactly like MvxBindingContext, whereas the MvvmCross
		/// task-based context creates its bindings on a background task before applying them.
		/// </summary>
		public MvxTaskBasedBindingContext() { }
		public MvxTaskBasedBindingContext(object dataContext) : base(dataContext) { }
	}
}
