// Stands in for Java.Interop (the JNI layer under Mono.Android) that the generated bindings of 003 call.
// Plain stand-in of a device that isn't here: there is no Java VM, so no call reaches Java and every
// Invoke*/Get* call returns its type's default. Handles are made-up numbers, not JNI references:
// - a class name, a static field (every Java enum constant is one) and each new instance get their own
//   handle, always the same one for the same class/field, so enum constants stay distinct objects;
// - strings, arrays and collections handed to the bridge are kept under a handle and given back by it.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Java.Interop
{
	/// <summary>Marker of a managed peer of a Java object.</summary>
	public interface IJavaPeerable
	{
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string[] typeParameters)
		{
			TypeParameters = typeParameters;
		}

		public string[] TypeParameters { get; private set; }
	}

	public enum JniObjectReferenceType
	{
		Invalid = 0,
		Local = 1,
		Global = 2,
		WeakGlobal = 3,
	}

	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
		{
			Handle = handle;
			Type = type;
		}

		public IntPtr Handle { get; private set; }
		public JniObjectReferenceType Type { get; private set; }
		public bool IsValid { get { return Handle != IntPtr.Zero; } }
	}

	/// <summary>One JNI call argument. The stand-in only keeps the value.</summary>
	public struct JniArgumentValue
	{
		readonly long value;
		readonly double fvalue;

		public JniArgumentValue (IntPtr value) { this.value = (long) value; fvalue = 0; }
		public JniArgumentValue (JniObjectReference value) { this.value = (long) value.Handle; fvalue = 0; }
		public JniArgumentValue (bool value) { this.value = value ? 1 : 0; fvalue = 0; }
		public JniArgumentValue (sbyte value) { this.value = value; fvalue = 0; }
		public JniArgumentValue (char value) { this.value = value; fvalue = 0; }
		public JniArgumentValue (short value) { this.value = value; fvalue = 0; }
		public JniArgumentValue (int value) { this.value = value; fvalue = 0; }
		public JniArgumentValue (long value) { this.value = value; fvalue = 0; }
		public JniArgumentValue (float value) { this.value = 0; fvalue = value; }
		public JniArgumentValue (double value) { this.value = 0; fvalue = value; }

		public override string ToString ()
		{
			return fvalue != 0 ? fvalue.ToString () : value.ToString ();
		}
	}

	/// <summary>
	/// The made-up handle table of the stand-in bridge (see the file header).
	/// </summary>
	public static class JniHandles
	{
		static long next = 0x1000;
		static readonly object gate = new object ();
		static readonly Dictionary<string, IntPtr> named = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<IntPtr, string> names = new Dictionary<IntPtr, string> ();
		static readonly Dictionary<IntPtr, object> values = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<IntPtr, WeakReference> peers = new Dictionary<IntPtr, WeakReference> ();

		/// <summary>A handle no other caller gets.</summary>
		public static IntPtr NewHandle ()
		{
			return new IntPtr (Interlocked.Increment (ref next));
		}

		/// <summary>The one handle for a key such as "com/x/Y" or "com/x/Y.FIELD.sig".</summary>
		public static IntPtr Named (string key, string displayName = null)
		{
			lock (gate) {
				IntPtr h;
				if (!named.TryGetValue (key, out h)) {
					h = NewHandle ();
					named [key] = h;
					names [h] = displayName ?? key;
				}
				return h;
			}
		}

		/// <summary>The short name a named handle was made with (an enum constant's field name), or null.</summary>
		public static string NameOf (IntPtr handle)
		{
			lock (gate) {
				string n;
				return names.TryGetValue (handle, out n) ? n : null;
			}
		}

		/// <summary>Keeps a string, array, collection or stream under a new handle.</summary>
		public static IntPtr Store (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			IntPtr h = NewHandle ();
			lock (gate)
				values [h] = value;
			return h;
		}

		public static object Value (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				object v;
				if (values.TryGetValue (handle, out v))
					return v;
			}
			return Peer (handle);
		}

		public static void Release (IntPtr handle)
		{
			lock (gate)
				values.Remove (handle);
		}

		public static void AddPeer (IntPtr handle, object peer)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate)
				peers [handle] = new WeakReference (peer);
		}

		public static void RemovePeer (IntPtr handle, object peer)
		{
			lock (gate) {
				WeakReference w;
				if (peers.TryGetValue (handle, out w) && (w.Target == null || ReferenceEquals (w.Target, peer)))
					peers.Remove (handle);
			}
		}

		public static object Peer (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				WeakReference w;
				return peers.TryGetValue (handle, out w) ? w.Target : null;
			}
		}
	}

	public class JniType
	{
		public JniType (string name)
		{
			Name = name;
			// No class lookup happens here. The real JniType constructor finds the class through
			// JNI and throws when it does not exist, while this stub accepts any name and takes
			// the shared named handle for it, so two JniType objects for the same name carry the
			// same handle.
			PeerReference = new JniObjectReference (JniHandles.Named (name), JniObjectReferenceType.Global);
		}

		public string Name { get; private set; }
		public JniObjectReference PeerReference { get; private set; }
	}

	/// <summary>
	/// The members of one bound Java class. Every call is answered without Java: methods do nothing and
	/// return defaults; a static object field (enum constant) is the class's own handle for that field.
	/// </summary>
	public class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: this (jniPeerTypeName, managedPeerType, false)
		{
		}

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; private set; }
		public Type ManagedPeerType { get; private set; }
		public JniType JniPeerType { get; private set; }
		public JniInstanceMethods InstanceMethods { get; private set; }
		public JniStaticMethods StaticMethods { get; private set; }
		public JniInstanceFields InstanceFields { get; private set; }
		public JniStaticFields StaticFields { get; private set; }

		public sealed class JniInstanceMethods
		{
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>A new instance: a fresh handle.</summary>
			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				// The real call creates the Java object through JNI. Here no Java object exists
				// and the signature, type and arguments are ignored; only a fresh handle comes
				// back, and FinishCreateInstance below does nothing.
				return new JniObjectReference (JniHandles.NewHandle (), JniObjectReferenceType.Local);
			}

			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
			}

			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return false; }
			public unsafe sbyte InvokeVirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return 0; }
			public unsafe char InvokeVirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return '\0'; }
			public unsafe short InvokeVirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return 0; }
			public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return 0; }
			public unsafe long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return 0; }
			public unsafe float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return 0; }
			public unsafe double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return 0; }
			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return default (JniObjectReference); }

			public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
			public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return false; }
			public unsafe sbyte InvokeAbstractSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return 0; }
			public unsafe char InvokeAbstractCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return '\0'; }
			public unsafe short InvokeAbstractInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return 0; }
			public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return 0; }
			public unsafe long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return 0; }
			public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return default (JniObjectReference); }

			public unsafe void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
			public unsafe bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return false; }
			public unsafe int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return 0; }
			public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return default (JniObjectReference); }
		}

		public sealed class JniStaticMethods
		{
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) { }
			public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) { return false; }
			public unsafe sbyte InvokeSByteMethod (string encodedMember, JniArgumentValue* parameters) { return 0; }
			public unsafe short InvokeInt16Method (string encodedMember, JniArgumentValue* parameters) { return 0; }
			public unsafe int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) { return 0; }
			public unsafe long InvokeInt64Method (string encodedMember, JniArgumentValue* parameters) { return 0; }
			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) { return default (JniObjectReference); }
		}

		/// <summary>Instance fields keep what is set, per instance and field, and give it back.</summary>
		public sealed class JniInstanceFields
		{
			readonly JniPeerMembers members;
			readonly Dictionary<string, object> store = new Dictionary<string, object> ();

			internal JniInstanceFields (JniPeerMembers members)
			{
				this.members = members;
			}

			static string Key (string encodedMember, IJavaPeerable self)
			{
				// The real bridge reads and writes the Java object's own field. Here values live
				// in this dictionary under the peer's handle and the encoded member, so handle
				// 4100 with "count.I" gives the key "4100:count.I". A self that does not implement
				// IJavaObjectHandle is keyed under "0", so all such objects share one set of
				// fields.
				var o = self as IJavaObjectHandle;
				return (o == null ? "0" : o.PeerHandle.ToString ()) + ":" + encodedMember;
			}

			T Get<T> (string encodedMember, IJavaPeerable self)
			{
				lock (store) {
					object v;
					return store.TryGetValue (Key (encodedMember, self), out v) ? (T) v : default (T);
				}
			}

			void Set (string encodedMember, IJavaPeerable self, object value)
			{
				lock (store)
					store [Key (encodedMember, self)] = value;
			}

			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) { return new JniObjectReference (Get<IntPtr> (encodedMember, self)); }
			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) { return Get<bool> (encodedMember, self); }
			public sbyte GetSByteValue (string encodedMember, IJavaPeerable self) { return Get<sbyte> (encodedMember, self); }
			public short GetInt16Value (string encodedMember, IJavaPeerable self) { return Get<short> (encodedMember, self); }
			public int GetInt32Value (string encodedMember, IJavaPeerable self) { return Get<int> (encodedMember, self); }
			public long GetInt64Value (string encodedMember, IJavaPeerable self) { return Get<long> (encodedMember, self); }
			public float GetSingleValue (string encodedMember, IJavaPeerable self) { return Get<float> (encodedMember, self); }
			public double GetDoubleValue (string encodedMember, IJavaPeerable self) { return Get<double> (encodedMember, self); }

			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) { Set (encodedMember, self, value.Handle); }
			public void SetValue (string encodedMember, IJavaPeerable self, bool value) { Set (encodedMember, self, value); }
			public void SetValue (string encodedMember, IJavaPeerable self, sbyte value) { Set (encodedMember, self, value); }
			public void SetValue (string encodedMember, IJavaPeerable self, short value) { Set (encodedMember, self, value); }
			public void SetValue (string encodedMember, IJavaPeerable self, int value) { Set (encodedMember, self, value); }
			public void SetValue (string encodedMember, IJavaPeerable self, long value) { Set (encodedMember, self, value); }
			public void SetValue (string encodedMember, IJavaPeerable self, float value) { Set (encodedMember, self, value); }
			public void SetValue (string encodedMember, IJavaPeerable self, double value) { Set (encodedMember, self, value); }
		}

		/// <summary>
		/// Static object fields: each field of each class is its own handle (so each Java enum constant is its
		/// own object); a value that was set is given back instead. Primitive static fields keep what is set.
		/// </summary>
		public sealed class JniStaticFields
		{
			readonly JniPeerMembers members;
			readonly Dictionary<string, object> store = new Dictionary<string, object> ();

			internal JniStaticFields (JniPeerMembers members)
			{
				this.members = members;
			}

			public JniObjectReference GetObjectValue (string encodedMember)
			{
				lock (store) {
					object v;
					if (store.TryGetValue (encodedMember, out v))
						return new JniObjectReference ((IntPtr) v);
				}
				// The real call reads the static field through JNI. Here the field name is the
				// part of the encoded member before the first dot: "RED.Lcom/x/Color;" in class
				// "com/x/Color" gives the key "com/x/Color.RED". Its handle is made once and
				// reused, and NameOf on it gives "RED".
				int dot = encodedMember.IndexOf ('.');
				string field = dot < 0 ? encodedMember : encodedMember.Substring (0, dot);
				return new JniObjectReference (JniHandles.Named (members.JniPeerTypeName + "." + field, field), JniObjectReferenceType.Global);
			}

			T Get<T> (string encodedMember)
			{
				lock (store) {
					object v;
					return store.TryGetValue (encodedMember, out v) ? (T) v : default (T);
				}
			}

			public bool GetBooleanValue (string encodedMember) { return Get<bool> (encodedMember); }
			public sbyte GetSByteValue (string encodedMember) { return Get<sbyte> (encodedMember); }
			public short GetInt16Value (string encodedMember) { return Get<short> (encodedMember); }
			public int GetInt32Value (string encodedMember) { return Get<int> (encodedMember); }
			public long GetInt64Value (string encodedMember) { return Get<long> (encodedMember); }
			public float GetSingleValue (string encodedMember) { return Get<float> (encodedMember); }
			public double GetDoubleValue (string encodedMember) { return Get<double> (encodedMember); }

			public void SetValue (string encodedMember, JniObjectReference value) { lock (store) store [encodedMember] = value.Handle; }
			public void SetValue (string encodedMember, bool value) { lock (store) store [encodedMember] = value; }
			public void SetValue (string encodedMember, int value) { lock (store) store [encodedMember] = value; }
			public void SetValue (string encodedMember, long value) { lock (store) store [encodedMember] = value; }
			public void SetValue (string encodedMember, double value) { lock (store) store [encodedMember] = value; }
		}
	}

	/// <summary>Lets the field store key an instance by its handle (Java.Lang.Object implements it).</summary>
	public interface IJavaObjectHandle
	{
		IntPtr PeerHandle { get; }
	}

	/// <summary>
	/// The add/remove of a generated .NET event over a Java listener: one implementor per weak reference,
	/// handed to the Java setter when first made, taken back when it has no handler left.
	/// </summary>
	public static class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = null;
			if (implementor == null || (impl = implementor.Target as TImplementor) == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = null;
			if (implementor == null || (impl = implementor.Target as TImplementor) == null)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
				impl.Dispose ();
			}
		}
	}
}
