// Stands in for Android.Runtime of Mono.Android (the JNI bridge: JNIEnv, Register, handle ownership, Java collections).
// Plain stand-in of a device that isn't here: no Java VM. Calls into "Java" return defaults; handles are made-up
// numbers from Java.Interop.JniHandles, so what the app hands over (strings, arrays, collections, streams) comes back
// by its handle, each class/static field/new instance has its own handle, and a handle always gives the same peer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
		DoNotRegister = 16,
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Enum | AttributeTargets.Struct, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
			: this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; private set; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
		public int ApiSince { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = false)]
	public sealed class GeneratedEnumAttribute : Attribute
	{
	}

	[AttributeUsage (AttributeTargets.All, AllowMultiple = false)]
	public sealed class PreserveAttribute : Attribute
	{
		public bool AllMembers;
		public bool Conditional;
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	/// <summary>One JNI call argument of the older JNIEnv.Call* form. The stand-in only keeps the value.</summary>
	public struct JValue
	{
		readonly long value;
		readonly double fvalue;

		public static JValue Zero = new JValue (IntPtr.Zero);

		public JValue (IntPtr value) { this.value = (long) value; fvalue = 0; }
		public JValue (bool value) { this.value = value ? 1 : 0; fvalue = 0; }
		public JValue (sbyte value) { this.value = value; fvalue = 0; }
		public JValue (char value) { this.value = value; fvalue = 0; }
		public JValue (short value) { this.value = value; fvalue = 0; }
		public JValue (int value) { this.value = value; fvalue = 0; }
		public JValue (long value) { this.value = value; fvalue = 0; }
		public JValue (float value) { this.value = 0; fvalue = value; }
		public JValue (double value) { this.value = 0; fvalue = value; }
		public JValue (IJavaObject value) { this.value = value == null ? 0 : (long) value.Handle; fvalue = 0; }
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: base (jniPeerTypeName, managedPeerType)
		{
		}

		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface)
			: base (jniPeerTypeName, managedPeerType, isInterface)
		{
		}
	}

	public static class JNINativeWrapper
	{
		/// <summary>No Java calls back in, so the callback is handed back as it is.</summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	/// <summary>
	/// The static JNI entry points the generated code calls. Class and field lookups give stable made-up
	/// handles; method calls do nothing and return defaults; strings and arrays are kept under their handle.
	/// </summary>
	public static class JNIEnv
	{
		/// <summary>
		/// Always IntPtr.Zero here, where Xamarin.Android gives the current thread's JNIEnv
		/// pointer.
		/// </summary>
		public static IntPtr Handle { get { return IntPtr.Zero; } }

		/// <summary>
		/// Any name gets a handle here, with no lookup; on Android FindClass fails with a Java
		/// error when the class does not exist.
		/// </summary>
		public static IntPtr FindClass (string classname)
		{
			return JniHandles.Named (classname);
		}

		public static IntPtr FindClass (Type type)
		{
			return JniHandles.Named (GetJniName (type));
		}

		public static string GetJniName (Type type)
		{
			var reg = (RegisterAttribute) Attribute.GetCustomAttribute (type, typeof (RegisterAttribute), false);
			if (reg != null)
				return reg.Name;
			return (type.Namespace ?? "").ToLowerInvariant ().Replace ('.', '/') + "/" + type.Name;
		}

		public static IntPtr StartCreateInstance (string jniClassName, string constructorSignature, params JValue[] constructorParameters)
		{
			return JniHandles.NewHandle ();
		}

		public static IntPtr StartCreateInstance (Type type, string constructorSignature, params JValue[] constructorParameters)
		{
			return JniHandles.NewHandle ();
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, string constructorSignature, params JValue[] constructorParameters)
		{
			return JniHandles.NewHandle ();
		}

		/// <summary>
		/// Runs nothing; on Android this calls the Java constructor on the instance that
		/// StartCreateInstance allocated.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, string constructorSignature, params JValue[] constructorParameters)
		{
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
		}

		// References: nothing to count without a VM. A kept string/array is let go with its local reference.
		public static void DeleteLocalRef (IntPtr jobject)
		{
			JniHandles.Release (jobject);
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
		}

		public static void DeleteWeakGlobalRef (IntPtr jobject)
		{
		}

		/// <summary>
		/// Returns the same handle rather than a new reference, so DeleteLocalRef on either one
		/// drops a kept string or array for both.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			return jobject;
		}

		public static IntPtr NewLocalRef (IntPtr jobject)
		{
			return jobject;
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			object peer = JniHandles.Peer (jobject);
			return peer == null ? IntPtr.Zero : JniHandles.Named (GetJniName (peer.GetType ()));
		}

		/// <summary>Without a VM the class of a handle can't be checked; any live handle is taken as an instance.</summary>
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			return obj != IntPtr.Zero;
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			object peer = JniHandles.Peer (jobject);
			return peer == null ? null : GetJniName (peer.GetType ()).Replace ('/', '.');
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			// Every name and signature gets an id without any lookup; on Android an unknown method
			// makes GetMethodID throw, and the same holds for the static and field lookups below.
			return JniHandles.Named (kls.ToString () + ":" + name + signature, name);
		}

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature)
		{
			return JniHandles.Named (kls.ToString () + "::" + name + signature, name);
		}

		public static IntPtr GetFieldID (IntPtr kls, string name, string signature)
		{
			return JniHandles.Named (kls.ToString () + "#" + name, name);
		}

		/// <summary>A static field's id names the field; reading the field gives the field's own handle.</summary>
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature)
		{
			return JniHandles.Named (kls.ToString () + "##" + name, name);
		}

		public static IntPtr GetStaticObjectField (IntPtr kls, IntPtr fieldId)
		{
			string name = JniHandles.NameOf (fieldId);
			return JniHandles.Named (kls.ToString () + "##" + name + "#value", name);
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod) { }
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { }
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { }
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) { return IntPtr.Zero; }
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return IntPtr.Zero; }
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return IntPtr.Zero; }
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod) { return 0; }
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return 0; }
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return 0; }
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) { return false; }
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return false; }
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return false; }
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod) { return 0; }
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return 0; }
		public static unsafe sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod) { return 0; }
		public static unsafe sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return 0; }
		public static unsafe char CallCharMethod (IntPtr jobject, IntPtr jmethod) { return '\0'; }
		public static unsafe char CallCharMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return '\0'; }
		public static unsafe short CallShortMethod (IntPtr jobject, IntPtr jmethod) { return 0; }
		public static unsafe short CallShortMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return 0; }
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod) { return 0; }
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return 0; }
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod) { return 0; }
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return 0; }

		// Strings

		public static IntPtr NewString (string text)
		{
			return JniHandles.Store (text);
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			object v = JniHandles.Value (value);
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0)
				JniHandles.Release (value);
			return v == null ? null : v.ToString ();
		}

		// Arrays: kept as the managed array under a handle.

		public static IntPtr NewArray (Array value) { return JniHandles.Store (value == null ? null : (Array) value.Clone ()); }
		public static IntPtr NewArray (byte[] value) { return NewArray ((Array) value); }
		public static IntPtr NewArray (sbyte[] value) { return NewArray ((Array) value); }
		public static IntPtr NewArray (short[] value) { return NewArray ((Array) value); }
		public static IntPtr NewArray (int[] value) { return NewArray ((Array) value); }
		public static IntPtr NewArray (long[] value) { return NewArray ((Array) value); }
		public static IntPtr NewArray (bool[] value) { return NewArray ((Array) value); }
		public static IntPtr NewArray (char[] value) { return NewArray ((Array) value); }
		public static IntPtr NewArray (float[] value) { return NewArray ((Array) value); }
		public static IntPtr NewArray (double[] value) { return NewArray ((Array) value); }
		public static IntPtr NewArray (string[] value) { return NewArray ((Array) value); }
		public static IntPtr NewArray<T> (T[] value) { return NewArray ((Array) value); }

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var src = JniHandles.Value (array_ptr) as Array;
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0)
				JniHandles.Release (array_ptr);
			if (src == null)
				return null;
			if (element_type == null || src.GetType ().GetElementType () == element_type)
				return (Array) src.Clone ();
			Array dst = Array.CreateInstance (element_type, src.Length);
			Array.Copy (src, dst, src.Length);
			return dst;
		}

		public static T[] GetArray<T> (IntPtr array_ptr)
		{
			return (T[]) GetArray (array_ptr, JniHandleOwnership.DoNotTransfer, typeof (T));
		}

		public static int GetArrayLength (IntPtr array_ptr)
		{
			var src = JniHandles.Value (array_ptr) as Array;
			return src == null ? 0 : src.Length;
		}

		/// <summary>Java array (by handle) to managed array.</summary>
		public static void CopyArray (IntPtr src, Array dest, Type elementType)
		{
			var s = JniHandles.Value (src) as Array;
			if (s != null && dest != null)
				Array.Copy (s, dest, Math.Min (s.Length, dest.Length));
		}

		public static void CopyArray (IntPtr src, Array dest) { CopyArray (src, dest, dest == null ? null : dest.GetType ().GetElementType ()); }
		public static void CopyArray (IntPtr src, byte[] dest) { CopyArray (src, (Array) dest, typeof (byte)); }
		public static void CopyArray (IntPtr src, sbyte[] dest) { CopyArray (src, (Array) dest, typeof (sbyte)); }
		public static void CopyArray (IntPtr src, short[] dest) { CopyArray (src, (Array) dest, typeof (short)); }
		public static void CopyArray (IntPtr src, int[] dest) { CopyArray (src, (Array) dest, typeof (int)); }
		public static void CopyArray (IntPtr src, long[] dest) { CopyArray (src, (Array) dest, typeof (long)); }
		public static void CopyArray (IntPtr src, bool[] dest) { CopyArray (src, (Array) dest, typeof (bool)); }
		public static void CopyArray (IntPtr src, char[] dest) { CopyArray (src, (Array) dest, typeof (char)); }
		public static void CopyArray (IntPtr src, float[] dest) { CopyArray (src, (Array) dest, typeof (float)); }
		public static void CopyArray (IntPtr src, double[] dest) { CopyArray (src, (Array) dest, typeof (double)); }
		public static void CopyArray (IntPtr src, string[] dest) { CopyArray (src, (Array) dest, typeof (string)); }
		public static void CopyArray<T> (IntPtr src, T[] dest) { CopyArray (src, (Array) dest, typeof (T)); }

		/// <summary>Managed array to Java array (by handle).</summary>
		public static void CopyArray (Array source, Type elementType, IntPtr dest)
		{
			var d = JniHandles.Value (dest) as Array;
			if (source != null && d != null)
				Array.Copy (source, d, Math.Min (source.Length, d.Length));
		}

		public static void CopyArray (Array src, IntPtr dest) { CopyArray (src, src == null ? null : src.GetType ().GetElementType (), dest); }
		public static void CopyArray (byte[] src, IntPtr dest) { CopyArray ((Array) src, typeof (byte), dest); }
		public static void CopyArray (sbyte[] src, IntPtr dest) { CopyArray ((Array) src, typeof (sbyte), dest); }
		public static void CopyArray (short[] src, IntPtr dest) { CopyArray ((Array) src, typeof (short), dest); }
		public static void CopyArray (int[] src, IntPtr dest) { CopyArray ((Array) src, typeof (int), dest); }
		public static void CopyArray (long[] src, IntPtr dest) { CopyArray ((Array) src, typeof (long), dest); }
		public static void CopyArray (bool[] src, IntPtr dest) { CopyArray ((Array) src, typeof (bool), dest); }
		public static void CopyArray (char[] src, IntPtr dest) { CopyArray ((Array) src, typeof (char), dest); }
		public static void CopyArray (float[] src, IntPtr dest) { CopyArray ((Array) src, typeof (float), dest); }
		public static void CopyArray (double[] src, IntPtr dest) { CopyArray ((Array) src, typeof (double), dest); }
		public static void CopyArray (string[] src, IntPtr dest) { CopyArray ((Array) src, typeof (string), dest); }
		public static void CopyArray<T> (T[] src, IntPtr dest) { CopyArray ((Array) src, typeof (T), dest); }

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}

		public static IntPtr ToJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}
	}

	/// <summary>A Java array seen as a list: the stand-in keeps the managed list under its handle.</summary>
	public sealed class JavaArray<T> : List<T>
	{
		public JavaArray () { }
		public JavaArray (IEnumerable<T> items) : base (items) { }

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return JavaCollections.From<IList<T>> (handle, transfer);
		}

		public static IntPtr ToLocalJniHandle (IList<T> value)
		{
			return JniHandles.Store (value);
		}
	}

	public class JavaList : ArrayList
	{
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return JavaCollections.From<IList> (handle, transfer);
		}

		public static IntPtr ToLocalJniHandle (IList value)
		{
			return JniHandles.Store (value);
		}
	}

	public class JavaList<T> : List<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return JavaCollections.From<IList<T>> (handle, transfer);
		}

		public static IntPtr ToLocalJniHandle (IList<T> value)
		{
			return JniHandles.Store (value);
		}
	}

	public class JavaCollection<T> : List<T>
	{
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return JavaCollections.From<ICollection<T>> (handle, transfer);
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> value)
		{
			return JniHandles.Store (value);
		}
	}

	public class JavaSet<T> : HashSet<T>
	{
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return JavaCollections.From<ICollection<T>> (handle, transfer);
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> value)
		{
			return JniHandles.Store (value);
		}
	}

	public class JavaDictionary<K, V> : Dictionary<K, V>
	{
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return JavaCollections.From<IDictionary<K, V>> (handle, transfer);
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> value)
		{
			return JniHandles.Store (value);
		}
	}

	static class JavaCollections
	{
		internal static T From<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			// Gives back the very object stored under the handle, or null when it is not a T, so
			// both sides share one instance; Xamarin.Android wraps the Java object in a managed
			// peer instead.
			T v = JniHandles.Value (handle) as T;
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0)
				JniHandles.Release (handle);
			return v;
		}
	}

	/// <summary>java.io.InputStream by handle as a .NET stream (the stream that was handed over, or null).</summary>
	public class InputStreamInvoker
	{
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return JavaCollections.From<Stream> (handle, transfer);
		}
	}

	public class OutputStreamInvoker
	{
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return JavaCollections.From<Stream> (handle, transfer);
		}
	}

	public class InputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (Stream value)
		{
			return JniHandles.Store (value);
		}
	}

	public class OutputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (Stream value)
		{
			return JniHandles.Store (value);
		}
	}

	/// <summary>The Java-to-managed type maps the bindings register.</summary>
	public static class TypeManager
	{
		static readonly List<KeyValuePair<string, Converter<string, Type>>> packages = new List<KeyValuePair<string, Converter<string, Type>>> ();

		public static void RegisterPackages (string[] packageNames, Converter<string, Type>[] lookups)
		{
			lock (packages)
				for (int i = 0; i < packageNames.Length && i < lookups.Length; i++)
					packages.Add (new KeyValuePair<string, Converter<string, Type>> (packageNames [i], lookups [i]));
		}

		/// <summary>
		/// Looks a JNI class name up in "java/Name:Managed.Name" entries. Nested Java classes are written with '/'
		/// on the managed side ("TM.Gen2/Bank"); that is given back as '+', the form Type.GetType reads.
		/// </summary>
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			if (mappings == null || javaType == null)
				return null;
			string prefix = javaType + ":";
			foreach (string m in mappings)
				if (m.StartsWith (prefix, StringComparison.Ordinal))
					return m.Substring (prefix.Length).Replace ('/', '+');
			return null;
		}

		/// <summary>The managed type registered for a JNI class name, or null.</summary>
		public static Type GetJavaToManagedType (string javaType)
		{
			int slash = javaType.LastIndexOf ('/');
			string package = slash < 0 ? "" : javaType.Substring (0, slash);
			lock (packages)
				foreach (var p in packages)
					if (p.Key == package) {
						Type t = p.Value (javaType);
						if (t != null)
							return t;
					}
			return null;
		}
	}

	public class RaiseThrowableEventArgs : EventArgs
	{
		public RaiseThrowableEventArgs (Exception e)
		{
			Exception = e;
		}

		public Exception Exception { get; private set; }
		public bool Handled { get; set; }
	}

	public static class AndroidEnvironment
	{
		public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

		/// <summary>Hands an exception to the app's raiser handlers; true when one handled it.</summary>
		public static bool RaiseThrowable (Exception e)
		{
			// Xamarin.Android's RaiseThrowable takes a Java throwable and throws it on the Java
			// side; this one only runs the UnhandledExceptionRaiser handlers and reports whether
			// one of them set Handled.
			var handler = UnhandledExceptionRaiser;
			if (handler == null)
				return false;
			var args = new RaiseThrowableEventArgs (e);
			handler (null, args);
			return args.Handled;
		}
	}

	public static class Extensions
	{
		/// <summary>A cast between peers of one object: the object itself when it is a TResult, else a new wrapper of its handle.</summary>
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject
		{
			if (instance == null)
				return null;
			var r = instance as TResult;
			if (r != null)
				return r;
			// No class check is made before wrapping, unlike Xamarin.Android, which throws
			// InvalidCastException when the Java object is not of the target type.
			return Java.Lang.Object.GetObject<TResult> (instance.Handle, JniHandleOwnership.DoNotTransfer);
		}
	}

	// Added for part 007: the generated designers call it from their static constructors; ids need no update here.
	public static class ResourceIdManager
	{
		public static void UpdateIdValues()
		{
		}
	}
}
