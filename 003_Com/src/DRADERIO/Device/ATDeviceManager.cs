/*
 * Exposes a Java class to managed code through static properties that call its static getters and
 * convert what they return into managed values. Every call goes through the shared _members table,
 * which finds the Java class and looks up each method by its name and JNI signature, so those
 * strings must match the Java side exactly. The constructors either wrap a Java object that
 * already exists or create a new one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DRADERIO.Device
{
	[Register("com/draderio/lib/system/device/ATDeviceManager", DoNotGenerateAcw = true)]
	public class ATDeviceManager : Java.Lang.Object
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/draderio/lib/system/device/ATDeviceManager", typeof(ATDeviceManager));

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this binding's own class, so the runtime can tell
		/// when an instance is really a managed subclass and route calls to this class's Java
		/// methods.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java object; transfer says whether the
		/// wrapper takes over the reference it is given.
		/// </summary>
		protected ATDeviceManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe ATDeviceManager() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java constructs a managed subclass and binds its peer
			// first, and returning here stops a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			// TransferLocalRef makes the wrapper take ownership of the returned local reference,
			// keeping its own reference for the wrapper's lifetime.
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		public static unsafe global::DRADERIO.Device.Type.BarcodeModuleType BarcodeType
		{
			[Register("getBarcodeType", "()Lcom/draderio/lib/system/device/type/BarcodeModuleType;", "GetGetBarcodeTypeHandler")]
			get
			{
				var __rm = _members.StaticMethods.InvokeObjectMethod("getBarcodeType.()Lcom/draderio/lib/system/device/type/BarcodeModuleType;", null);
				// The Java result arrives as a local reference, which GetObject wraps and
				// releases; a null Java result gives null.
				return Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.BarcodeModuleType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe global::DRADERIO.Device.Type.ATDeviceType DeviceType
		{
			[Register("getDeviceType", "()Lcom/draderio/lib/system/device/type/ATDeviceType;", "GetGetDeviceTypeHandler")]
			get
			{
				var __rm = _members.StaticMethods.InvokeObjectMethod("getDeviceType.()Lcom/draderio/lib/system/device/type/ATDeviceType;", null);
				return Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.ATDeviceType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe global::DRADERIO.Device.Type.RfidModuleType RfidType
		{
			[Register("getRfidType", "()Lcom/draderio/lib/system/device/type/RfidModuleType;", "GetGetRfidTypeHandler")]
			get
			{
				var __rm = _members.StaticMethods.InvokeObjectMethod("getRfidType.()Lcom/draderio/lib/system/device/type/RfidModuleType;", null);
				return Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.RfidModuleType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe string Version
		{
			[Register("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get
			{
				var __rm = _members.StaticMethods.InvokeObjectMethod("getVersion.()Ljava/lang/String;", null);
				// GetString copies the Java string into a managed string and frees the local
				// reference; a null Java result becomes null.
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
