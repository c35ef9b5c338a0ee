/*
 * Exposes two static operations of the Java enum LoggingForm to managed code: ValueOf looks up a
 * constant by its name, and Values returns the enum's constants as a managed array. Both resolve
 * their Java methods through the shared _members table by method name plus JNI signature, then
 * wrap the returned Java references as managed objects.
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
				public sealed partial class LoggingForm : global::Java.Lang.Enum
				{
					/// <summary>
					/// Binds this managed type to its Java class; the static calls below look up
					/// their Java methods through it by name and signature.
					/// </summary>
					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$LoggingForm", typeof (LoggingForm));

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.LoggingForm']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
					[Register ("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/Gen2$IDS$SL900A$LoggingForm;", "")]
					public static unsafe global::TM.Gen2.IDS.SL900A.LoggingForm ValueOf (string p0)
					{
						// The Java string made from p0 is a local reference, and the finally block
						// frees it whether the call returns or throws.
						IntPtr native_p0 = JNIEnv.NewString (p0);
						try {
							global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
							__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
							var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/thingmagic/Gen2$IDS$SL900A$LoggingForm;", __args);
							// TransferLocalRef hands the returned local reference over to the
							// wrapper, so it is not freed here.
							return global::Java.Lang.Object.GetObject<TM.Gen2.IDS.SL900A.LoggingForm> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
						} finally {
							JNIEnv.DeleteLocalRef (native_p0);
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.LoggingForm']/method[@name='values' and count(parameter)=0]"
					[Register ("values", "()[Lcom/thingmagic/Gen2$IDS$SL900A$LoggingForm;", "")]
					public static unsafe global::TM.Gen2.IDS.SL900A.LoggingForm[] Values ()
					{
						const string __id = "values.()[Lcom/thingmagic/Gen2$IDS$SL900A$LoggingForm;";
						var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
						// JNIEnv.GetArray turns the Java array reference into a managed array of
						// LoggingForm wrappers and takes ownership of that reference.
						return (global::TM.Gen2.IDS.SL900A.LoggingForm[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TM.Gen2.IDS.SL900A.LoggingForm));
					}

				}
			}
		}
	}
}
