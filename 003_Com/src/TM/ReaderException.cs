using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace TM {
	/// <summary>
	/// Managed peer for the reader's error. It is thrown by reader calls and handed to
	/// IReadExceptionListener during continuous reading; TagReads holds any tags read before the
	/// error.
	/// </summary>
	[global::Android.Runtime.Register ("com/thingmagic/ReaderException", DoNotGenerateAcw=true)]
	public class ReaderException : global::Java.Lang.Exception {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/ReaderException", typeof (ReaderException));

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

		protected ReaderException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public ReaderException (string p0) : base (p0) {}

		[Register ("tagReads")]
		public IList<global::TM.TagReadData> TagReads {
			get {
				// Each get reads the Java field again; a null field gives null.
				const string __id = "tagReads.Ljava/util/List;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaList<global::TM.TagReadData>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}

	/// <summary>
	/// The reader could not be reached or stopped answering (transport error).
	/// </summary>
	[global::Android.Runtime.Register ("com/thingmagic/ReaderCommException", DoNotGenerateAcw=true)]
	public class ReaderCommException : global::TM.ReaderException {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/ReaderCommException", typeof (ReaderCommException));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ReaderCommException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}

	/// <summary>
	/// The reader answered with an error code.
	/// </summary>
	[global::Android.Runtime.Register ("com/thingmagic/ReaderCodeException", DoNotGenerateAcw=true)]
	public class ReaderCodeException : global::TM.ReaderException {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/ReaderCodeException", typeof (ReaderCodeException));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ReaderCodeException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
