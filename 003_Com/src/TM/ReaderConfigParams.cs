/*
 * Binds the Java enum LLRPReader$ReaderConfigParams, whose constants name reader settings. Those
 * constants are passed to LLRPReader methods such as GetReaderCapabilities and
 * GetCustomISO18k6bProtocolConfiguration. Each static property fetches its Java enum constant
 * through GetStaticValue each time it is read. ValueOf and Values forward to the standard static
 * methods of a Java enum. The class is sealed and has only an internal wrapping constructor, so
 * managed code neither subclasses it nor creates constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM
{
	public partial class LLRPReader
	{
		[Register("com/thingmagic/LLRPReader$ReaderConfigParams", DoNotGenerateAcw = true)]
		public sealed class ReaderConfigParams : global::Java.Lang.Enum
		{
			/// <summary>
			/// Static fields and static methods of the Java enum are reached through this table.
			/// The class has no instance methods of its own.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers("com/thingmagic/LLRPReader$ReaderConfigParams", typeof(ReaderConfigParams));

			/// <summary>
			/// Reads one enum constant by its Java field name. The key appends the field's JNI
			/// type, so "READPOWER" becomes "READPOWER.L" + the enum's class path + ";".
			/// </summary>
			private static ReaderConfigParams GetStaticValue(string fieldName)
			{
				JniObjectReference __v = _members.StaticFields.GetObjectValue(fieldName + ".Lcom/thingmagic/LLRPReader$ReaderConfigParams;");
				// TransferLocalRef passes the local reference from the field read to the wrapper,
				// so repeated property reads do not build up local references.
				return global::Java.Lang.Object.GetObject<ReaderConfigParams>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Each property is a fresh JNI field read, not a cached value. To use a constant many
			/// times in a loop, store it in a local variable.
			/// </summary>
			[Register("ASYNC_OFF")]
			public static ReaderConfigParams AsyncOff { get { return GetStaticValue("ASYNC_OFF"); } }

			[Register("CHECKPORT")]
			public static ReaderConfigParams Checkport { get { return GetStaticValue("CHECKPORT"); } }

			[Register("CONNECTEDPORTLIST")]
			public static ReaderConfigParams Connectedportlist { get { return GetStaticValue("CONNECTEDPORTLIST"); } }

			[Register("CURRENTTIME")]
			public static ReaderConfigParams Currenttime { get { return GetStaticValue("CURRENTTIME"); } }

			[Register("GEN2_BLF")]
			public static ReaderConfigParams Gen2Blf { get { return GetStaticValue("GEN2_BLF"); } }

			[Register("GEN2_Q")]
			public static ReaderConfigParams Gen2Q { get { return GetStaticValue("GEN2_Q"); } }

			[Register("GEN2_TARI")]
			public static ReaderConfigParams Gen2Tari { get { return GetStaticValue("GEN2_TARI"); } }

			[Register("HARDWARE_VERSION")]
			public static ReaderConfigParams HardwareVersion { get { return GetStaticValue("HARDWARE_VERSION"); } }

			[Register("HOLDEVENTSANDREPORTS")]
			public static ReaderConfigParams Holdeventsandreports { get { return GetStaticValue("HOLDEVENTSANDREPORTS"); } }

			[Register("ISO180006B_BLF")]
			public static ReaderConfigParams Iso180006bBlf { get { return GetStaticValue("ISO180006B_BLF"); } }

			[Register("ISO180006B_DELIMITER")]
			public static ReaderConfigParams Iso180006bDelimiter { get { return GetStaticValue("ISO180006B_DELIMITER"); } }

			[Register("ISO180006B_MODULATIONDEPTH")]
			public static ReaderConfigParams Iso180006bModulationdepth { get { return GetStaticValue("ISO180006B_MODULATIONDEPTH"); } }

			[Register("KEEP_ALIVE")]
			public static ReaderConfigParams KeepAlive { get { return GetStaticValue("KEEP_ALIVE"); } }

			[Register("LICENSEKEY")]
			public static ReaderConfigParams Licensekey { get { return GetStaticValue("LICENSEKEY"); } }

			[Register("MODEL")]
			public static ReaderConfigParams Model { get { return GetStaticValue("MODEL"); } }

			[Register("PORTREADPOWERLIST")]
			public static ReaderConfigParams Portreadpowerlist { get { return GetStaticValue("PORTREADPOWERLIST"); } }

			[Register("PORTWRITEPOWERLIST")]
			public static ReaderConfigParams Portwritepowerlist { get { return GetStaticValue("PORTWRITEPOWERLIST"); } }

			[Register("READERDESCRIPTION")]
			public static ReaderConfigParams Readerdescription { get { return GetStaticValue("READERDESCRIPTION"); } }

			[Register("READERHOSTNAME")]
			public static ReaderConfigParams Readerhostname { get { return GetStaticValue("READERHOSTNAME"); } }

			[Register("READPOWER")]
			public static ReaderConfigParams Readpower { get { return GetStaticValue("READPOWER"); } }

			[Register("RECORDHIGHESTRSSI")]
			public static ReaderConfigParams Recordhighestrssi { get { return GetStaticValue("RECORDHIGHESTRSSI"); } }

			[Register("SERIAL")]
			public static ReaderConfigParams Serial { get { return GetStaticValue("SERIAL"); } }

			[Register("SESSION")]
			public static ReaderConfigParams Session { get { return GetStaticValue("SESSION"); } }

			[Register("SOFTWARE_VERSION")]
			public static ReaderConfigParams SoftwareVersion { get { return GetStaticValue("SOFTWARE_VERSION"); } }

			[Register("TAGENCODING")]
			public static ReaderConfigParams Tagencoding { get { return GetStaticValue("TAGENCODING"); } }

			[Register("TARGET")]
			public static ReaderConfigParams Target { get { return GetStaticValue("TARGET"); } }

			[Register("TEMPERATURE")]
			public static ReaderConfigParams Temperature { get { return GetStaticValue("TEMPERATURE"); } }

			[Register("UNIQUEBYANTENNA")]
			public static ReaderConfigParams Uniquebyantenna { get { return GetStaticValue("UNIQUEBYANTENNA"); } }

			[Register("UNIQUEBYDATA")]
			public static ReaderConfigParams Uniquebydata { get { return GetStaticValue("UNIQUEBYDATA"); } }

			/// <summary>
			/// Like every constant above it, this maps the property name directly to the upper-case
			/// Java field name in the Register attribute.
			/// </summary>
			[Register("WRITEPOWER")]
			public static ReaderConfigParams Writepower { get { return GetStaticValue("WRITEPOWER"); } }

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so only code in this assembly can wrap a Java reference as a
			/// ReaderConfigParams. In practice the static properties, ValueOf and Values are the
			/// ways to obtain one.
			/// </summary>
			internal ReaderConfigParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// Forwards to the Java enum's valueOf. The name must match a constant exactly, such as
			/// "SERIAL" and not "Serial". A name with no match makes Java throw
			/// IllegalArgumentException.
			/// </summary>
			[Register("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/LLRPReader$ReaderConfigParams;", "")]
			public static unsafe ReaderConfigParams ValueOf(string p0)
			{
				IntPtr native_p0 = JNIEnv.NewString(p0);
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(native_p0);
					JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/thingmagic/LLRPReader$ReaderConfigParams;", __args);
					return global::Java.Lang.Object.GetObject<ReaderConfigParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					// The Java string made for the name is released in finally, even when valueOf
					// throws for an unknown name.
					JNIEnv.DeleteLocalRef(native_p0);
				}
			}

			/// <summary>
			/// Java's values() returns a new array in declaration order on every call. It is then
			/// copied into a managed array of wrappers.
			/// </summary>
			[Register("values", "()[Lcom/thingmagic/LLRPReader$ReaderConfigParams;", "")]
			public static unsafe ReaderConfigParams[] Values()
			{
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/thingmagic/LLRPReader$ReaderConfigParams;", null);
				return (ReaderConfigParams[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(ReaderConfigParams));
			}
		}
	}
}
