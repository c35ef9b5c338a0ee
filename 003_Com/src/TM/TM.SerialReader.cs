/*
 * Binds a Java serial-reader class to a managed class, so that managed code can drive it through
 * JNI and Java can call back into managed overrides. Outbound calls look up a Java method by a
 * "name.signature" key in the shared _members table, pack arguments into a stack-allocated
 * JniArgumentValue array, and invoke the method virtually. Inbound calls arrive at static n_
 * methods, which resolve the managed peer from the Java "this" handle and call the matching
 * virtual member. The Register attribute on each member names a static getter that builds that
 * callback delegate on first use and caches it in a cb_ field. Array parameters are copied in both
 * directions, so element changes made on either side survive the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM {
	/// <summary>
	///  The SerialReader class implements the Reader interface by mapping the ThingMagic common reader API to a serial-speaking RFID reader.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/thingmagic/SerialReader", DoNotGenerateAcw=true)]
	public partial class SerialReader : global::TM.Reader {
		/// <java-name>
		/// hasSerialListeners
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("hasSerialListeners")]
		protected bool HasSerialListeners {
			// Reads the Java instance field by its "name.descriptor" key; the "Z" descriptor marks
			// a Java boolean.
			get {
				return _members.InstanceFields.GetBooleanValue ("hasSerialListeners.Z", this);
			}
			// Writes straight into the Java object's field, so Java code reading
			// hasSerialListeners sees the new value at once.
			set {
				_members.InstanceFields.SetValue ("hasSerialListeners.Z", this, value);
			}
		}

		/// <java-name>
		/// serialListeners
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("serialListeners")]
		protected global::System.Collections.IList SerialListeners {
			get {
				// The field is read as a local reference, and TransferLocalRef hands ownership of
				// it to the JavaList wrapper. The caller therefore gets a list view backed by the
				// Java object rather than a managed snapshot.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("serialListeners.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the managed IList into a new Java list and returns a local reference
				// that this setter must release.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("serialListeners.Ljava/util/List;", this, new JniObjectReference (native_value));
				} finally {
					// The field keeps its own reference to the stored list, so the temporary local
					// reference can be deleted even if SetValue throws; otherwise it would hold a
					// slot in the JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI handle of the Java class backing this type, taken from the same peer-member table
		/// that every call here uses.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared table that caches method and field IDs keyed by "name.signature" strings; each
		/// wrapper in this class resolves its Java target through it.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports the Java class handle to the base peer machinery, the same handle class_ref
		/// returns.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type that _members was built for, which the base peer machinery
		/// pairs with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object instead of creating one; transfer says whether
		/// this peer takes ownership of the passed reference.
		/// </summary>
		protected SerialReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each cb_ field caches one callback delegate, built the first time its Get...Handler
		/// method is called and reused afterwards.
		/// </summary>
		static Delegate cb_getSerialTransport;
		static Delegate cb_addStatsListener_Lcom_thingmagic_StatsListener_;
		static Delegate cb_addStatusListener_Lcom_thingmagic_StatusListener_;
		static Delegate cb_addTransportListener_Lcom_thingmagic_TransportListener_;
		static Delegate cb_blockErase_Lcom_thingmagic_TagFilter_Lcom_thingmagic_Gen2_Bank_IB;
		static Delegate cb_blockPermaLock_Lcom_thingmagic_TagFilter_BLcom_thingmagic_Gen2_Bank_IBarrayS;
		static Delegate cb_blockWrite_Lcom_thingmagic_TagFilter_Lcom_thingmagic_Gen2_Bank_IBarrayS;
		static Delegate cb_cmdAntennaDetect;
		static Delegate cb_cmdBlockErase_ILcom_thingmagic_Gen2_Bank_IBILcom_thingmagic_TagFilter_;
		static Delegate cb_cmdBlockPermaLock_IBLcom_thingmagic_Gen2_Bank_IBarraySILcom_thingmagic_TagFilter_;
		static Delegate cb_cmdBlockWrite_ILcom_thingmagic_Gen2_Bank_IBarraySILcom_thingmagic_TagFilter_;
		static Delegate cb_cmdBootBootloader;
		static Delegate cb_cmdEraseBlockTagSpecific_ILcom_thingmagic_Gen2_Bank_II;
		static Delegate cb_cmdEraseFlash_II;
		static Delegate cb_cmdGen2LockTag_IIIILcom_thingmagic_TagFilter_;
		static Delegate cb_cmdGen2ReadTagData_ILjava_util_Set_IIIILcom_thingmagic_TagFilter_;
		static Delegate cb_cmdGetAntennaConfiguration;
		static Delegate cb_cmdGetAntennaPortPowers;
		static Delegate cb_cmdGetAntennaPortPowersAndSettlingTime;
		static Delegate cb_cmdGetAntennaSearchList;
		static Delegate cb_cmdGetAvailableProtocols;
		static Delegate cb_cmdGetAvailableRegions;
		static Delegate cb_cmdGetCurrentProgram;
		static Delegate cb_cmdGetFrequencyHopTable;
		static Delegate cb_cmdGetGPIODirection_I;
		static Delegate cb_cmdGetPowerMode;
		static Delegate cb_cmdGetProtocol;
		static Delegate cb_cmdGetReadTxPower;
		static Delegate cb_cmdGetReadTxPowerWithLimits;
		static Delegate cb_cmdGetRegionConfiguration_Lcom_thingmagic_SerialReader_RegionConfiguration_;
		static Delegate cb_cmdGetSectorSize_I;
		static Delegate cb_cmdGetSerialNumber_II;
		static Delegate cb_cmdGetTagBuffer_IZLcom_thingmagic_TagProtocol_;
		static Delegate cb_cmdGetTagBuffer_IIZLcom_thingmagic_TagProtocol_;
		static Delegate cb_cmdGetTagBuffer_Ljava_util_Set_ZLcom_thingmagic_TagProtocol_;
		static Delegate cb_cmdGetTagsRemaining;
		static Delegate cb_cmdGetTemperature;
		static Delegate cb_cmdGetTxRxPorts;
		static Delegate cb_cmdGetUserMode;
		static Delegate cb_cmdGetUserProfile_arrayB;
		static Delegate cb_cmdGetWriteTxPower;
		static Delegate cb_cmdGetWriteTxPowerWithLimits;
		static Delegate cb_cmdHibikiBlockLock_IIIIII;
		static Delegate cb_cmdHibikiBlockReadLock_IIIIII;
		static Delegate cb_cmdHibikiGetSystemInformation_II;
		static Delegate cb_cmdHibikiReadLock_IIII;
		static Delegate cb_cmdHibikiSetAttenuate_IIIZ;
		static Delegate cb_cmdHibikiWriteMultipleWords_IILcom_thingmagic_Gen2_Bank_IarrayB;
		static Delegate cb_cmdKillTag_IILcom_thingmagic_TagFilter_;
		static Delegate cb_cmdModifyFlash_IIIarrayBI;
		static Delegate cb_cmdMultiProtocolSearch_ILjava_util_List_Lcom_thingmagic_TagReadData_TagMetadataFlag_IILjava_util_List_;
		static Delegate cb_cmdRaw_IarrayB;
		static Delegate cb_cmdReadFlash_III;
		static Delegate cb_cmdReadTagAndDataReadMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_ILcom_thingmagic_Gen2_Bank_II;
		static Delegate cb_cmdReadTagAndDataWriteMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_ILcom_thingmagic_Gen2_Bank_IarrayB;
		static Delegate cb_cmdReadTagAndKillMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_II;
		static Delegate cb_cmdReadTagAndLockMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_III;
		static Delegate cb_cmdReadTagMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagProtocol_Lcom_thingmagic_TagFilter_Z;
		static Delegate cb_cmdReadTagSingle_ILjava_util_Set_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagProtocol_;
		static Delegate cb_cmdResetReaderStatistics_Ljava_util_Set_;
		static Delegate cb_cmdResetReaderStats_I;
		static Delegate cb_cmdSetAntennaPortPowers_arrayarrayI;
		static Delegate cb_cmdSetAntennaPortPowersAndSettlingTime_arrayarrayI;
		static Delegate cb_cmdSetAntennaSearchList_arrayarrayI;
		static Delegate cb_cmdSetFrequencyHopTable_arrayI;
		static Delegate cb_cmdSetGPIODirection_IZ;
		static Delegate cb_cmdSetPowerMode_Lcom_thingmagic_SerialReader_PowerMode_;
		static Delegate cb_cmdSetProtocolLicenseKey_arrayB;
		static Delegate cb_cmdSetReadTxPower_I;
		static Delegate cb_cmdSetRegionLbt_Lcom_thingmagic_Reader_Region_Z;
		static Delegate cb_cmdSetTxRxPorts_II;
		static Delegate cb_cmdSetUserMode_Lcom_thingmagic_SerialReader_UserMode_;
		static Delegate cb_cmdSetUserProfile_Lcom_thingmagic_SerialReader_SetUserProfileOption_Lcom_thingmagic_SerialReader_ConfigKey_Lcom_thingmagic_SerialReader_ConfigValue_;
		static Delegate cb_cmdSetWriteTxPower_I;
		static Delegate cb_cmdTestSendCw_Z;
		static Delegate cb_cmdTestSendPrbs_I;
		static Delegate cb_cmdTestSetFrequency_I;
		static Delegate cb_cmdVerifyImage;
		static Delegate cb_cmdWriteFlash_IIIarrayBI;
		static Delegate cb_connect;
		static Delegate cb_destroy;
		static Delegate cb_doBackgroundReceiveAutonomousReading;
		static Delegate cb_executeTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_;
		static Delegate cb_firmwareLoad_Ljava_io_InputStream_;
		static Delegate cb_firmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_;
		static Delegate cb_getAntennaReturnLoss;
		static Delegate cb_getGPIODirection_Z;
		static Delegate cb_gpiGet;
		static Delegate cb_gpoSet_arrayLcom_thingmagic_Reader_GpioPin_;
		static Delegate cb_killTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_;
		static Delegate cb_lockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_;
		static Delegate cb_lockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_I;
		static Delegate cb_msgSetupReadTagSingle_Lcom_thingmagic_TagReadData_TagMetadataFlag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagProtocol_S;
		static Delegate cb_read_J;
		static Delegate cb_readTagMemBytes_Lcom_thingmagic_TagFilter_III;
		static Delegate cb_readTagMemWords_Lcom_thingmagic_TagFilter_III;
		static Delegate cb_reboot;
		static Delegate cb_receiveAutonomousReading;
		static Delegate cb_removeStatsListener_Lcom_thingmagic_StatsListener_;
		static Delegate cb_removeStatusListener_Lcom_thingmagic_StatusListener_;
		static Delegate cb_removeTransportListener_Lcom_thingmagic_TransportListener_;
		static Delegate cb_setCurrentAntenna_I;
		static Delegate cb_setGPIODirection_ZarrayI;
		static Delegate cb_setProtocol_Lcom_thingmagic_TagProtocol_;
		static Delegate cb_setSearchAntennaList_arrayI;
		static Delegate cb_setSerialBaudRate_I;
		static Delegate cb_startReading;
		static Delegate cb_stopReading;
		static Delegate cb_writeTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_;
		static Delegate cb_writeTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayB;
		static Delegate cb_writeTagMemWords_Lcom_thingmagic_TagFilter_IIarrayS;
		WeakReference weak_implementor_AddStatsListener;
		WeakReference weak_implementor_AddStatusListener;
		WeakReference weak_implementor_AddTransportListener;
		/// <java-name>
		/// TMR_SR_MODEL_M4E
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("TMR_SR_MODEL_M4E")]
		public const int TmrSrModelM4e = (int) 3;

		/// <java-name>
		/// TMR_SR_MODEL_M5E
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("TMR_SR_MODEL_M5E")]
		public const int TmrSrModelM5e = (int) 0;

		/// <java-name>
		/// TMR_SR_MODEL_M5E_COMPACT
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("TMR_SR_MODEL_M5E_COMPACT")]
		public const int TmrSrModelM5eCompact = (int) 1;

		/// <java-name>
		/// TMR_SR_MODEL_M5E_I
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("TMR_SR_MODEL_M5E_I")]
		public const int TmrSrModelM5eI = (int) 2;

		/// <java-name>
		/// TMR_SR_MODEL_M5E_I_REV_EU
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("TMR_SR_MODEL_M5E_I_REV_EU")]
		public const int TmrSrModelM5eIRevEu = (int) 1;

		/// <java-name>
		/// TMR_SR_MODEL_M5E_I_REV_JP
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("TMR_SR_MODEL_M5E_I_REV_JP")]
		public const int TmrSrModelM5eIRevJp = (int) 3;

		/// <java-name>
		/// TMR_SR_MODEL_M5E_I_REV_NA
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("TMR_SR_MODEL_M5E_I_REV_NA")]
		public const int TmrSrModelM5eIRevNa = (int) 2;

		/// <java-name>
		/// TMR_SR_MODEL_M5E_I_REV_PRC
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("TMR_SR_MODEL_M5E_I_REV_PRC")]
		public const int TmrSrModelM5eIRevPrc = (int) 4;

		/// <java-name>
		/// TMR_SR_MODEL_M6E
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("TMR_SR_MODEL_M6E")]
		public const int TmrSrModelM6e = (int) 24;

		/// <java-name>
		/// TMR_SR_MODEL_M6E_MICRO
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("TMR_SR_MODEL_M6E_MICRO")]
		public const int TmrSrModelM6eMicro = (int) 1;

		/// <java-name>
		/// TMR_SR_MODEL_M6E_MICRO_USB
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("TMR_SR_MODEL_M6E_MICRO_USB")]
		public const int TmrSrModelM6eMicroUsb = (int) 2;

		/// <java-name>
		/// TMR_SR_MODEL_M6E_NANO
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("TMR_SR_MODEL_M6E_NANO")]
		public const int TmrSrModelM6eNano = (int) 48;

		/// <java-name>
		/// TMR_SR_MODEL_M6E_PRC
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("TMR_SR_MODEL_M6E_PRC")]
		public const int TmrSrModelM6ePrc = (int) 25;

		/// <java-name>
		/// TMR_SR_MODEL_MICRO
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("TMR_SR_MODEL_MICRO")]
		public const int TmrSrModelMicro = (int) 32;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/constructor[@name='SerialReader' and count(parameter)=1 and parameter[1][@type='com.thingmagic.SerialTransport']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/thingmagic/SerialTransport;)V", "")]
		public unsafe SerialReader (global::TM.ISerialTransport p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so the Java
			// constructor runs only when none is bound yet.
			if (Handle != IntPtr.Zero)
				return;

			// One slot for the single constructor argument; stack allocation avoids a heap array
			// for each construction.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null transport is passed to Java as a null reference (IntPtr.Zero); otherwise the
			// argument must be a Java.Lang.Object whose handle refers to the Java transport.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Allocates the Java instance for the "(SerialTransport)V" constructor but does not
			// run it yet; the managed type is passed so that a subclass can map to its own Java
			// class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/thingmagic/SerialTransport;)V", this.GetType (), __args);
			// The handle must be bound before the constructor body runs, so that any callback the
			// Java constructor makes into managed code can find this peer. TransferLocalRef lets
			// the peer take over the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the instance allocated two lines above, with the same
			// signature and arguments.
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/thingmagic/SerialTransport;)V", this, __args);
		}

		/// <summary>
		/// Entry point Java calls for getSerialTransport. It looks up the managed peer without
		/// taking ownership of the incoming handle, reads the virtual property so that a managed
		/// override wins, and returns a fresh local reference that the JNI caller releases.
		/// </summary>
		static IntPtr n_GetSerialTransport (IntPtr jnienv, IntPtr native__this)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SerialTransport);
		}

		/// <summary>
		/// Returns the cached delegate for n_GetSerialTransport and creates it on first call; the
		/// Register attribute on SerialTransport names this method.
		/// </summary>
		static Delegate GetGetSerialTransportHandler ()
		{
			if (cb_getSerialTransport == null)
				cb_getSerialTransport = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSerialTransport);
			return cb_getSerialTransport;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='getSerialTransport' and count(parameter)=0]"
		public virtual unsafe global::TM.ISerialTransport SerialTransport {
			// Links the Java method getSerialTransport, whose descriptor
			// "()Lcom/thingmagic/SerialTransport;" means no parameters and a SerialTransport
			// result, to the handler getter above.
			[global::Android.Runtime.Register ("getSerialTransport", "()Lcom/thingmagic/SerialTransport;", "GetGetSerialTransportHandler")]
			get {
				const string __id = "getSerialTransport.()Lcom/thingmagic/SerialTransport;";
				try {
					// Virtual invocation, so an override in a Java subclass is the one that runs;
					// no arguments are passed, hence null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned local reference as an ISerialTransport and takes
					// ownership of it; a Java null becomes null despite the non-null annotation.
					return global::Java.Lang.Object.GetObject<global::TM.ISerialTransport> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Java calls to addStatsListener that reach a managed override come in through the handler
		/// named here; outbound calls go through the body below.
		/// </summary>
		[Android.Runtime.Register ("addStatsListener", "(Lcom/thingmagic/StatsListener;)V", "GetAddStatsListener_Lcom_thingmagic_StatsListener_Handler")]
		public override unsafe void AddStatsListener (global::TM.IStatsListener? p0)
		{
			// Key of the form "name.descriptor"; "(Lcom/thingmagic/StatsListener;)V" means one
			// StatsListener argument and a void result.
			const string __id = "addStatsListener.(Lcom/thingmagic/StatsListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a Java null; a non-null listener must be a
				// Java.Lang.Object, or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Dispatches to whatever Java implementation of addStatsListener the object has;
				// listener bookkeeping happens on the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the (jnienv, this, listener) callback delegate, created once and reused after
		/// that.
		/// </summary>
		static Delegate GetAddStatsListener_Lcom_thingmagic_StatsListener_Handler ()
		{
			if (cb_addStatsListener_Lcom_thingmagic_StatsListener_ == null)
				cb_addStatsListener_Lcom_thingmagic_StatsListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddStatsListener_Lcom_thingmagic_StatsListener_);
			return cb_addStatsListener_Lcom_thingmagic_StatsListener_;
		}

		/// <summary>
		/// Inbound path: resolves both the reader and the listener peers from their handles without
		/// taking ownership, then calls the virtual AddStatsListener.
		/// </summary>
		static void n_AddStatsListener_Lcom_thingmagic_StatsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::TM.IStatsListener? p0 = global::Java.Lang.Object.GetObject<global::TM.IStatsListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddStatsListener (p0);
		}

		/// <summary>
		/// Same outbound pattern as AddStatsListener, for status listeners, with descriptor
		/// "(Lcom/thingmagic/StatusListener;)V".
		/// </summary>
		[Android.Runtime.Register ("addStatusListener", "(Lcom/thingmagic/StatusListener;)V", "GetAddStatusListener_Lcom_thingmagic_StatusListener_Handler")]
		public override unsafe void AddStatusListener (global::TM.IStatusListener? p0)
		{
			const string __id = "addStatusListener.(Lcom/thingmagic/StatusListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetAddStatusListener_Lcom_thingmagic_StatusListener_Handler ()
		{
			if (cb_addStatusListener_Lcom_thingmagic_StatusListener_ == null)
				cb_addStatusListener_Lcom_thingmagic_StatusListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddStatusListener_Lcom_thingmagic_StatusListener_);
			return cb_addStatusListener_Lcom_thingmagic_StatusListener_;
		}

		/// <summary>
		/// Inbound counterpart of AddStatusListener; the JNI handles stay owned by the Java caller.
		/// </summary>
		static void n_AddStatusListener_Lcom_thingmagic_StatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::TM.IStatusListener? p0 = global::Java.Lang.Object.GetObject<global::TM.IStatusListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddStatusListener (p0);
		}

		/// <summary>
		/// Same outbound pattern as AddStatsListener, for transport listeners, with descriptor
		/// "(Lcom/thingmagic/TransportListener;)V".
		/// </summary>
		[Android.Runtime.Register ("addTransportListener", "(Lcom/thingmagic/TransportListener;)V", "GetAddTransportListener_Lcom_thingmagic_TransportListener_Handler")]
		public override unsafe void AddTransportListener (global::TM.ITransportListener? p0)
		{
			const string __id = "addTransportListener.(Lcom/thingmagic/TransportListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetAddTransportListener_Lcom_thingmagic_TransportListener_Handler ()
		{
			if (cb_addTransportListener_Lcom_thingmagic_TransportListener_ == null)
				cb_addTransportListener_Lcom_thingmagic_TransportListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddTransportListener_Lcom_thingmagic_TransportListener_);
			return cb_addTransportListener_Lcom_thingmagic_TransportListener_;
		}

		/// <summary>
		/// Inbound counterpart of AddTransportListener, mapping the listener handle to its managed
		/// peer before the virtual call.
		/// </summary>
		static void n_AddTransportListener_Lcom_thingmagic_TransportListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::TM.ITransportListener? p0 = global::Java.Lang.Object.GetObject<global::TM.ITransportListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddTransportListener (p0);
		}

		/// <summary>
		/// The delegate shape (IntPtr, IntPtr, IntPtr, IntPtr, int, sbyte) mirrors the JNI
		/// arguments: env, this, filter, bank, an int, and a Java byte.
		/// </summary>
		static Delegate GetBlockErase_Lcom_thingmagic_TagFilter_Lcom_thingmagic_Gen2_Bank_IBHandler ()
		{
			if (cb_blockErase_Lcom_thingmagic_TagFilter_Lcom_thingmagic_Gen2_Bank_IB == null)
				cb_blockErase_Lcom_thingmagic_TagFilter_Lcom_thingmagic_Gen2_Bank_IB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, sbyte>) n_BlockErase_Lcom_thingmagic_TagFilter_Lcom_thingmagic_Gen2_Bank_IB);
			return cb_blockErase_Lcom_thingmagic_TagFilter_Lcom_thingmagic_Gen2_Bank_IB;
		}

		/// <summary>
		/// Inbound blockErase: a Java byte arrives as sbyte, so a byte value of 0xFF on the Java
		/// side is -1 here.
		/// </summary>
		static void n_BlockErase_Lcom_thingmagic_TagFilter_Lcom_thingmagic_Gen2_Bank_IB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, sbyte p3)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Filter and bank may be null, because a zero handle maps to null and no non-null
			// assertion is applied.
			global::TM.ITagFilter? p0 = global::Java.Lang.Object.GetObject<global::TM.ITagFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::TM.Gen2.Bank? p1 = global::Java.Lang.Object.GetObject<global::TM.Gen2.Bank> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.BlockErase (p0, p1, p2, p3);
		}

		/// <summary>
		/// Descriptor "(TagFilter;Gen2$Bank;IB)V" means a filter, the nested Gen2.Bank type ("$"
		/// marks nesting), an int, a byte, and no result.
		/// </summary>
		[Android.Runtime.Register ("blockErase", "(Lcom/thingmagic/TagFilter;Lcom/thingmagic/Gen2$Bank;IB)V", "GetBlockErase_Lcom_thingmagic_TagFilter_Lcom_thingmagic_Gen2_Bank_IBHandler")]
		public virtual unsafe void BlockErase (global::TM.ITagFilter? p0, global::TM.Gen2.Bank? p1, int p2, sbyte p3)
		{
			const string __id = "blockErase.(Lcom/thingmagic/TagFilter;Lcom/thingmagic/Gen2$Bank;IB)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The primitive arguments are passed by value; p3 keeps its signed byte value
				// unchanged.
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// The Func shape ends in IntPtr because blockPermaLock returns a byte array as a JNI
		/// reference.
		/// </summary>
		static Delegate GetBlockPermaLock_Lcom_thingmagic_TagFilter_BLcom_thingmagic_Gen2_Bank_IBarraySHandler ()
		{
			if (cb_blockPermaLock_Lcom_thingmagic_TagFilter_BLcom_thingmagic_Gen2_Bank_IBarrayS == null)
				cb_blockPermaLock_Lcom_thingmagic_TagFilter_BLcom_thingmagic_Gen2_Bank_IBarrayS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, sbyte, IntPtr, int, sbyte, IntPtr, IntPtr>) n_BlockPermaLock_Lcom_thingmagic_TagFilter_BLcom_thingmagic_Gen2_Bank_IBarrayS);
			return cb_blockPermaLock_Lcom_thingmagic_TagFilter_BLcom_thingmagic_Gen2_Bank_IBarrayS;
		}

		/// <summary>
		/// Inbound blockPermaLock: converts the arguments, calls the managed method, and returns
		/// its byte[] as a new Java array.
		/// </summary>
		static IntPtr n_BlockPermaLock_Lcom_thingmagic_TagFilter_BLcom_thingmagic_Gen2_Bank_IBarrayS (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, IntPtr native_p2, int p3, sbyte p4, IntPtr native_p5)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::TM.ITagFilter? p0 = global::Java.Lang.Object.GetObject<global::TM.ITagFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::TM.Gen2.Bank? p2 = global::Java.Lang.Object.GetObject<global::TM.Gen2.Bank> (native_p2, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java short[] into a new managed array, so changes the managed
			// method makes land in that copy, not in Java memory.
			short[] p5 = (short[]?) global::Android.Runtime.JNIEnv.GetArray (native_p5, JniHandleOwnership.DoNotTransfer, typeof (short));
			// The result is converted to a new Java byte array before the argument copy-back
			// below, and that Java array is what gets returned.
			IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.BlockPermaLock (p0, p1, p2, p3, p4, p5));
			// Copies the possibly changed managed elements back into the caller's Java array, so
			// that Java sees in-place edits; this is skipped when Java passed null.
			if (p5 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p5, native_p5);
			return __ret;
		}

		/// <summary>
		/// Descriptor "(TagFilter;B;Gen2$Bank;I;B;[S)[B", read in order: filter, byte, bank, int,
		/// byte, short array; the result is a byte array.
		/// </summary>
		[Android.Runtime.Register ("blockPermaLock", "(Lcom/thingmagic/TagFilter;BLcom/thingmagic/Gen2$Bank;IB[S)[B", "GetBlockPermaLock_Lcom_thingmagic_TagFilter_BLcom_thingmagic_Gen2_Bank_IBarraySHandler")]
		public virtual unsafe byte[] BlockPermaLock (global::TM.ITagFilter? p0, sbyte p1, global::TM.Gen2.Bank? p2, int p3, sbyte p4, short[]? p5)
		{
			const string __id = "blockPermaLock.(Lcom/thingmagic/TagFilter;BLcom/thingmagic/Gen2$Bank;IB[S)[B";
			// Creates a Java copy of p5 before the call, because JNI cannot pass a managed array
			// directly.
			IntPtr native_p5 = global::Android.Runtime.JNIEnv.NewArray (p5);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (native_p5);
				// Arguments follow the descriptor order exactly, and index 5 carries the Java copy
				// of p5, not the managed array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the returned Java byte[] into a managed array and takes over the local
				// reference; a Java null yields null.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
				// Runs even when the call throws, so p5 always reflects any writes Java made. For
				// example, if p5 is {1, 2} and Java sets element 0 to 9, p5[0] is 9 afterwards.
				if (p5 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p5, p5);
					// Frees the temporary Java array only after its contents have been copied
					// back.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p5);
				}
			}
		}

		/// <summary>
		/// Caches the blockWrite callback, whose Action shape has no result because blockWrite
		/// returns void.
		/// </summary>
		static Delegate GetBlockWrite_Lcom_thingmagic_TagFilter_Lcom_thingmagic_Gen2_Bank_IBarraySHandler ()
		{
			if (cb_blockWrite_Lcom_thingmagic_TagFilter_Lcom_thingmagic_Gen2_Bank_IBarrayS == null)
				cb_blockWrite_Lcom_thingmagic_TagFilter_Lcom_thingmagic_Gen2_Bank_IBarrayS = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, sbyte, IntPtr>) n_BlockWrite_Lcom_thingmagic_TagFilter_Lcom_thingmagic_Gen2_Bank_IBarrayS);
			return cb_blockWrite_Lcom_thingmagic_TagFilter_Lcom_thingmagic_Gen2_Bank_IBarrayS;
		}

		/// <summary>
		/// Inbound blockWrite follows the same round-trip as n_BlockPermaLock, minus the return
		/// value: the short[] is copied in, passed to the virtual BlockWrite, and copied back.
		/// </summary>
		static void n_BlockWrite_Lcom_thingmagic_TagFilter_Lcom_thingmagic_Gen2_Bank_IBarrayS (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, sbyte p3, IntPtr native_p4)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::TM.ITagFilter? p0 = global::Java.Lang.Object.GetObject<global::TM.ITagFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::TM.Gen2.Bank? p1 = global::Java.Lang.Object.GetObject<global::TM.Gen2.Bank> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the Java short array; a zero handle becomes null.
			short[] p4 = (short[]?) global::Android.Runtime.JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (short));
			__this.BlockWrite (p0, p1, p2, p3, p4);
			// Writes any changes to p4 back into the Java array the caller passed, so that writes
			// to the elements persist on the Java side.
			if (p4 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p4, native_p4);
		}
	}
}
