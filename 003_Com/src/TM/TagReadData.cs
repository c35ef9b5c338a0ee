/*
 * Exposes a Java tag-read record to managed code through the JNI. Each getter looks up the
 * matching Java method by name and signature in the shared _members table, calls it on this
 * object's handle and converts the result: ints and longs come back as they are, objects are
 * wrapped with GetObject, and strings and arrays are copied with JNIEnv helpers. Each member also
 * has a static n_ callback and a delegate cached on first request, named in its Register
 * attribute. These let Java calls reach a managed subclass that overrides the member. The nested
 * TagMetadataFlag wraps a Java enum's constants along with its valueOf and values methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM {
	[global::Android.Runtime.Register ("com/thingmagic/TagReadData", DoNotGenerateAcw=true)]
	public class TagReadData : global::Java.Lang.Object {
		/// <summary>
		/// Binds this type to the Java class by its JNI name. Every method lookup and the class
		/// handle below go through this one table, so the name must match the Java class exactly or
		/// the lookups by name will not find the methods.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/TagReadData", typeof (TagReadData));

		/// <summary>
		/// Handle of the Java class itself, not of any instance, taken from the same peer table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports this wrapper's own Java class and managed type so
		/// the runtime can tell a plain wrapper apart from a managed subclass of it when
		/// dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object handle that already exists. transfer says whether this wrapper takes
		/// over the JNI reference. The runtime uses this when a Java object of this class crosses
		/// into managed code.
		/// </summary>
		protected TagReadData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for Java-to-managed calls of getAntenna, kept in a static field so it is built
		/// at most once per field and reused afterwards.
		/// </summary>
		static Delegate cb_getAntenna;
		static Delegate GetGetAntennaHandler ()
		{
			// Built only on the first request, so later registrations get the same delegate
			// object.
			if (cb_getAntenna == null)
				cb_getAntenna = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAntenna);
			return cb_getAntenna;
		}

		/// <summary>
		/// Runs when Java calls getAntenna on an object whose managed type overrides Antenna. It
		/// finds the managed wrapper for native__this and returns its Antenna value, so the
		/// override's result goes back to Java.
		/// </summary>
		static int n_GetAntenna (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the reference belongs to the Java caller, so the wrapper must not
			// delete it.
			global::TM.TagReadData __this = global::Java.Lang.Object.GetObject<global::TM.TagReadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Antenna;
		}

		public virtual unsafe int Antenna {
			[Register ("getAntenna", "()I", "GetGetAntennaHandler")]
			get {
				// Lookup key of method name plus JNI signature. _members resolves the Java method
				// by this exact string, so both parts must match the Java declaration.
				const string __id = "getAntenna.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getFrequency, built once in the same way as the Antenna one.
		/// </summary>
		static Delegate cb_getFrequency;
		static Delegate GetGetFrequencyHandler ()
		{
			if (cb_getFrequency == null)
				cb_getFrequency = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFrequency);
			return cb_getFrequency;
		}

		static int n_GetFrequency (IntPtr jnienv, IntPtr native__this)
		{
			global::TM.TagReadData __this = global::Java.Lang.Object.GetObject<global::TM.TagReadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Frequency;
		}

		/// <summary>
		/// Int result of the Java getFrequency, returned without conversion.
		/// </summary>
		public virtual unsafe int Frequency {
			[Register ("getFrequency", "()I", "GetGetFrequencyHandler")]
			get {
				const string __id = "getFrequency.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getPhase;
		static Delegate GetGetPhaseHandler ()
		{
			if (cb_getPhase == null)
				cb_getPhase = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPhase);
			return cb_getPhase;
		}

		static int n_GetPhase (IntPtr jnienv, IntPtr native__this)
		{
			global::TM.TagReadData __this = global::Java.Lang.Object.GetObject<global::TM.TagReadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Phase;
		}

		/// <summary>
		/// Int result of the Java getPhase, returned without conversion.
		/// </summary>
		public virtual unsafe int Phase {
			[Register ("getPhase", "()I", "GetGetPhaseHandler")]
			get {
				const string __id = "getPhase.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getReadCount;
		static Delegate GetGetReadCountHandler ()
		{
			if (cb_getReadCount == null)
				cb_getReadCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetReadCount);
			return cb_getReadCount;
		}

		static int n_GetReadCount (IntPtr jnienv, IntPtr native__this)
		{
			global::TM.TagReadData __this = global::Java.Lang.Object.GetObject<global::TM.TagReadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadCount;
		}

		/// <summary>
		/// Int result of the Java getReadCount, returned without conversion.
		/// </summary>
		public virtual unsafe int ReadCount {
			[Register ("getReadCount", "()I", "GetGetReadCountHandler")]
			get {
				const string __id = "getReadCount.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getReader;
		static Delegate GetGetReaderHandler ()
		{
			if (cb_getReader == null)
				cb_getReader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReader);
			return cb_getReader;
		}

		/// <summary>
		/// Java-side entry for an overridden Reader. It returns a new local JNI reference to the
		/// reader's Java object, because Java needs a handle rather than a managed object.
		/// </summary>
		static IntPtr n_GetReader (IntPtr jnienv, IntPtr native__this)
		{
			global::TM.TagReadData __this = global::Java.Lang.Object.GetObject<global::TM.TagReadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Reader);
		}

		/// <summary>
		/// Calls the Java getReader, whose signature returns an object of the reader class, and
		/// wraps the result as a managed Reader.
		/// </summary>
		public virtual unsafe global::TM.Reader Reader {
			[Register ("getReader", "()Lcom/thingmagic/Reader;", "GetGetReaderHandler")]
			get {
				const string __id = "getReader.()Lcom/thingmagic/Reader;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to GetObject, which
					// takes ownership of it, so nothing here deletes it.
					return global::Java.Lang.Object.GetObject<global::TM.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getRssi;
		static Delegate GetGetRssiHandler ()
		{
			if (cb_getRssi == null)
				cb_getRssi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRssi);
			return cb_getRssi;
		}

		static int n_GetRssi (IntPtr jnienv, IntPtr native__this)
		{
			global::TM.TagReadData __this = global::Java.Lang.Object.GetObject<global::TM.TagReadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Rssi;
		}

		/// <summary>
		/// Int result of the Java getRssi, returned without conversion.
		/// </summary>
		public virtual unsafe int Rssi {
			[Register ("getRssi", "()I", "GetGetRssiHandler")]
			get {
				const string __id = "getRssi.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getTag;
		static Delegate GetGetTagHandler ()
		{
			if (cb_getTag == null)
				cb_getTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTag);
			return cb_getTag;
		}

		static IntPtr n_GetTag (IntPtr jnienv, IntPtr native__this)
		{
			global::TM.TagReadData __this = global::Java.Lang.Object.GetObject<global::TM.TagReadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed TagData back to a local JNI reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Tag);
		}

		public virtual unsafe global::TM.TagData Tag {
			[Register ("getTag", "()Lcom/thingmagic/TagData;", "GetGetTagHandler")]
			get {
				const string __id = "getTag.()Lcom/thingmagic/TagData;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the Java tag object as a managed TagData and takes ownership of the
					// local reference.
					return global::Java.Lang.Object.GetObject<global::TM.TagData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getTime;
		static Delegate GetGetTimeHandler ()
		{
			if (cb_getTime == null)
				cb_getTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTime);
			return cb_getTime;
		}

		static long n_GetTime (IntPtr jnienv, IntPtr native__this)
		{
			global::TM.TagReadData __this = global::Java.Lang.Object.GetObject<global::TM.TagReadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Time;
		}

		/// <summary>
		/// In the signature ()J, J is the JNI code for long, hence the Int64 invoke and the long
		/// result.
		/// </summary>
		public virtual unsafe long Time {
			[Register ("getTime", "()J", "GetGetTimeHandler")]
			get {
				const string __id = "getTime.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_epcString;
		static Delegate GetEpcStringHandler ()
		{
			if (cb_epcString == null)
				cb_epcString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_EpcString);
			return cb_epcString;
		}

		static IntPtr n_EpcString (IntPtr jnienv, IntPtr native__this)
		{
			global::TM.TagReadData __this = global::Java.Lang.Object.GetObject<global::TM.TagReadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewString creates a new Java string from the managed result, for Java to
			// receive.
			return JNIEnv.NewString (__this.EpcString ());
		}

		[Register ("epcString", "()Ljava/lang/String;", "GetEpcStringHandler")]
		public virtual unsafe string EpcString ()
		{
			const string __id = "epcString.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString reads the Java string into a managed string and, through
				// TransferLocalRef, releases the local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getData;
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetData);
			return cb_getData;
		}

		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			global::TM.TagReadData __this = global::Java.Lang.Object.GetObject<global::TM.TagReadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed bytes into a new Java byte array for the Java caller.
			return JNIEnv.NewArray (__this.GetData ());
		}

		[Register ("getData", "()[B", "GetGetDataHandler")]
		public virtual unsafe byte[] GetData ()
		{
			const string __id = "getData.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java byte[] into a new managed array, so changing the
				// returned array does not change the Java object's data.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_getEPCMemData;
		static Delegate GetGetEPCMemDataHandler ()
		{
			if (cb_getEPCMemData == null)
				cb_getEPCMemData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEPCMemData);
			return cb_getEPCMemData;
		}

		static IntPtr n_GetEPCMemData (IntPtr jnienv, IntPtr native__this)
		{
			global::TM.TagReadData __this = global::Java.Lang.Object.GetObject<global::TM.TagReadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same copy into a new Java byte array as n_GetData, for the EPC memory bytes.
			return JNIEnv.NewArray (__this.GetEPCMemData ());
		}

		[Register ("getEPCMemData", "()[B", "GetGetEPCMemDataHandler")]
		public virtual unsafe byte[] GetEPCMemData ()
		{
			const string __id = "getEPCMemData.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java byte[] from getEPCMemData into a new managed array, as in
				// GetData.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_getGpio;
		static Delegate GetGetGpioHandler ()
		{
			if (cb_getGpio == null)
				cb_getGpio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGpio);
			return cb_getGpio;
		}

		static IntPtr n_GetGpio (IntPtr jnienv, IntPtr native__this)
		{
			global::TM.TagReadData __this = global::Java.Lang.Object.GetObject<global::TM.TagReadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed pin array into a new Java array so the Java caller gets Java
			// objects.
			return JNIEnv.NewArray (__this.GetGpio ());
		}

		[Register ("getGpio", "()[Lcom/thingmagic/Reader$GpioPin;", "GetGetGpioHandler")]
		public virtual unsafe global::TM.Reader.GpioPin[] GetGpio ()
		{
			const string __id = "getGpio.()[Lcom/thingmagic/Reader$GpioPin;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Reads a Java array of GpioPin objects and gives back a managed array in which
				// each element is a GpioPin wrapper.
				return (global::TM.Reader.GpioPin[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TM.Reader.GpioPin));
			} finally {
			}
		}

		static Delegate cb_getReservedMemData;
		static Delegate GetGetReservedMemDataHandler ()
		{
			if (cb_getReservedMemData == null)
				cb_getReservedMemData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReservedMemData);
			return cb_getReservedMemData;
		}

		static IntPtr n_GetReservedMemData (IntPtr jnienv, IntPtr native__this)
		{
			global::TM.TagReadData __this = global::Java.Lang.Object.GetObject<global::TM.TagReadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetReservedMemData ());
		}

		[Register ("getReservedMemData", "()[B", "GetGetReservedMemDataHandler")]
		public virtual unsafe byte[] GetReservedMemData ()
		{
			const string __id = "getReservedMemData.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java byte[] from getReservedMemData into a new managed array, as in
				// GetData.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_getTIDMemData;
		static Delegate GetGetTIDMemDataHandler ()
		{
			if (cb_getTIDMemData == null)
				cb_getTIDMemData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTIDMemData);
			return cb_getTIDMemData;
		}

		static IntPtr n_GetTIDMemData (IntPtr jnienv, IntPtr native__this)
		{
			global::TM.TagReadData __this = global::Java.Lang.Object.GetObject<global::TM.TagReadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetTIDMemData ());
		}

		[Register ("getTIDMemData", "()[B", "GetGetTIDMemDataHandler")]
		public virtual unsafe byte[] GetTIDMemData ()
		{
			const string __id = "getTIDMemData.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java byte[] from getTIDMemData into a new managed array, as in
				// GetData.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_getUserMemData;
		static Delegate GetGetUserMemDataHandler ()
		{
			if (cb_getUserMemData == null)
				cb_getUserMemData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserMemData);
			return cb_getUserMemData;
		}

		static IntPtr n_GetUserMemData (IntPtr jnienv, IntPtr native__this)
		{
			global::TM.TagReadData __this = global::Java.Lang.Object.GetObject<global::TM.TagReadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetUserMemData ());
		}

		[Register ("getUserMemData", "()[B", "GetGetUserMemDataHandler")]
		public virtual unsafe byte[] GetUserMemData ()
		{
			const string __id = "getUserMemData.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java byte[] from getUserMemData into a new managed array, as in
				// GetData.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Wraps the Java enum nested in TagReadData. Each static property reads one enum constant
		/// from the Java static field named in its Register attribute.
		/// </summary>
		[global::Android.Runtime.Register ("com/thingmagic/TagReadData$TagMetadataFlag", DoNotGenerateAcw=true)]
		public sealed class TagMetadataFlag : global::Java.Lang.Enum {
			/// <summary>
			/// new hides the outer _members, so field and method lookups in this class go to the
			/// enum class and not to TagReadData.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/TagReadData$TagMetadataFlag", typeof (TagMetadataFlag));

			[Register ("ALL")]
			public static global::TM.TagReadData.TagMetadataFlag All {
				get {
					const string __id = "ALL.Lcom/thingmagic/TagReadData$TagMetadataFlag;";

					// Reads the static field on every access; nothing is cached here, so each use
					// costs a JNI field read and a wrapper lookup.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// Takes ownership of the local reference that the field read returned.
					return global::Java.Lang.Object.GetObject<global::TM.TagReadData.TagMetadataFlag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("ANTENNAID")]
			public static global::TM.TagReadData.TagMetadataFlag Antennaid {
				get {
					const string __id = "ANTENNAID.Lcom/thingmagic/TagReadData$TagMetadataFlag;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TM.TagReadData.TagMetadataFlag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("DATA")]
			public static global::TM.TagReadData.TagMetadataFlag Data {
				get {
					const string __id = "DATA.Lcom/thingmagic/TagReadData$TagMetadataFlag;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TM.TagReadData.TagMetadataFlag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("FREQUENCY")]
			public static global::TM.TagReadData.TagMetadataFlag Frequency {
				get {
					const string __id = "FREQUENCY.Lcom/thingmagic/TagReadData$TagMetadataFlag;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TM.TagReadData.TagMetadataFlag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("GPIO_STATUS")]
			public static global::TM.TagReadData.TagMetadataFlag GpioStatus {
				get {
					const string __id = "GPIO_STATUS.Lcom/thingmagic/TagReadData$TagMetadataFlag;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TM.TagReadData.TagMetadataFlag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("PHASE")]
			public static global::TM.TagReadData.TagMetadataFlag Phase {
				get {
					const string __id = "PHASE.Lcom/thingmagic/TagReadData$TagMetadataFlag;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TM.TagReadData.TagMetadataFlag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("PROTOCOL")]
			public static global::TM.TagReadData.TagMetadataFlag Protocol {
				get {
					const string __id = "PROTOCOL.Lcom/thingmagic/TagReadData$TagMetadataFlag;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TM.TagReadData.TagMetadataFlag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("READCOUNT")]
			public static global::TM.TagReadData.TagMetadataFlag Readcount {
				get {
					const string __id = "READCOUNT.Lcom/thingmagic/TagReadData$TagMetadataFlag;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TM.TagReadData.TagMetadataFlag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("RSSI")]
			public static global::TM.TagReadData.TagMetadataFlag Rssi {
				get {
					const string __id = "RSSI.Lcom/thingmagic/TagReadData$TagMetadataFlag;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TM.TagReadData.TagMetadataFlag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TIMESTAMP")]
			public static global::TM.TagReadData.TagMetadataFlag Timestamp {
				get {
					const string __id = "TIMESTAMP.Lcom/thingmagic/TagReadData$TagMetadataFlag;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TM.TagReadData.TagMetadataFlag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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
			/// Internal, so only the runtime creates instances, by wrapping constants that already
			/// exist in Java.
			/// </summary>
			internal TagMetadataFlag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Returns the constant whose Java name equals p0. For example, "RSSI" gives the same
			/// constant as the Rssi property, whose Register name is RSSI. An unknown name makes
			/// the Java valueOf throw.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/TagReadData$TagMetadataFlag;", "")]
			public static unsafe global::TM.TagReadData.TagMetadataFlag ValueOf (string p0)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/thingmagic/TagReadData$TagMetadataFlag;";
				// Creates a local Java string for the argument, so the finally block below must
				// delete it whether or not the call succeeds.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// One argument slot on the stack; it lives only for this call and needs no
					// heap allocation.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::TM.TagReadData.TagMetadataFlag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the Java string created above, which the call has finished with.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Calls the Java enum's values and copies the constants, in declaration order, into a
			/// new managed array of wrappers.
			/// </summary>
			[Register ("values", "()[Lcom/thingmagic/TagReadData$TagMetadataFlag;", "")]
			public static unsafe global::TM.TagReadData.TagMetadataFlag[] Values ()
			{
				const string __id = "values.()[Lcom/thingmagic/TagReadData$TagMetadataFlag;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return (global::TM.TagReadData.TagMetadataFlag[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TM.TagReadData.TagMetadataFlag));
				} finally {
				}
			}
		}
	}
}
