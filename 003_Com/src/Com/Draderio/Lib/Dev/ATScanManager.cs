using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev {
	/// <summary>
	/// Managed peer for the library's scanner factory. Instance gives the scanner of the barcode
	/// module fitted in this handheld (null when none answers); Finish releases it. The ATScanner
	/// constructor is protected, so this is the way to obtain one.
	/// </summary>
	[global::Android.Runtime.Register ("com/draderio/lib/dev/ATScanManager", DoNotGenerateAcw=true)]
	public class ATScanManager : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/ATScanManager", typeof (ATScanManager));

		internal static IntPtr class_ref {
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

		protected ATScanManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static unsafe global::Com.Draderio.Lib.Dev.ATScanner Instance {
			[Register ("getInstance", "()Lcom/draderio/lib/dev/ATScanner;", "")]
			get {
				const string __id = "getInstance.()Lcom/draderio/lib/dev/ATScanner;";
				// A null Java result (no barcode module) gives null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.ATScanner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("finish", "()V", "")]
		public static unsafe void Finish ()
		{
			const string __id = "finish.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

	}
}
