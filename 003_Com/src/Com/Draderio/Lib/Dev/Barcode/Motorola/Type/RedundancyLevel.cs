/*
 * Binds a Java enum to C#, exposing four constants, RedundancyLevel1 through RedundancyLevel4,
 * each read through JNI from the matching Java static field. Code, both ValueOf overloads and
 * Values call the Java methods of the same names. All Java access goes through the single _members
 * table created at the end. The JNI class path there and the name-plus-signature key in each
 * member must stay in step with the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Motorola.Type
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='RedundancyLevel']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/motorola/type/RedundancyLevel", DoNotGenerateAcw = true)]
	public sealed class RedundancyLevel : global::Java.Lang.Enum
	{
		/// <summary>
		/// The key passed to GetObjectValue is the field name, a dot, and the field's JNI type
		/// signature. A typo in either part is not caught until the property is read.
		/// </summary>
		[global::Android.Runtime.Register ("RedundancyLevel1")]
		public static Com.Draderio.Lib.Dev.Barcode.Motorola.Type.RedundancyLevel RedundancyLevel1 {
			get { return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Motorola.Type.RedundancyLevel> (_members.StaticFields.GetObjectValue ("RedundancyLevel1.Lcom/draderio/lib/dev/barcode/motorola/type/RedundancyLevel;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("RedundancyLevel2")]
		public static Com.Draderio.Lib.Dev.Barcode.Motorola.Type.RedundancyLevel RedundancyLevel2 {
			get { return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Motorola.Type.RedundancyLevel> (_members.StaticFields.GetObjectValue ("RedundancyLevel2.Lcom/draderio/lib/dev/barcode/motorola/type/RedundancyLevel;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("RedundancyLevel3")]
		public static Com.Draderio.Lib.Dev.Barcode.Motorola.Type.RedundancyLevel RedundancyLevel3 {
			get { return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Motorola.Type.RedundancyLevel> (_members.StaticFields.GetObjectValue ("RedundancyLevel3.Lcom/draderio/lib/dev/barcode/motorola/type/RedundancyLevel;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Each read of this property performs its own JNI lookup, so code that reads it in a loop
		/// can keep the value in a local instead.
		/// </summary>
		[global::Android.Runtime.Register ("RedundancyLevel4")]
		public static Com.Draderio.Lib.Dev.Barcode.Motorola.Type.RedundancyLevel RedundancyLevel4 {
			get { return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Motorola.Type.RedundancyLevel> (_members.StaticFields.GetObjectValue ("RedundancyLevel4.Lcom/draderio/lib/dev/barcode/motorola/type/RedundancyLevel;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning the shared _members lets the Java.Lang.Object base route its own JNI calls
		/// through the same class lookup as the members in this file.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java RedundancyLevel reference must be surfaced in C#. The base constructor
		/// records the handle according to transfer.
		/// </summary>
		internal RedundancyLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='RedundancyLevel']/method[@name='getCode' and count(parameter)=0]"
		public unsafe sbyte Code {
			// Maps the getter to Java getCode with signature ()B, a signed byte, so codes above
			// 127 on the Java side read as negative here.
			[global::Android.Runtime.Register ("getCode", "()B", "GetGetCodeHandler")]
			get {
				const string __id = "getCode.()B";
				try {
					// Called through the virtual path, so if a constant overrides getCode in Java,
					// that override is the one that runs.
					return _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='RedundancyLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte']]"
		[global::Android.Runtime.Register ("valueOf", "(B)Lcom/draderio/lib/dev/barcode/motorola/type/RedundancyLevel;", "")]
		public static unsafe Com.Draderio.Lib.Dev.Barcode.Motorola.Type.RedundancyLevel ValueOf (sbyte p0)
		{
			const string __id = "valueOf.(B)Lcom/draderio/lib/dev/barcode/motorola/type/RedundancyLevel;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The sbyte is passed as a Java byte with the same bits: -1 here is 0xFF on the
				// Java side.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Motorola.Type.RedundancyLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='RedundancyLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/RedundancyLevel;", "")]
		public static unsafe Com.Draderio.Lib.Dev.Barcode.Motorola.Type.RedundancyLevel ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/RedundancyLevel;";
			// The new Java string is a local reference that must be released after the call. The
			// finally below releases it whether InvokeObjectMethod returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's built-in enum valueOf(String) matches constant names exactly and is
				// case-sensitive. "RedundancyLevel1" is accepted, while "redundancylevel1" is not.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Motorola.Type.RedundancyLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='RedundancyLevel']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/draderio/lib/dev/barcode/motorola/type/RedundancyLevel;", "")]
		public static unsafe Com.Draderio.Lib.Dev.Barcode.Motorola.Type.RedundancyLevel[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/motorola/type/RedundancyLevel;";
			try {
				// Passes null for the arguments because values takes none. Java's enum values
				// method returns a new array on each call, so changing the managed array does not
				// affect the enum.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (Com.Draderio.Lib.Dev.Barcode.Motorola.Type.RedundancyLevel[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Draderio.Lib.Dev.Barcode.Motorola.Type.RedundancyLevel));
			} finally {
			}
		}

		/// <summary>
		/// Created once for this type. The class path uses slashes as JNI requires, not the dots of
		/// the Java package name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/motorola/type/RedundancyLevel", typeof (RedundancyLevel));
	}
}
