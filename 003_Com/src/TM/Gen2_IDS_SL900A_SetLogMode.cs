/*
 * Exposes a Java log-mode command object to .NET through JNI. Two constructors create the Java
 * peer. Four properties read and write its public fields directly, and LogInterval calls the Java
 * getter and setter. Every call goes through the static _members table, which is keyed by the Java
 * class name, so each field or method is looked up by its JNI name and type descriptor. The static
 * n_ callbacks and their handler factories let Java calls to getLogInterval or setLogInterval on a
 * managed subclass instance reach the managed property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM {
	public partial class Gen2 : global::Java.Lang.Object {
	public partial class IDS : global::TM.Gen2.Gen2CustomTagOp {
	public partial class SL900A : global::TM.Gen2.IDS {

	public partial class SetLogMode : global::TM.Gen2.IDS.SL900A {
		/// <summary>
		/// Per-class lookup table. The new modifier hides the SL900A table, so field and method
		/// lookups here resolve against this Java class and not its parent.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$SetLogMode", typeof (SetLogMode));
		/// <summary>
		/// Raw JNI class handle for this Java type, taken from the peer table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's table, so inherited helpers look members up
		/// on the right Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's own Java class, so base code can tell an instance of exactly this
		/// type from one of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this peer
		/// takes ownership of the incoming reference.
		/// </summary>
		protected SetLogMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Builds the callback delegate on first use and caches it in a static field, so later
		/// registrations reuse the same delegate.
		/// </summary>
		static Delegate GetGetLogIntervalHandler ()
		{
			if (cb_getLogInterval == null)
				cb_getLogInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetLogInterval);
			return cb_getLogInterval;
		}

		/// <summary>
		/// Entry point Java reaches when getLogInterval is dispatched to a managed override; it
		/// resolves the managed peer and reads the property.
		/// </summary>
		static short n_GetLogInterval (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI call frame; the peer must not
			// release it.
			global::TM.Gen2.IDS.SL900A.SetLogMode __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.SetLogMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LogInterval;
		}

		/// <summary>
		/// Same lazy caching as the getter handler, for the setter callback.
		/// </summary>
		static Delegate GetSetLogInterval_SHandler ()
		{
			if (cb_setLogInterval_S == null)
				cb_setLogInterval_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_SetLogInterval_S);
			return cb_setLogInterval_S;
		}

		/// <summary>
		/// Java-to-managed path for setLogInterval; p0 arrives as a Java short and is stored
		/// through the managed property.
		/// </summary>
		static void n_SetLogInterval_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::TM.Gen2.IDS.SL900A.SetLogMode __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.SetLogMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LogInterval = p0;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SetLogMode']/field[@name='ext2Enable']"
		[Register ("ext2Enable")]
		public bool Ext2Enable {
			get {
				// The ".Z" suffix is the JNI descriptor for boolean; this reads the Java field
				// directly, with no getter method involved.
				return _members.InstanceFields.GetBooleanValue ("ext2Enable.Z", this);
			}
			set {
				// Writes the Java field directly, so any Java-side setter logic is bypassed.
				_members.InstanceFields.SetValue ("ext2Enable.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SetLogMode']/field[@name='form']"
		[Register ("form")]
		public global::TM.Gen2.IDS.SL900A.LoggingForm Form {
			get {
				// GetObjectValue returns a fresh local reference; TransferLocalRef lets GetObject
				// take it over and release it once it has found or made the managed wrapper.
				return global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.LoggingForm> (_members.InstanceFields.GetObjectValue ("form.Lcom/thingmagic/Gen2$IDS$SL900A$LoggingForm;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A local reference is made just for the field write; the Java field keeps its own
				// reference after it is set.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("form.Lcom/thingmagic/Gen2$IDS$SL900A$LoggingForm;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Runs even if the write throws, so repeated sets do not fill the JNI local
					// reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SetLogMode']/field[@name='storage']"
		[Register ("storage")]
		public global::TM.Gen2.IDS.SL900A.StorageRule Storage {
			get {
				return global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.StorageRule> (_members.InstanceFields.GetObjectValue ("storage.Lcom/thingmagic/Gen2$IDS$SL900A$StorageRule;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("storage.Lcom/thingmagic/Gen2$IDS$SL900A$StorageRule;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SetLogMode']/field[@name='tempEnable']"
		[Register ("tempEnable")]
		public bool TempEnable {
			get {
				// Same direct boolean field read as Ext2Enable, on the tempEnable field.
				return _members.InstanceFields.GetBooleanValue ("tempEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("tempEnable.Z", this, value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SetLogMode']/constructor[@name='Gen2.IDS.SL900A.SetLogMode' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SetLogMode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A derived or activation path may already have attached a Java object; creating a
			// second one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Zero-length argument block, matching the "()V" no-argument constructor
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// Obtains the new Java instance. The handle is attached before
				// FinishCreateInstance runs, because that call completes construction against this
				// peer's handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SetLogMode']/constructor[@name='Gen2.IDS.SL900A.SetLogMode' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='int']]"
		[Register (".ctor", "(BI)V", "")]
		public unsafe SetLogMode (sbyte p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the parameterless constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// sbyte maps to Java's signed byte, matching the 'B' in "(BI)V"; p1 fills the 'I'
				// slot.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __r = _members.InstanceMethods.StartCreateInstance ("(BI)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(BI)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SetLogMode']/method[@name='getLogInterval' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SetLogMode']/method[@name='setLogInterval' and count(parameter)=1 and parameter[1][@type='short']]"
		public virtual unsafe short LogInterval {
			// Ties the getter to Java getLogInterval ("()S" is no arguments, short result) and
			// names the handler factory used for overrides.
			[Register ("getLogInterval", "()S", "GetGetLogIntervalHandler")]
			get {
				const string __id = "getLogInterval.()S";
			
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					// Virtual dispatch, so an override in the Java class hierarchy supplies the
					// value.
					var __rm = _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}
			[Register ("setLogInterval", "(S)V", "GetSetLogInterval_SHandler")]
			set {
				const string __id = "setLogInterval.(S)V";
			
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The short value is boxed into the single JNI argument slot that "(S)V"
					// expects.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

	}

	}
	}
	}
}
