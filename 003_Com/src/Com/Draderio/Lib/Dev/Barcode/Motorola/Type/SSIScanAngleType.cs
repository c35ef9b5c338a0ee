/*
 * Gives C# access to a Java enum of scan angles with three constants, together with their byte
 * codes and the lookups that turn a byte or a name back into a constant. All members share one JNI
 * member table that names the Java class, and each call resolves a field or method through it by
 * name plus JNI signature. Returned Java references pass to managed wrappers through
 * TransferLocalRef, and the name lookup frees its temporary Java string itself.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Motorola.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSIScanAngleType']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/motorola/type/SSIScanAngleType", DoNotGenerateAcw=true)]
	public sealed partial class SSIScanAngleType : global::Java.Lang.Enum {
		/// <summary>A field of type Lcom/draderio/lib/dev/barcode/motorola/type/SSIScanAngleType;</summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSIScanAngleType']/field[@name='Medium']"
		[Register ("Medium")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIScanAngleType Medium {
			// The getter goes back to Java for the static field on every read and keeps no managed
			// copy here.
			get {
				// A field id has the form name.descriptor, and a mismatch in either part makes the
				// JNI lookup fail.
				const string __id = "Medium.Lcom/draderio/lib/dev/barcode/motorola/type/SSIScanAngleType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Ownership of the local reference moves into the returned wrapper, so it must not
				// be deleted separately.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIScanAngleType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>A field of type Lcom/draderio/lib/dev/barcode/motorola/type/SSIScanAngleType;</summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSIScanAngleType']/field[@name='Narrow']"
		[Register ("Narrow")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIScanAngleType Narrow {
			get {
				const string __id = "Narrow.Lcom/draderio/lib/dev/barcode/motorola/type/SSIScanAngleType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIScanAngleType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>A field of type Lcom/draderio/lib/dev/barcode/motorola/type/SSIScanAngleType;</summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSIScanAngleType']/field[@name='Wide']"
		[Register ("Wide")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIScanAngleType Wide {
			get {
				const string __id = "Wide.Lcom/draderio/lib/dev/barcode/motorola/type/SSIScanAngleType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Same lookup as the two properties above, and only the field name in the id
				// changes the constant that comes back.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIScanAngleType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shadows the base Enum class_ref with this class's own JNI handle, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base Java.Lang.Object compares these with the runtime type to see whether a call
		/// targets exactly this class or a subclass, so both must come from the same _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The internal constructor is how existing Java scan-angle objects are wrapped when they
		/// reach C#, and transfer decides whether the wrapper owns the reference.
		/// </summary>
		internal SSIScanAngleType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSIScanAngleType']/method[@name='getCode' and count(parameter)=0]"
		public unsafe sbyte Code {
			[Register ("getCode", "()B", "GetGetCodeHandler")]
			get {
				const string __id = "getCode.()B";
				// The Java byte comes back as a C# sbyte with no widening, so codes at 0x80 and
				// above show up as negative numbers, for example 0xFE as -2.
				return _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSIScanAngleType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("valueOf", "(B)Lcom/draderio/lib/dev/barcode/motorola/type/SSIScanAngleType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIScanAngleType ValueOf (sbyte p0)
		{
			const string __id = "valueOf.(B)Lcom/draderio/lib/dev/barcode/motorola/type/SSIScanAngleType;";
			// Stack memory holds the one byte argument for the duration of the JNI call only.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The returned local reference becomes the wrapper's responsibility, and no
			// managed-side check is made on the byte before it is sent.
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIScanAngleType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSIScanAngleType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/SSIScanAngleType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIScanAngleType ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/SSIScanAngleType;";
			// The name must exist as a Java string before the call, so a local reference is
			// created here and owned by this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIScanAngleType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether valueOf returns or throws, such as for a name that matches none of
				// the three constants, so the string reference is never left behind.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSIScanAngleType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/motorola/type/SSIScanAngleType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIScanAngleType[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/motorola/type/SSIScanAngleType;";
			// The Java array returned by values() is converted element by element into
			// SSIScanAngleType wrappers, and the cast narrows the general Array that GetArray
			// returns.
			return (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIScanAngleType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIScanAngleType));
		}

		/// <summary>
		/// The JNI class name given here is what every __id above is looked up against. Because it
		/// is a static readonly field, it is set up before the first member access, wherever it
		/// sits in the class.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/draderio/lib/dev/barcode/motorola/type/SSIScanAngleType", typeof (SSIScanAngleType));
	}
}
