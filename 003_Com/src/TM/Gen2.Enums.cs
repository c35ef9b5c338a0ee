using System;
using Android.Runtime;
using Java.Interop;

namespace TM {

	public partial class Gen2 {

		/// <summary>
		/// Managed view of the Java enum of Gen2 divide ratios (DR) used by the NXP EAS alarm command.
		/// </summary>
		[global::Android.Runtime.Register ("com/thingmagic/Gen2$DivideRatio", DoNotGenerateAcw=true)]
		public sealed class DivideRatio : global::Java.Lang.Enum {
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$DivideRatio", typeof (DivideRatio));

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

			internal DivideRatio (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Managed view of the Java enum of the Gen2 TRext flag (pilot tone or none) used by the NXP EAS alarm command.
		/// </summary>
		[global::Android.Runtime.Register ("com/thingmagic/Gen2$TrExt", DoNotGenerateAcw=true)]
		public sealed class TrExt : global::Java.Lang.Enum {
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$TrExt", typeof (TrExt));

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

			internal TrExt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		public partial class IDS {

			public partial class SL900A {

				/// <summary>
				/// Managed view of the Java enum of the SL900A logging delay modes (Delay.Mode).
				/// </summary>
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$IDS$SL900A$DelayMode", DoNotGenerateAcw=true)]
				public sealed class DelayMode : global::Java.Lang.Enum {
					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$DelayMode", typeof (DelayMode));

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

					internal DelayMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
				}
			}
		}
	}
}
