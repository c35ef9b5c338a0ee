/*
 * Exposes the Java LLRPReader class to managed code as a subclass of Reader that also implements
 * ILogger. Each public or protected member converts its arguments to JNI values and calls the Java
 * method of the same name through the shared _members table. It then converts any result back and
 * deletes the temporary local references it created. The static cb_ fields, Get...Handler methods
 * and n_ callbacks run the other way, so Java calls can reach managed overrides. Three events,
 * Stats, Status and Transport, sit on top of the add and remove listener methods, each backed by
 * one listener object held through a weak reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace TM
{
	[Register("com/thingmagic/LLRPReader", DoNotGenerateAcw = true)]
	public partial class LLRPReader : Reader, ILogger
	{
		/// <summary>
		/// Declared new because the Reader base has its own _members. Every JNI call written in
		/// this class uses this table, which is bound to the LLRPReader Java class, while members
		/// inherited from Reader keep using the base table.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers("com/thingmagic/LLRPReader", typeof(LLRPReader));

		/// <summary>
		/// Each callback delegate starts out null and is filled in by the matching Get...Handler
		/// method the first time that handler is asked for. There is one field for each Java method
		/// that Java code may dispatch to a managed override.
		/// </summary>
		private static Delegate cb_getNumPlans;
		private static Delegate cb_setNumPlans_I;
		private static Delegate cb_addStatsListener_Lcom_thingmagic_StatsListener_;
		private static Delegate cb_addStatusListener_Lcom_thingmagic_StatusListener_;
		private static Delegate cb_addTransportListener_Lcom_thingmagic_TransportListener_;
		private static Delegate cb_connect;
		private static Delegate cb_deleteROSpecs;
		private static Delegate cb_destroy;
		private static Delegate cb_destroyConnection;
		private static Delegate cb_executeTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_;
		private static Delegate cb_firmwareLoad_Ljava_io_InputStream_;
		private static Delegate cb_firmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_;
		private static Delegate cb_getCustomISO18k6bProtocolConfiguration_Lcom_thingmagic_LLRPReader_ReaderConfigParams_;
		private static Delegate cb_getReaderCapabilities_Lcom_thingmagic_LLRPReader_ReaderConfigParams_;
		private static Delegate cb_getTarget_I;
		private static Delegate cb_gpiGet;
		private static Delegate cb_gpoSet_arrayLcom_thingmagic_Reader_GpioPin_;
		private static Delegate cb_initRadioPower;
		private static Delegate cb_killTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_;
		private static Delegate cb_llrpConnect;
		private static Delegate cb_lockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_;
		private static Delegate cb_log_Ljava_lang_String_;
		private static Delegate cb_queryStopReading;
		private static Delegate cb_read_J;
		private static Delegate cb_readTagMemBytes_Lcom_thingmagic_TagFilter_III;
		private static Delegate cb_readTagMemWords_Lcom_thingmagic_TagFilter_III;
		private static Delegate cb_reboot;
		private static Delegate cb_receiveAutonomousReading;
		private static Delegate cb_removeStatsListener_Lcom_thingmagic_StatsListener_;
		private static Delegate cb_removeStatusListener_Lcom_thingmagic_StatusListener_;
		private static Delegate cb_removeTransportListener_Lcom_thingmagic_TransportListener_;
		private static Delegate cb_startBackgroundParser;
		private static Delegate cb_startReading;
		private static Delegate cb_stopBackgroundParser;
		private static Delegate cb_stopROSpec_I;
		private static Delegate cb_stopReading;
		private static Delegate cb_webRequest_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_;
		private static Delegate cb_writeTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_;
		private static Delegate cb_writeTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayB;
		private static Delegate cb_writeTagMemWords_Lcom_thingmagic_TagFilter_IIarrayS;

		/// <summary>
		/// Weak references to the listener objects behind the Stats, Status and Transport events.
		/// EventHelper reads and replaces them, and it creates a new listener only when the
		/// reference no longer yields one.
		/// </summary>
		private WeakReference weak_implementor_AddStatsListener;
		private WeakReference weak_implementor_AddStatusListener;
		private WeakReference weak_implementor_AddTransportListener;

		/// <summary>
		/// Reads and writes the Java field _llrpListeners directly, without going through any Java
		/// method. The field key pairs the name with its JNI type, java.util.List.
		/// </summary>
		[Register("_llrpListeners")]
		protected global::System.Collections.IList LlrpListeners
		{
			get
			{
				JniObjectReference __v = _members.InstanceFields.GetObjectValue("_llrpListeners.Ljava/util/List;", this);
				// FromJniHandle receives the local reference with TransferLocalRef, so the
				// returned list wrapper owns that reference and releases it.
				return JavaList.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// The managed list is turned into a Java local reference only for the store. The
				// finally block deletes that reference whether or not SetValue throws, and the
				// Java field still holds the list afterwards.
				IntPtr native_value = JavaList.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("_llrpListeners.Ljava/util/List;", this, new JniObjectReference(native_value));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		/// <summary>
		/// Accesses the Java boolean field hasLLRPListeners, whose JNI type code is Z, directly
		/// through JNI. Reads and writes skip any Java accessor method.
		/// </summary>
		[Register("hasLLRPListeners")]
		protected bool HasLLRPListeners
		{
			get
			{
				return _members.InstanceFields.GetBooleanValue("hasLLRPListeners.Z", this);
			}
			set
			{
				_members.InstanceFields.SetValue("hasLLRPListeners.Z", this, value);
			}
		}

		/// <summary>
		/// Accesses the Java field readDuration directly. J is the JNI code for a 64-bit long, so
		/// it matches the C# long with no conversion.
		/// </summary>
		[Register("readDuration")]
		protected long ReadDuration
		{
			get
			{
				return _members.InstanceFields.GetInt64Value("readDuration.J", this);
			}
			set
			{
				_members.InstanceFields.SetValue("readDuration.J", this, value);
			}
		}

		/// <summary>
		/// Returns the handle of the Java class object for LLRPReader. It hides the class_ref of
		/// the Reader base, which refers to a different Java class.
		/// </summary>
		internal static new IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the Java.Lang.Object base which Java class and
		/// which managed type this wrapper stands for. Calls made from a managed subclass rely on
		/// these values.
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
		/// This constructor only wraps a Java reader that already exists. No constructor in this
		/// class creates a new Java LLRPReader object.
		/// </summary>
		protected LLRPReader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// The Register attribute on the NumPlans getter names this method. It creates the delegate
		/// for n_GetNumPlans once, and every instance shares it.
		/// </summary>
		private static Delegate GetGetNumPlansHandler()
		{
			if (cb_getNumPlans == null)
				cb_getNumPlans = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetNumPlans));
			return cb_getNumPlans;
		}

		/// <summary>
		/// Java calls this when getNumPlans runs on an instance backed by a managed subclass. It
		/// reads the NumPlans property, so an override of that property supplies the value Java
		/// receives.
		/// </summary>
		private static int n_GetNumPlans(IntPtr jnienv, IntPtr native__this)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumPlans;
		}

		private static Delegate GetSetNumPlans_IHandler()
		{
			if (cb_setNumPlans_I == null)
				cb_setNumPlans_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetNumPlans_I));
			return cb_setNumPlans_I;
		}

		private static void n_SetNumPlans_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NumPlans = p0;
		}

		/// <summary>
		/// The getter and the setter each carry their own Register attribute, so they map to two
		/// separate Java methods, getNumPlans and setNumPlans, each with its own handler. NumPlans
		/// is virtual, not an override, so it belongs to LLRPReader and not to the Reader contract.
		/// </summary>
		public virtual unsafe int NumPlans
		{
			[Register("getNumPlans", "()I", "GetGetNumPlansHandler")]
			get
			{
				return _members.InstanceMethods.InvokeVirtualInt32Method("getNumPlans.()I", this, null);
			}
			[Register("setNumPlans", "(I)V", "GetSetNumPlans_IHandler")]
			set
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setNumPlans.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Builds and caches the callback that routes Java calls of addStatsListener to the managed
		/// AddStatsListener.
		/// </summary>
		private static Delegate GetAddStatsListener_Lcom_thingmagic_StatsListener_Handler()
		{
			if (cb_addStatsListener_Lcom_thingmagic_StatsListener_ == null)
				cb_addStatsListener_Lcom_thingmagic_StatsListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_AddStatsListener_Lcom_thingmagic_StatsListener_));
			return cb_addStatsListener_Lcom_thingmagic_StatsListener_;
		}

		/// <summary>
		/// Both the reader and the listener arrive as references owned by the Java caller, so each
		/// is fetched with DoNotTransfer. The listener is wrapped as IStatsListener, so the managed
		/// override receives the interface type.
		/// </summary>
		private static void n_AddStatsListener_Lcom_thingmagic_StatsListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IStatsListener p0 = global::Java.Lang.Object.GetObject<IStatsListener>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddStatsListener(p0);
		}

		/// <summary>
		/// Overrides the Reader method and forwards it to Java. A null listener is sent as a null
		/// Java reference rather than rejected, so any check is left to the Java method. The Stats
		/// event also calls this method when its first handler is added.
		/// </summary>
		[Register("addStatsListener", "(Lcom/thingmagic/StatsListener;)V", "GetAddStatsListener_Lcom_thingmagic_StatsListener_Handler")]
		public override unsafe void AddStatsListener(IStatsListener p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("addStatsListener.(Lcom/thingmagic/StatsListener;)V", this, __args);
		}

		private static Delegate GetAddStatusListener_Lcom_thingmagic_StatusListener_Handler()
		{
			if (cb_addStatusListener_Lcom_thingmagic_StatusListener_ == null)
				cb_addStatusListener_Lcom_thingmagic_StatusListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_AddStatusListener_Lcom_thingmagic_StatusListener_));
			return cb_addStatusListener_Lcom_thingmagic_StatusListener_;
		}

		private static void n_AddStatusListener_Lcom_thingmagic_StatusListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IStatusListener p0 = global::Java.Lang.Object.GetObject<IStatusListener>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddStatusListener(p0);
		}

		/// <summary>
		/// Forwards to addStatusListener in the same way as AddStatsListener. The Status event
		/// calls it when its first handler is added.
		/// </summary>
		[Register("addStatusListener", "(Lcom/thingmagic/StatusListener;)V", "GetAddStatusListener_Lcom_thingmagic_StatusListener_Handler")]
		public override unsafe void AddStatusListener(IStatusListener p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("addStatusListener.(Lcom/thingmagic/StatusListener;)V", this, __args);
		}

		private static Delegate GetAddTransportListener_Lcom_thingmagic_TransportListener_Handler()
		{
			if (cb_addTransportListener_Lcom_thingmagic_TransportListener_ == null)
				cb_addTransportListener_Lcom_thingmagic_TransportListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_AddTransportListener_Lcom_thingmagic_TransportListener_));
			return cb_addTransportListener_Lcom_thingmagic_TransportListener_;
		}

		private static void n_AddTransportListener_Lcom_thingmagic_TransportListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ITransportListener p0 = global::Java.Lang.Object.GetObject<ITransportListener>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddTransportListener(p0);
		}

		/// <summary>
		/// Forwards to addTransportListener in the same way. The Transport event calls it, and
		/// SimpleTransportListener is one ITransportListener that can be passed here.
		/// </summary>
		[Register("addTransportListener", "(Lcom/thingmagic/TransportListener;)V", "GetAddTransportListener_Lcom_thingmagic_TransportListener_Handler")]
		public override unsafe void AddTransportListener(ITransportListener p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("addTransportListener.(Lcom/thingmagic/TransportListener;)V", this, __args);
		}

		/// <summary>
		/// Static, so it goes through StaticMethods and needs no reader instance. The Register
		/// attribute gives no handler name, so Java calls to configureLogging are never routed back
		/// to managed code.
		/// </summary>
		[Register("configureLogging", "()V", "")]
		public static unsafe void ConfigureLogging()
		{
			_members.StaticMethods.InvokeVoidMethod("configureLogging.()V", null);
		}

		private static Delegate GetConnectHandler()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Connect));
			return cb_connect;
		}

		/// <summary>
		/// Java calls this when connect runs on a managed subclass. It calls Connect virtually, so
		/// the managed override runs.
		/// </summary>
		private static void n_Connect(IntPtr jnienv, IntPtr native__this)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Connect();
		}

		/// <summary>
		/// If a managed subclass overrides Connect and calls the base method, this call reaches the
		/// Java implementation of connect. It does not loop back into the override.
		/// </summary>
		[Register("connect", "()V", "GetConnectHandler")]
		public override unsafe void Connect()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("connect.()V", this, null);
		}

		private static Delegate GetDeleteROSpecsHandler()
		{
			if (cb_deleteROSpecs == null)
				cb_deleteROSpecs = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_DeleteROSpecs));
			return cb_deleteROSpecs;
		}

		private static void n_DeleteROSpecs(IntPtr jnienv, IntPtr native__this)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeleteROSpecs();
		}

		/// <summary>
		/// DeleteROSpecs is virtual but not an override, so it is added by LLRPReader and is not
		/// part of the Reader contract. It passes no arguments and returns nothing.
		/// </summary>
		[Register("deleteROSpecs", "()V", "GetDeleteROSpecsHandler")]
		public virtual unsafe void DeleteROSpecs()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("deleteROSpecs.()V", this, null);
		}

		private static Delegate GetDestroyHandler()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Destroy));
			return cb_destroy;
		}

		private static void n_Destroy(IntPtr jnienv, IntPtr native__this)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy();
		}

		/// <summary>
		/// Overrides the Reader method and forwards to the Java destroy method. The managed wrapper
		/// stays in place after the call returns.
		/// </summary>
		[Register("destroy", "()V", "GetDestroyHandler")]
		public override unsafe void Destroy()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("destroy.()V", this, null);
		}

		private static Delegate GetDestroyConnectionHandler()
		{
			if (cb_destroyConnection == null)
				cb_destroyConnection = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_DestroyConnection));
			return cb_destroyConnection;
		}

		private static void n_DestroyConnection(IntPtr jnienv, IntPtr native__this)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DestroyConnection();
		}

		/// <summary>
		/// Virtual and added by LLRPReader, like DeleteROSpecs. It is kept separate from the
		/// Destroy override, and each calls its own Java method.
		/// </summary>
		[Register("destroyConnection", "()V", "GetDestroyConnectionHandler")]
		public virtual unsafe void DestroyConnection()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("destroyConnection.()V", this, null);
		}

		private static Delegate GetExecuteTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_Handler()
		{
			if (cb_executeTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_ == null)
				cb_executeTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_ExecuteTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_));
			return cb_executeTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_;
		}

		/// <summary>
		/// The tag operation and the filter are both wrapped without taking ownership.
		/// ToLocalJniHandle turns the managed result into a new local reference that is returned to
		/// the Java caller.
		/// </summary>
		private static IntPtr n_ExecuteTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			TagOp p0 = global::Java.Lang.Object.GetObject<TagOp>(native_p0, JniHandleOwnership.DoNotTransfer);
			ITagFilter p1 = global::Java.Lang.Object.GetObject<ITagFilter>(native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.ExecuteTagOp(p0, p1));
		}

		/// <summary>
		/// The Java signature promises only java.lang.Object, so the result comes back as a plain
		/// Java.Lang.Object and the caller must convert it to the expected type. Either argument
		/// may be null and is then sent as a null reference.
		/// </summary>
		[Register("executeTagOp", "(Lcom/thingmagic/TagOp;Lcom/thingmagic/TagFilter;)Ljava/lang/Object;", "GetExecuteTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_Handler")]
		public override unsafe global::Java.Lang.Object ExecuteTagOp(TagOp p0, ITagFilter p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[2];
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			__args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
			JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("executeTagOp.(Lcom/thingmagic/TagOp;Lcom/thingmagic/TagFilter;)Ljava/lang/Object;", this, __args);
			// TransferLocalRef hands the returned local reference to the new wrapper, so it does
			// not stay in the JNI local reference table.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		private static Delegate GetFirmwareLoad_Ljava_io_InputStream_Handler()
		{
			if (cb_firmwareLoad_Ljava_io_InputStream_ == null)
				cb_firmwareLoad_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_FirmwareLoad_Ljava_io_InputStream_));
			return cb_firmwareLoad_Ljava_io_InputStream_;
		}

		/// <summary>
		/// InputStreamInvoker presents the Java InputStream as a System.IO.Stream for the managed
		/// override. The Java caller keeps ownership of the stream reference.
		/// </summary>
		private static void n_FirmwareLoad_Ljava_io_InputStream_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = InputStreamInvoker.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FirmwareLoad(p0);
		}

		/// <summary>
		/// InputStreamAdapter wraps the managed stream as a Java InputStream, so the Java side
		/// reads from p0 during the call. Nothing here disposes or rewinds p0.
		/// </summary>
		[Register("firmwareLoad", "(Ljava/io/InputStream;)V", "GetFirmwareLoad_Ljava_io_InputStream_Handler")]
		public override unsafe void FirmwareLoad(global::System.IO.Stream p0)
		{
			IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle(p0);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod("firmwareLoad.(Ljava/io/InputStream;)V", this, __args);
			}
			finally
			{
				// The local reference to the adapter is deleted in finally even when firmwareLoad
				// throws. This frees the JNI slot but does not close p0.
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		private static Delegate GetFirmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_Handler()
		{
			if (cb_firmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_ == null)
				cb_firmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_FirmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_));
			return cb_firmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_;
		}

		private static void n_FirmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = InputStreamInvoker.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
			FirmwareLoadOptions p1 = global::Java.Lang.Object.GetObject<FirmwareLoadOptions>(native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FirmwareLoad(p0, p1);
		}

		/// <summary>
		/// Handles the stream the same way as the one-argument overload. The options object may be
		/// null and is then passed as a null Java reference.
		/// </summary>
		[Register("firmwareLoad", "(Ljava/io/InputStream;Lcom/thingmagic/FirmwareLoadOptions;)V", "GetFirmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_Handler")]
		public override unsafe void FirmwareLoad(global::System.IO.Stream p0, FirmwareLoadOptions p1)
		{
			IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle(p0);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(native_p0);
				__args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("firmwareLoad.(Ljava/io/InputStream;Lcom/thingmagic/FirmwareLoadOptions;)V", this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		private static Delegate GetGetCustomISO18k6bProtocolConfiguration_Lcom_thingmagic_LLRPReader_ReaderConfigParams_Handler()
		{
			if (cb_getCustomISO18k6bProtocolConfiguration_Lcom_thingmagic_LLRPReader_ReaderConfigParams_ == null)
				cb_getCustomISO18k6bProtocolConfiguration_Lcom_thingmagic_LLRPReader_ReaderConfigParams_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetCustomISO18k6bProtocolConfiguration_Lcom_thingmagic_LLRPReader_ReaderConfigParams_));
			return cb_getCustomISO18k6bProtocolConfiguration_Lcom_thingmagic_LLRPReader_ReaderConfigParams_;
		}

		private static IntPtr n_GetCustomISO18k6bProtocolConfiguration_Lcom_thingmagic_LLRPReader_ReaderConfigParams_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ReaderConfigParams p0 = global::Java.Lang.Object.GetObject<ReaderConfigParams>(native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.GetCustomISO18k6bProtocolConfiguration(p0));
		}

		/// <summary>
		/// Protected, so only LLRPReader and its subclasses can call it. It takes one
		/// ReaderConfigParams constant and returns an untyped Java.Lang.Object whose concrete type
		/// is chosen in Java.
		/// </summary>
		[Register("getCustomISO18k6bProtocolConfiguration", "(Lcom/thingmagic/LLRPReader$ReaderConfigParams;)Ljava/lang/Object;", "GetGetCustomISO18k6bProtocolConfiguration_Lcom_thingmagic_LLRPReader_ReaderConfigParams_Handler")]
		protected virtual unsafe global::Java.Lang.Object GetCustomISO18k6bProtocolConfiguration(ReaderConfigParams p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getCustomISO18k6bProtocolConfiguration.(Lcom/thingmagic/LLRPReader$ReaderConfigParams;)Ljava/lang/Object;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		private static Delegate GetGetReaderCapabilities_Lcom_thingmagic_LLRPReader_ReaderConfigParams_Handler()
		{
			if (cb_getReaderCapabilities_Lcom_thingmagic_LLRPReader_ReaderConfigParams_ == null)
				cb_getReaderCapabilities_Lcom_thingmagic_LLRPReader_ReaderConfigParams_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetReaderCapabilities_Lcom_thingmagic_LLRPReader_ReaderConfigParams_));
			return cb_getReaderCapabilities_Lcom_thingmagic_LLRPReader_ReaderConfigParams_;
		}

		private static IntPtr n_GetReaderCapabilities_Lcom_thingmagic_LLRPReader_ReaderConfigParams_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ReaderConfigParams p0 = global::Java.Lang.Object.GetObject<ReaderConfigParams>(native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.GetReaderCapabilities(p0));
		}

		/// <summary>
		/// Shares the shape of GetCustomISO18k6bProtocolConfiguration: one ReaderConfigParams
		/// argument in and an untyped Java object out, with the local reference passed to the
		/// wrapper.
		/// </summary>
		[Register("getReaderCapabilities", "(Lcom/thingmagic/LLRPReader$ReaderConfigParams;)Ljava/lang/Object;", "GetGetReaderCapabilities_Lcom_thingmagic_LLRPReader_ReaderConfigParams_Handler")]
		protected virtual unsafe global::Java.Lang.Object GetReaderCapabilities(ReaderConfigParams p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getReaderCapabilities.(Lcom/thingmagic/LLRPReader$ReaderConfigParams;)Ljava/lang/Object;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		private static Delegate GetGetTarget_IHandler()
		{
			if (cb_getTarget_I == null)
				cb_getTarget_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, IntPtr>(n_GetTarget_I));
			return cb_getTarget_I;
		}

		private static IntPtr n_GetTarget_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.GetTarget(p0));
		}

		[Register("getTarget", "(I)Lcom/thingmagic/Gen2$Target;", "GetGetTarget_IHandler")]
		public virtual unsafe Gen2.Target GetTarget(int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(p0);
			JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getTarget.(I)Lcom/thingmagic/Gen2$Target;", this, __args);
			return global::Java.Lang.Object.GetObject<Gen2.Target>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		private static Delegate GetGpiGetHandler()
		{
			if (cb_gpiGet == null)
				cb_gpiGet = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GpiGet));
			return cb_gpiGet;
		}

		private static IntPtr n_GpiGet(IntPtr jnienv, IntPtr native__this)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a new Java array from the managed result and returns its local
			// reference to the Java caller.
			return JNIEnv.NewArray<Reader.GpioPin>(__this.GpiGet());
		}

		/// <summary>
		/// GetArray copies the Java array into a new managed Reader.GpioPin[], and TransferLocalRef
		/// releases the Java array's local reference. The array itself is a copy, so replacing
		/// elements in it later does not change any Java array.
		/// </summary>
		[Register("gpiGet", "()[Lcom/thingmagic/Reader$GpioPin;", "GetGpiGetHandler")]
		public override unsafe Reader.GpioPin[] GpiGet()
		{
			JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("gpiGet.()[Lcom/thingmagic/Reader$GpioPin;", this, null);
			return (Reader.GpioPin[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(Reader.GpioPin));
		}

		private static Delegate GetGpoSet_arrayLcom_thingmagic_Reader_GpioPin_Handler()
		{
			if (cb_gpoSet_arrayLcom_thingmagic_Reader_GpioPin_ == null)
				cb_gpoSet_arrayLcom_thingmagic_Reader_GpioPin_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_GpoSet_arrayLcom_thingmagic_Reader_GpioPin_));
			return cb_gpoSet_arrayLcom_thingmagic_Reader_GpioPin_;
		}

		/// <summary>
		/// After the managed override returns, CopyArray writes the pins it changed back into the
		/// Java array, so the Java caller sees the changes. A null array skips the copy.
		/// </summary>
		private static void n_GpoSet_arrayLcom_thingmagic_Reader_GpioPin_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Reader.GpioPin[] p0 = (Reader.GpioPin[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(Reader.GpioPin));
			__this.GpoSet(p0);
			if (p0 != null)
				JNIEnv.CopyArray<Reader.GpioPin>(p0, native_p0);
		}

		[Register("gpoSet", "([Lcom/thingmagic/Reader$GpioPin;)V", "GetGpoSet_arrayLcom_thingmagic_Reader_GpioPin_Handler")]
		public override unsafe void GpoSet(Reader.GpioPin[] p0)
		{
			// Copies the managed pins into a new Java array before the call, because the Java
			// method works on a Java array and not on the managed one.
			IntPtr native_p0 = JNIEnv.NewArray<Reader.GpioPin>(p0);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod("gpoSet.([Lcom/thingmagic/Reader$GpioPin;)V", this, __args);
			}
			finally
			{
				// Copies the Java array back into p0 after the call, so changes Java made to the
				// elements appear in the caller's array. With a null p0 there is no array to copy
				// back into.
				if (p0 != null)
				{
					JNIEnv.CopyArray<Reader.GpioPin>(native_p0, p0);
					JNIEnv.DeleteLocalRef(native_p0);
				}
			}
		}

		private static Delegate GetInitRadioPowerHandler()
		{
			if (cb_initRadioPower == null)
				cb_initRadioPower = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_InitRadioPower));
			return cb_initRadioPower;
		}

		private static void n_InitRadioPower(IntPtr jnienv, IntPtr native__this)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitRadioPower();
		}

		/// <summary>
		/// Added by LLRPReader and not part of Reader. It takes no arguments and returns nothing,
		/// and all of its work happens in Java.
		/// </summary>
		[Register("initRadioPower", "()V", "GetInitRadioPowerHandler")]
		public virtual unsafe void InitRadioPower()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("initRadioPower.()V", this, null);
		}

		private static Delegate GetKillTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_Handler()
		{
			if (cb_killTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_ == null)
				cb_killTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_KillTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_));
			return cb_killTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_;
		}

		private static void n_KillTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ITagFilter p0 = global::Java.Lang.Object.GetObject<ITagFilter>(native_p0, JniHandleOwnership.DoNotTransfer);
			TagAuthentication p1 = global::Java.Lang.Object.GetObject<TagAuthentication>(native_p1, JniHandleOwnership.DoNotTransfer);
			__this.KillTag(p0, p1);
		}

		/// <summary>
		/// The filter and the authentication are each sent as a Java reference, and either may be
		/// null. The filter chooses the tag in the Java method, not here.
		/// </summary>
		[Register("killTag", "(Lcom/thingmagic/TagFilter;Lcom/thingmagic/TagAuthentication;)V", "GetKillTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_Handler")]
		public override unsafe void KillTag(ITagFilter p0, TagAuthentication p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[2];
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			__args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("killTag.(Lcom/thingmagic/TagFilter;Lcom/thingmagic/TagAuthentication;)V", this, __args);
		}

		private static Delegate GetLlrpConnectHandler()
		{
			if (cb_llrpConnect == null)
				cb_llrpConnect = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_LlrpConnect));
			return cb_llrpConnect;
		}

		private static void n_LlrpConnect(IntPtr jnienv, IntPtr native__this)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LlrpConnect();
		}

		/// <summary>
		/// Protected and virtual. n_LlrpConnect lets Java reach a managed override when it calls
		/// llrpConnect on a managed subclass.
		/// </summary>
		[Register("llrpConnect", "()V", "GetLlrpConnectHandler")]
		protected virtual unsafe void LlrpConnect()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("llrpConnect.()V", this, null);
		}

		private static Delegate GetLockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_Handler()
		{
			if (cb_lockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_ == null)
				cb_lockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_LockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_));
			return cb_lockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_;
		}

		private static void n_LockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ITagFilter p0 = global::Java.Lang.Object.GetObject<ITagFilter>(native_p0, JniHandleOwnership.DoNotTransfer);
			TagLockAction p1 = global::Java.Lang.Object.GetObject<TagLockAction>(native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LockTag(p0, p1);
		}

		/// <summary>
		/// Follows the same pattern as KillTag: a filter and a lock action are passed as
		/// references, and either may be null. It returns nothing, so any failure comes back as a
		/// Java exception.
		/// </summary>
		[Register("lockTag", "(Lcom/thingmagic/TagFilter;Lcom/thingmagic/TagLockAction;)V", "GetLockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_Handler")]
		public override unsafe void LockTag(ITagFilter p0, TagLockAction p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[2];
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			__args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("lockTag.(Lcom/thingmagic/TagFilter;Lcom/thingmagic/TagLockAction;)V", this, __args);
		}

		private static Delegate GetLog_Ljava_lang_String_Handler()
		{
			if (cb_log_Ljava_lang_String_ == null)
				cb_log_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_Log_Ljava_lang_String_));
			return cb_log_Ljava_lang_String_;
		}

		/// <summary>
		/// GetString copies the Java string into a managed string. DoNotTransfer leaves the Java
		/// reference to the caller, which still owns it.
		/// </summary>
		private static void n_Log_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Log(p0);
		}

		/// <summary>
		/// NewString creates a Java copy of p0 for the call, and finally deletes that local
		/// reference even when log throws.
		/// </summary>
		[Register("log", "(Ljava/lang/String;)V", "GetLog_Ljava_lang_String_Handler")]
		public virtual unsafe void Log(string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod("log.(Ljava/lang/String;)V", this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		/// <summary>
		/// A static helper reached through StaticMethods. The Java int[] result is copied into a
		/// managed int[], and TransferLocalRef releases the local reference. The strings it accepts
		/// and the ints it produces are decided in Java.
		/// </summary>
		[Register("parseValue", "(Ljava/lang/String;)[I", "")]
		public static unsafe int[] ParseValue(string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_p0);
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod("parseValue.(Ljava/lang/String;)[I", __args);
				return (int[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(int));
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		private static Delegate GetQueryStopReadingHandler()
		{
			if (cb_queryStopReading == null)
				cb_queryStopReading = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_QueryStopReading));
			return cb_queryStopReading;
		}

		private static void n_QueryStopReading(IntPtr jnienv, IntPtr native__this)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.QueryStopReading();
		}

		/// <summary>
		/// Added by LLRPReader, with no arguments and no result. It is kept apart from the
		/// StopReading override, which returns a bool.
		/// </summary>
		[Register("queryStopReading", "()V", "GetQueryStopReadingHandler")]
		public virtual unsafe void QueryStopReading()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("queryStopReading.()V", this, null);
		}

		private static Delegate GetRead_JHandler()
		{
			if (cb_read_J == null)
				cb_read_J = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, long, IntPtr>(n_Read_J));
			return cb_read_J;
		}

		/// <summary>
		/// p0 arrives as a JNI long (J) and is passed to the managed Read unchanged. The managed
		/// result is then copied into a new Java array.
		/// </summary>
		private static IntPtr n_Read_J(IntPtr jnienv, IntPtr native__this, long p0)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray<TagReadData>(__this.Read(p0));
		}

		/// <summary>
		/// Sends the long as the J argument and copies the returned TagReadData[] into a managed
		/// array. Only the array is copied: each element stays a wrapper over its Java object.
		/// </summary>
		[Register("read", "(J)[Lcom/thingmagic/TagReadData;", "GetRead_JHandler")]
		public override unsafe TagReadData[] Read(long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(p0);
			JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("read.(J)[Lcom/thingmagic/TagReadData;", this, __args);
			return (TagReadData[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(TagReadData));
		}

		private static Delegate GetReadTagMemBytes_Lcom_thingmagic_TagFilter_IIIHandler()
		{
			if (cb_readTagMemBytes_Lcom_thingmagic_TagFilter_III == null)
				cb_readTagMemBytes_Lcom_thingmagic_TagFilter_III = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int, int, int, IntPtr>(n_ReadTagMemBytes_Lcom_thingmagic_TagFilter_III));
			return cb_readTagMemBytes_Lcom_thingmagic_TagFilter_III;
		}

		private static IntPtr n_ReadTagMemBytes_Lcom_thingmagic_TagFilter_III(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ITagFilter p0 = global::Java.Lang.Object.GetObject<ITagFilter>(native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray(__this.ReadTagMemBytes(p0, p1, p2, p3));
		}

		/// <summary>
		/// Matches the signature (TagFilter;III)[B: a filter, then three ints passed in order p1,
		/// p2, p3 with no checks here. The Java byte[] result is copied into a new managed byte[].
		/// </summary>
		[Register("readTagMemBytes", "(Lcom/thingmagic/TagFilter;III)[B", "GetReadTagMemBytes_Lcom_thingmagic_TagFilter_IIIHandler")]
		public override unsafe byte[] ReadTagMemBytes(ITagFilter p0, int p1, int p2, int p3)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[4];
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			__args[1] = new JniArgumentValue(p1);
			__args[2] = new JniArgumentValue(p2);
			__args[3] = new JniArgumentValue(p3);
			JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("readTagMemBytes.(Lcom/thingmagic/TagFilter;III)[B", this, __args);
			return (byte[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
		}

		private static Delegate GetReadTagMemWords_Lcom_thingmagic_TagFilter_IIIHandler()
		{
			if (cb_readTagMemWords_Lcom_thingmagic_TagFilter_III == null)
				cb_readTagMemWords_Lcom_thingmagic_TagFilter_III = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int, int, int, IntPtr>(n_ReadTagMemWords_Lcom_thingmagic_TagFilter_III));
			return cb_readTagMemWords_Lcom_thingmagic_TagFilter_III;
		}

		private static IntPtr n_ReadTagMemWords_Lcom_thingmagic_TagFilter_III(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ITagFilter p0 = global::Java.Lang.Object.GetObject<ITagFilter>(native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray(__this.ReadTagMemWords(p0, p1, p2, p3));
		}

		/// <summary>
		/// Takes the same arguments as ReadTagMemBytes, but the result is [S, a Java short[], so
		/// each element is a signed 16-bit value. For example, a word of 0xFFFF arrives in C# as
		/// -1.
		/// </summary>
		[Register("readTagMemWords", "(Lcom/thingmagic/TagFilter;III)[S", "GetReadTagMemWords_Lcom_thingmagic_TagFilter_IIIHandler")]
		public override unsafe short[] ReadTagMemWords(ITagFilter p0, int p1, int p2, int p3)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[4];
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			__args[1] = new JniArgumentValue(p1);
			__args[2] = new JniArgumentValue(p2);
			__args[3] = new JniArgumentValue(p3);
			JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("readTagMemWords.(Lcom/thingmagic/TagFilter;III)[S", this, __args);
			return (short[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(short));
		}

		private static Delegate GetRebootHandler()
		{
			if (cb_reboot == null)
				cb_reboot = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Reboot));
			return cb_reboot;
		}

		private static void n_Reboot(IntPtr jnienv, IntPtr native__this)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reboot();
		}

		/// <summary>
		/// Overrides the Reader method and forwards with no arguments. A connection the reader held
		/// before the call is not touched by this code.
		/// </summary>
		[Register("reboot", "()V", "GetRebootHandler")]
		public override unsafe void Reboot()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("reboot.()V", this, null);
		}

		private static Delegate GetReceiveAutonomousReadingHandler()
		{
			if (cb_receiveAutonomousReading == null)
				cb_receiveAutonomousReading = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_ReceiveAutonomousReading));
			return cb_receiveAutonomousReading;
		}

		private static void n_ReceiveAutonomousReading(IntPtr jnienv, IntPtr native__this)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReceiveAutonomousReading();
		}

		/// <summary>
		/// Overrides the Reader method with no arguments and no result. Any readings it yields
		/// reach callers through Java, not through a return value.
		/// </summary>
		[Register("receiveAutonomousReading", "()V", "GetReceiveAutonomousReadingHandler")]
		public override unsafe void ReceiveAutonomousReading()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("receiveAutonomousReading.()V", this, null);
		}

		private static Delegate GetRemoveStatsListener_Lcom_thingmagic_StatsListener_Handler()
		{
			if (cb_removeStatsListener_Lcom_thingmagic_StatsListener_ == null)
				cb_removeStatsListener_Lcom_thingmagic_StatsListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_RemoveStatsListener_Lcom_thingmagic_StatsListener_));
			return cb_removeStatsListener_Lcom_thingmagic_StatsListener_;
		}

		private static void n_RemoveStatsListener_Lcom_thingmagic_StatsListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IStatsListener p0 = global::Java.Lang.Object.GetObject<IStatsListener>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveStatsListener(p0);
		}

		/// <summary>
		/// Called directly and also by the Stats event's remove accessor when the event's last
		/// handler is removed. Removing a listener that was never added is left to the Java method.
		/// </summary>
		[Register("removeStatsListener", "(Lcom/thingmagic/StatsListener;)V", "GetRemoveStatsListener_Lcom_thingmagic_StatsListener_Handler")]
		public override unsafe void RemoveStatsListener(IStatsListener p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("removeStatsListener.(Lcom/thingmagic/StatsListener;)V", this, __args);
		}

		private static Delegate GetRemoveStatusListener_Lcom_thingmagic_StatusListener_Handler()
		{
			if (cb_removeStatusListener_Lcom_thingmagic_StatusListener_ == null)
				cb_removeStatusListener_Lcom_thingmagic_StatusListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_RemoveStatusListener_Lcom_thingmagic_StatusListener_));
			return cb_removeStatusListener_Lcom_thingmagic_StatusListener_;
		}

		private static void n_RemoveStatusListener_Lcom_thingmagic_StatusListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IStatusListener p0 = global::Java.Lang.Object.GetObject<IStatusListener>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveStatusListener(p0);
		}

		/// <summary>
		/// Mirrors RemoveStatsListener for status listeners. The Status event calls it once its
		/// listener has no handlers left.
		/// </summary>
		[Register("removeStatusListener", "(Lcom/thingmagic/StatusListener;)V", "GetRemoveStatusListener_Lcom_thingmagic_StatusListener_Handler")]
		public override unsafe void RemoveStatusListener(IStatusListener p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("removeStatusListener.(Lcom/thingmagic/StatusListener;)V", this, __args);
		}

		private static Delegate GetRemoveTransportListener_Lcom_thingmagic_TransportListener_Handler()
		{
			if (cb_removeTransportListener_Lcom_thingmagic_TransportListener_ == null)
				cb_removeTransportListener_Lcom_thingmagic_TransportListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_RemoveTransportListener_Lcom_thingmagic_TransportListener_));
			return cb_removeTransportListener_Lcom_thingmagic_TransportListener_;
		}

		private static void n_RemoveTransportListener_Lcom_thingmagic_TransportListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ITransportListener p0 = global::Java.Lang.Object.GetObject<ITransportListener>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveTransportListener(p0);
		}

		/// <summary>
		/// Mirrors RemoveStatsListener for transport listeners. The Transport event calls it once
		/// its listener has no handlers left.
		/// </summary>
		[Register("removeTransportListener", "(Lcom/thingmagic/TransportListener;)V", "GetRemoveTransportListener_Lcom_thingmagic_TransportListener_Handler")]
		public override unsafe void RemoveTransportListener(ITransportListener p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("removeTransportListener.(Lcom/thingmagic/TransportListener;)V", this, __args);
		}

		private static Delegate GetStartBackgroundParserHandler()
		{
			if (cb_startBackgroundParser == null)
				cb_startBackgroundParser = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_StartBackgroundParser));
			return cb_startBackgroundParser;
		}

		private static void n_StartBackgroundParser(IntPtr jnienv, IntPtr native__this)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartBackgroundParser();
		}

		/// <summary>
		/// Protected and virtual, paired with StopBackgroundParser below. Both forward to Java with
		/// no arguments, and their n_ callbacks let Java reach managed overrides.
		/// </summary>
		[Register("startBackgroundParser", "()V", "GetStartBackgroundParserHandler")]
		protected virtual unsafe void StartBackgroundParser()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("startBackgroundParser.()V", this, null);
		}

		private static Delegate GetStartReadingHandler()
		{
			if (cb_startReading == null)
				cb_startReading = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_StartReading));
			return cb_startReading;
		}

		private static void n_StartReading(IntPtr jnienv, IntPtr native__this)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartReading();
		}

		/// <summary>
		/// Overrides the Reader method and forwards to Java. StopReading is the matching call that
		/// reports a result.
		/// </summary>
		[Register("startReading", "()V", "GetStartReadingHandler")]
		public override unsafe void StartReading()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("startReading.()V", this, null);
		}

		private static Delegate GetStopBackgroundParserHandler()
		{
			if (cb_stopBackgroundParser == null)
				cb_stopBackgroundParser = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_StopBackgroundParser));
			return cb_stopBackgroundParser;
		}

		private static void n_StopBackgroundParser(IntPtr jnienv, IntPtr native__this)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopBackgroundParser();
		}

		[Register("stopBackgroundParser", "()V", "GetStopBackgroundParserHandler")]
		protected virtual unsafe void StopBackgroundParser()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("stopBackgroundParser.()V", this, null);
		}

		private static Delegate GetStopROSpec_IHandler()
		{
			if (cb_stopROSpec_I == null)
				cb_stopROSpec_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_StopROSpec_I));
			return cb_stopROSpec_I;
		}

		private static void n_StopROSpec_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopROSpec(p0);
		}

		[Register("stopROSpec", "(I)V", "GetStopROSpec_IHandler")]
		public virtual unsafe void StopROSpec(int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod("stopROSpec.(I)V", this, __args);
		}

		private static Delegate GetStopReadingHandler()
		{
			if (cb_stopReading == null)
				cb_stopReading = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_StopReading));
			return cb_stopReading;
		}

		/// <summary>
		/// The Java method returns boolean (Z), so this callback is a Func that returns bool and
		/// passes the override's result straight back to Java.
		/// </summary>
		private static bool n_StopReading(IntPtr jnienv, IntPtr native__this)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StopReading();
		}

		[Register("stopReading", "()Z", "GetStopReadingHandler")]
		public override unsafe bool StopReading()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod("stopReading.()Z", this, null);
		}

		/// <summary>
		/// Static. It turns a java.util.Calendar into an int using the Java method's own rule, and
		/// a null Calendar is passed as a null reference. With no handler name in Register, Java
		/// calls to it never reach managed code.
		/// </summary>
		[Register("toSL900aTime", "(Ljava/util/Calendar;)I", "")]
		public static unsafe int ToSL900aTime(global::Java.Util.Calendar p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			return _members.StaticMethods.InvokeInt32Method("toSL900aTime.(Ljava/util/Calendar;)I", __args);
		}

		private static Delegate GetWebRequest_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_Handler()
		{
			if (cb_webRequest_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_ == null)
				cb_webRequest_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_WebRequest_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_));
			return cb_webRequest_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_;
		}

		private static void n_WebRequest_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = InputStreamInvoker.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
			FirmwareLoadOptions p1 = global::Java.Lang.Object.GetObject<FirmwareLoadOptions>(native_p1, JniHandleOwnership.DoNotTransfer);
			__this.WebRequest(p0, p1);
		}

		/// <summary>
		/// Handles the stream and the options the same way as the two-argument FirmwareLoad. It is
		/// virtual and added by LLRPReader, not an override.
		/// </summary>
		[Register("webRequest", "(Ljava/io/InputStream;Lcom/thingmagic/FirmwareLoadOptions;)V", "GetWebRequest_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_Handler")]
		public virtual unsafe void WebRequest(global::System.IO.Stream p0, FirmwareLoadOptions p1)
		{
			IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle(p0);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(native_p0);
				__args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("webRequest.(Ljava/io/InputStream;Lcom/thingmagic/FirmwareLoadOptions;)V", this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		private static Delegate GetWriteTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_Handler()
		{
			if (cb_writeTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_ == null)
				cb_writeTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_WriteTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_));
			return cb_writeTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_;
		}

		private static void n_WriteTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ITagFilter p0 = global::Java.Lang.Object.GetObject<ITagFilter>(native_p0, JniHandleOwnership.DoNotTransfer);
			TagData p1 = global::Java.Lang.Object.GetObject<TagData>(native_p1, JniHandleOwnership.DoNotTransfer);
			__this.WriteTag(p0, p1);
		}

		/// <summary>
		/// Sends the filter and the tag data as references, and either may be null. It returns
		/// nothing, so success is only the absence of a Java exception.
		/// </summary>
		[Register("writeTag", "(Lcom/thingmagic/TagFilter;Lcom/thingmagic/TagData;)V", "GetWriteTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_Handler")]
		public override unsafe void WriteTag(ITagFilter p0, TagData p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[2];
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			__args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("writeTag.(Lcom/thingmagic/TagFilter;Lcom/thingmagic/TagData;)V", this, __args);
		}

		private static Delegate GetWriteTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayBHandler()
		{
			if (cb_writeTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayB == null)
				cb_writeTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayB = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>(n_WriteTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayB));
			return cb_writeTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayB;
		}

		/// <summary>
		/// After the override returns, CopyArray writes any changes to p3 back into the Java
		/// byte[], so the Java caller sees them.
		/// </summary>
		private static void n_WriteTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ITagFilter p0 = global::Java.Lang.Object.GetObject<ITagFilter>(native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p3 = (byte[])JNIEnv.GetArray(native_p3, JniHandleOwnership.DoNotTransfer, typeof(byte));
			__this.WriteTagMemBytes(p0, p1, p2, p3);
			if (p3 != null)
				JNIEnv.CopyArray(p3, native_p3);
		}

		/// <summary>
		/// The managed bytes are copied into a new Java byte[] before the call and copied back into
		/// p3 after it, so a Java method that changes the array also changes p3. For example, p3 =
		/// {1, 2} is sent as a Java [B of length 2.
		/// </summary>
		[Register("writeTagMemBytes", "(Lcom/thingmagic/TagFilter;II[B)V", "GetWriteTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayBHandler")]
		public override unsafe void WriteTagMemBytes(ITagFilter p0, int p1, int p2, byte[] p3)
		{
			IntPtr native_p3 = JNIEnv.NewArray(p3);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[4];
				__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				__args[1] = new JniArgumentValue(p1);
				__args[2] = new JniArgumentValue(p2);
				__args[3] = new JniArgumentValue(native_p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod("writeTagMemBytes.(Lcom/thingmagic/TagFilter;II[B)V", this, __args);
			}
			finally
			{
				if (p3 != null)
				{
					JNIEnv.CopyArray(native_p3, p3);
					JNIEnv.DeleteLocalRef(native_p3);
				}
			}
		}

		private static Delegate GetWriteTagMemWords_Lcom_thingmagic_TagFilter_IIarraySHandler()
		{
			if (cb_writeTagMemWords_Lcom_thingmagic_TagFilter_IIarrayS == null)
				cb_writeTagMemWords_Lcom_thingmagic_TagFilter_IIarrayS = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>(n_WriteTagMemWords_Lcom_thingmagic_TagFilter_IIarrayS));
			return cb_writeTagMemWords_Lcom_thingmagic_TagFilter_IIarrayS;
		}

		/// <summary>
		/// Follows the same copy-back rule as n_WriteTagMemBytes, but for a Java short[].
		/// </summary>
		private static void n_WriteTagMemWords_Lcom_thingmagic_TagFilter_IIarrayS(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			LLRPReader __this = global::Java.Lang.Object.GetObject<LLRPReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ITagFilter p0 = global::Java.Lang.Object.GetObject<ITagFilter>(native_p0, JniHandleOwnership.DoNotTransfer);
			short[] p3 = (short[])JNIEnv.GetArray(native_p3, JniHandleOwnership.DoNotTransfer, typeof(short));
			__this.WriteTagMemWords(p0, p1, p2, p3);
			if (p3 != null)
				JNIEnv.CopyArray(p3, native_p3);
		}

		/// <summary>
		/// Follows the same round trip as WriteTagMemBytes, using a Java short[] ([S). Values are
		/// signed 16-bit, so 0x8000 must be written in C# as (short)-32768.
		/// </summary>
		[Register("writeTagMemWords", "(Lcom/thingmagic/TagFilter;II[S)V", "GetWriteTagMemWords_Lcom_thingmagic_TagFilter_IIarraySHandler")]
		public override unsafe void WriteTagMemWords(ITagFilter p0, int p1, int p2, short[] p3)
		{
			IntPtr native_p3 = JNIEnv.NewArray(p3);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[4];
				__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				__args[1] = new JniArgumentValue(p1);
				__args[2] = new JniArgumentValue(p2);
				__args[3] = new JniArgumentValue(native_p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod("writeTagMemWords.(Lcom/thingmagic/TagFilter;II[S)V", this, __args);
			}
			finally
			{
				if (p3 != null)
				{
					JNIEnv.CopyArray(native_p3, p3);
					JNIEnv.DeleteLocalRef(native_p3);
				}
			}
		}

		/// <summary>
		/// Adding the first handler creates an IStatsListenerImplementor, registers it with
		/// AddStatsListener and stores it in weak_implementor_AddStatsListener. Later handlers are
		/// attached to that same listener, so Java sees one listener however many handlers
		/// subscribe.
		/// </summary>
		public event EventHandler<StatsEventArgs> Stats
		{
			add
			{
				EventHelper.AddEventHandler<IStatsListener, IStatsListenerImplementor>(
					ref weak_implementor_AddStatsListener,
					__CreateIStatsListenerImplementor,
					AddStatsListener,
					__h => __h.Handler += value);
			}
			remove
			{
				// Detaches the handler. Once __IsEmpty reports that the listener has no handlers
				// left, RemoveStatsListener unregisters it from the Java reader.
				EventHelper.RemoveEventHandler<IStatsListener, IStatsListenerImplementor>(
					ref weak_implementor_AddStatsListener,
					IStatsListenerImplementor.__IsEmpty,
					__v => RemoveStatsListener(__v),
					__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// The factory EventHelper uses for the Stats event. The new listener receives this reader.
		/// </summary>
		private IStatsListenerImplementor __CreateIStatsListenerImplementor()
		{
			return new IStatsListenerImplementor(this);
		}

		/// <summary>
		/// Works like Stats, keeping its listener in weak_implementor_AddStatusListener. The first
		/// handler registers the listener through AddStatusListener.
		/// </summary>
		public event EventHandler<StatusEventArgs> Status
		{
			add
			{
				EventHelper.AddEventHandler<IStatusListener, IStatusListenerImplementor>(
					ref weak_implementor_AddStatusListener,
					__CreateIStatusListenerImplementor,
					AddStatusListener,
					__h => __h.Handler += value);
			}
			remove
			{
				// Unregisters the status listener through RemoveStatusListener only after its last
				// handler is removed.
				EventHelper.RemoveEventHandler<IStatusListener, IStatusListenerImplementor>(
					ref weak_implementor_AddStatusListener,
					IStatusListenerImplementor.__IsEmpty,
					__v => RemoveStatusListener(__v),
					__h => __h.Handler -= value);
			}
		}

		private IStatusListenerImplementor __CreateIStatusListenerImplementor()
		{
			return new IStatusListenerImplementor(this);
		}

		/// <summary>
		/// Works like Stats, using AddTransportListener and weak_implementor_AddTransportListener.
		/// </summary>
		public event EventHandler<TransportEventArgs> Transport
		{
			add
			{
				EventHelper.AddEventHandler<ITransportListener, ITransportListenerImplementor>(
					ref weak_implementor_AddTransportListener,
					__CreateITransportListenerImplementor,
					AddTransportListener,
					__h => __h.Handler += value);
			}
			remove
			{
				// Unregisters the transport listener through RemoveTransportListener only after
				// its last handler is removed.
				EventHelper.RemoveEventHandler<ITransportListener, ITransportListenerImplementor>(
					ref weak_implementor_AddTransportListener,
					ITransportListenerImplementor.__IsEmpty,
					__v => RemoveTransportListener(__v),
					__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// The factory EventHelper uses for the Transport event. The new listener receives this
		/// reader.
		/// </summary>
		private ITransportListenerImplementor __CreateITransportListenerImplementor()
		{
			return new ITransportListenerImplementor(this);
		}
	}
}
