/*
 * Makes a Java enum usable from C# through JNI. Each static property reads one named Java constant
 * and wraps it, and Values and the two ValueOf overloads call the matching Java static methods.
 * Every member resolves its target through the one static _members table. That table is bound to
 * the Java class path and to this managed type, and C# creates it before any static member runs.
 * Nothing is cached, so each property read or call crosses into Java again. Instances come only
 * from Java references passed to the internal constructor, and Code returns the signed byte from
 * the Java getCode method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Motorola.Type {

	/// <java-name>
	/// com/draderio/lib/dev/barcode/motorola/type/DecodeUpcEanSupplementals
	/// </java-name>
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/motorola/type/DecodeUpcEanSupplementals", DoNotGenerateAcw=true)]
	public sealed class DecodeUpcEanSupplementals : global::Java.Lang.Enum {
		/// <summary>
		/// Reads the Java static field Autodiscriminate. The key pairs the field name with the
		/// enum's JNI type descriptor, and the compiler does not check that string. A Java constant
		/// that is renamed or retyped therefore fails only when this property is read.
		/// </summary>
		[global::Android.Runtime.Register ("Autodiscriminate")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.DecodeUpcEanSupplementals Autodiscriminate {
			get {
				// GetObjectValue yields a local reference. TransferLocalRef lets GetObject wrap it
				// and take over releasing it, so no handle is left for the caller to delete.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.DecodeUpcEanSupplementals> (_members.StaticFields.GetObjectValue ("Autodiscriminate.Lcom/draderio/lib/dev/barcode/motorola/type/DecodeUpcEanSupplementals;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same field lookup as Autodiscriminate, keyed on Code37X. Each read is a new JNI round
		/// trip.
		/// </summary>
		[global::Android.Runtime.Register ("Code37X")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.DecodeUpcEanSupplementals Code37X {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.DecodeUpcEanSupplementals> (_members.StaticFields.GetObjectValue ("Code37X.Lcom/draderio/lib/dev/barcode/motorola/type/DecodeUpcEanSupplementals;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the Code978 constant. The name is used only inside the field key, so changing it
		/// means editing that string to match.
		/// </summary>
		[global::Android.Runtime.Register ("Code978")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.DecodeUpcEanSupplementals Code978 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.DecodeUpcEanSupplementals> (_members.StaticFields.GetObjectValue ("Code978.Lcom/draderio/lib/dev/barcode/motorola/type/DecodeUpcEanSupplementals;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the Decode constant in the same way. A typo in the key would only show up when
		/// this property is read.
		/// </summary>
		[global::Android.Runtime.Register ("Decode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.DecodeUpcEanSupplementals Decode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.DecodeUpcEanSupplementals> (_members.StaticFields.GetObjectValue ("Decode.Lcom/draderio/lib/dev/barcode/motorola/type/DecodeUpcEanSupplementals;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Ignore")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.DecodeUpcEanSupplementals Ignore {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.DecodeUpcEanSupplementals> (_members.StaticFields.GetObjectValue ("Ignore.Lcom/draderio/lib/dev/barcode/motorola/type/DecodeUpcEanSupplementals;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Smart")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.DecodeUpcEanSupplementals Smart {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.DecodeUpcEanSupplementals> (_members.StaticFields.GetObjectValue ("Smart.Lcom/draderio/lib/dev/barcode/motorola/type/DecodeUpcEanSupplementals;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the raw JNI class handle of the Java enum. It is read from _members on each
		/// access rather than stored in a field.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared binding table that maps the Java class path to this managed type. The static
		/// fields, static methods and instance methods used in this class are all looked up through
		/// it by string key.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draderio/lib/dev/barcode/motorola/type/DecodeUpcEanSupplementals", typeof (DecodeUpcEanSupplementals));

		/// <summary>
		/// Routes instance calls such as Code through this type's table instead of the one on
		/// Java.Lang.Enum.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and which managed
		/// type this binding stands for. Both come from _members, so they cannot drift apart from
		/// it.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference. Transfer decides whether the wrapper takes ownership
		/// of that reference. Because the constructor is internal, other code obtains instances
		/// only through the static properties and the lookup methods.
		/// </summary>
		internal DecodeUpcEanSupplementals (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// A Java byte is signed, so the value arrives as an sbyte in the range -128 to 127. For
		/// example, a byte set from 0x80 in Java reads here as -128, not 128.
		/// </summary>
		public unsafe sbyte Code {
			[global::Android.Runtime.Register ("getCode", "()B", "GetGetCodeHandler")]
			get {
				const string __id = "getCode.()B";
				// The key getCode.()B names a method that takes no arguments and returns a byte.
				// The call dispatches on the Java object itself, and the null argument pointer
				// matches the empty parameter list.
				sbyte __rm = _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
				return __rm;
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='DecodeUpcEanSupplementals']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/DecodeUpcEanSupplementals;", "")]
		public static unsafe new global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.DecodeUpcEanSupplementals ValueOf (string p0)
		{
			// Creates a Java string local reference from p0. The finally block deletes it whether
			// the Java call returns or throws, so repeated lookups do not build up local
			// references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Allocates a one-slot argument buffer on this method's stack for the single
				// String parameter. It is valid only until the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/DecodeUpcEanSupplementals;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.DecodeUpcEanSupplementals> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='DecodeUpcEanSupplementals']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/draderio/lib/dev/barcode/motorola/type/DecodeUpcEanSupplementals;", "")]
		public static unsafe new global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.DecodeUpcEanSupplementals[] Values ()
		{
			// Calls the Java static values method. The null pointer stands for its empty argument
			// list.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/motorola/type/DecodeUpcEanSupplementals;", null);
			// GetArray builds a managed array of this type from the Java array and wraps each
			// element. TransferLocalRef makes it release the array's local reference.
			return (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.DecodeUpcEanSupplementals[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.DecodeUpcEanSupplementals));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='DecodeUpcEanSupplementals']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte']]"
		[global::Android.Runtime.Register ("valueOf", "(B)Lcom/draderio/lib/dev/barcode/motorola/type/DecodeUpcEanSupplementals;", "")]
		public static unsafe new global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.DecodeUpcEanSupplementals ValueOf (sbyte p0)
		{
			// Byte overload of the lookup. The sbyte goes into the argument slot by value, so,
			// unlike the string overload, there is no local reference to create or free. Which
			// constant a given byte selects is decided in Java.
			const string __id = "valueOf.(B)Lcom/draderio/lib/dev/barcode/motorola/type/DecodeUpcEanSupplementals;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.DecodeUpcEanSupplementals> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
