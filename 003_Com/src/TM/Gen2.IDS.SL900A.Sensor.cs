/*
 * Gives managed code four constants of the Java enum Sensor (BATTV, EXT1, EXT2, TEMP), a lookup by
 * int through Get, a lookup by name through ValueOf, and the full list of constants through
 * Values. Each constant property reads a static field of the Java class on every access and wraps
 * the result. Code asks a constant for its int through the Java getCode method. All of these calls
 * resolve through _members by name and JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM
{
	public partial class Gen2
	{
		public partial class IDS
		{
			public partial class SL900A
			{
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$IDS$SL900A$Sensor", DoNotGenerateAcw=true)]
				public sealed partial class Sensor : global::Java.Lang.Enum
				{
					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.Sensor']/field[@name='BATTV']"
					[Register ("BATTV")]
					public static TM.Gen2.IDS.SL900A.Sensor Battv {
						get {
							const string __id = "BATTV.Lcom/thingmagic/Gen2$IDS$SL900A$Sensor;";
							// Reads the static Java field on each access instead of caching it,
							// then wraps the local reference that comes back.
							var __v = _members.StaticFields.GetObjectValue (__id);
							return global::Java.Lang.Object.GetObject<TM.Gen2.IDS.SL900A.Sensor>(__v.Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.Sensor']/field[@name='EXT1']"
					[Register ("EXT1")]
					public static TM.Gen2.IDS.SL900A.Sensor Ext1 {
						get {
							const string __id = "EXT1.Lcom/thingmagic/Gen2$IDS$SL900A$Sensor;";
							// Same static field read as Battv, for EXT1.
							var __v = _members.StaticFields.GetObjectValue (__id);
							return global::Java.Lang.Object.GetObject<TM.Gen2.IDS.SL900A.Sensor>(__v.Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.Sensor']/field[@name='EXT2']"
					[Register ("EXT2")]
					public static TM.Gen2.IDS.SL900A.Sensor Ext2 {
						get {
							const string __id = "EXT2.Lcom/thingmagic/Gen2$IDS$SL900A$Sensor;";
							// Same static field read as Battv, for EXT2.
							var __v = _members.StaticFields.GetObjectValue (__id);
							return global::Java.Lang.Object.GetObject<TM.Gen2.IDS.SL900A.Sensor>(__v.Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.Sensor']/field[@name='TEMP']"
					[Register ("TEMP")]
					public static TM.Gen2.IDS.SL900A.Sensor Temp {
						get {
							const string __id = "TEMP.Lcom/thingmagic/Gen2$IDS$SL900A$Sensor;";
							// Same static field read as Battv, for TEMP.
							var __v = _members.StaticFields.GetObjectValue (__id);
							return global::Java.Lang.Object.GetObject<TM.Gen2.IDS.SL900A.Sensor>(__v.Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					internal static IntPtr class_ref {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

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
					/// Internal, so managed callers cannot make new Sensor values and must get them
					/// from Java through the properties and lookups here.
					/// </summary>
					internal Sensor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$Sensor", typeof (Sensor));

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.Sensor']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
					[Register ("get", "(I)Lcom/thingmagic/Gen2$IDS$SL900A$Sensor;", "")]
					public static unsafe global::TM.Gen2.IDS.SL900A.Sensor Get (int p0)
					{
						// Passes p0 as a Java int to the static Java method get and wraps the
						// Sensor it returns; the Java side decides which code maps to which
						// constant and how unknown codes are handled.
						const string __id = "get.(I)Lcom/thingmagic/Gen2$IDS$SL900A$Sensor;";
						try {
							global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
							__args [0] = new JniArgumentValue (p0);
							var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
							return global::Java.Lang.Object.GetObject<TM.Gen2.IDS.SL900A.Sensor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
						}
						finally {
						}
					}

					// Metadata.xml XPath abstract method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.Sensor']/method[@name='getCode' and count(parameter)=0]"
					public unsafe int Code {
						[Register ("getCode", "()I", "GetGetCodeHandler")]
						get {
							// Invoked through InvokeAbstractInt32Method because getCode is
							// declared abstract in Java, so the call goes to the implementation
							// that the constant's own Java class provides.
							const string __id = "getCode.()I";
							return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.Sensor']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
					[Register ("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/Gen2$IDS$SL900A$Sensor;", "")]
					public static unsafe global::TM.Gen2.IDS.SL900A.Sensor ValueOf (string p0)
					{
						// The Java string is a local reference, freed in the finally block after
						// the lookup by name.
						IntPtr native_p0 = JNIEnv.NewString (p0);
						try {
							global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
							__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
							var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/thingmagic/Gen2$IDS$SL900A$Sensor;", __args);
							return global::Java.Lang.Object.GetObject<TM.Gen2.IDS.SL900A.Sensor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
						} finally {
							JNIEnv.DeleteLocalRef (native_p0);
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.Sensor']/method[@name='values' and count(parameter)=0]"
					[Register ("values", "()[Lcom/thingmagic/Gen2$IDS$SL900A$Sensor;", "")]
					public static unsafe global::TM.Gen2.IDS.SL900A.Sensor[] Values ()
					{
						const string __id = "values.()[Lcom/thingmagic/Gen2$IDS$SL900A$Sensor;";
						var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
						// Wraps the Java array of constants as a managed Sensor array and takes
						// ownership of the returned reference.
						return (global::TM.Gen2.IDS.SL900A.Sensor[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TM.Gen2.IDS.SL900A.Sensor));
					}

				}
			}
		}
	}
}
