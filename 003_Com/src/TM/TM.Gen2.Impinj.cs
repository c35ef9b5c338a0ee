/*
 * Binds the Java Impinj tag-operation class and its nested Monza4 and QTControlByte types for
 * managed use over JNI. Impinj can be created from managed code with no arguments, while Monza4
 * wraps Java objects handed over by the runtime. QTControlByte exposes eight boolean Java fields
 * that are read and written directly on the Java object on every access, and each class resolves
 * members through a static _members table keyed by JNI name and signature.
 */
using System;
using Android.Runtime;

namespace TM {
	public partial class Gen2 {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Impinj']"
		[global::Android.Runtime.Register ("com/thingmagic/Gen2$Impinj", DoNotGenerateAcw=true)]
		public partial class Impinj : global::TM.Gen2.Gen2CustomTagOp {
			/// <summary>
			/// JNI class handle for the Impinj Java type; it hides Gen2CustomTagOp's class_ref, so
			/// lookups in this class use this type.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/thingmagic/Gen2$Impinj", typeof (global::TM.Gen2.Impinj));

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
			/// Wraps an existing Java Impinj object without creating one; Monza4's wrapping
			/// constructor chains to it.
			/// </summary>
			protected Impinj (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Impinj']/constructor[@name='Gen2.Impinj' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Impinj ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means the Java object for this instance already exists, so a
				// second one must not be made.
				if (Handle != IntPtr.Zero)
					return;

					// With no arguments the argument pointer is null; GetType() lets a managed
					// subclass get its own Java type.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);

				// Runs after SetHandle so the Java object is bound to this peer before
				// construction completes.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Impinj.Monza4']"
			[global::Android.Runtime.Register ("com/thingmagic/Gen2$Impinj$Monza4", DoNotGenerateAcw=true)]
			public partial class Monza4 : global::TM.Gen2.Impinj {

				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Monza4's own table, keyed on the nested Java class; inside Monza4 it hides the
				/// Impinj table of the same name.
				/// </summary>
				internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/thingmagic/Gen2$Impinj$Monza4", typeof (global::TM.Gen2.Impinj.Monza4));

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
				/// Wraps a Java Monza4 object handed over by the runtime, chaining to the Impinj
				/// wrapping constructor without creating a Java object.
				/// </summary>
				protected Monza4 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}
				// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Impinj.Monza4.QTControlByte']"
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$Impinj$Monza4$QTControlByte", DoNotGenerateAcw=true)]
				public partial class QTControlByte : global::Java.Lang.Object {

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Impinj.Monza4.QTControlByte']/field[@name='Persistence']"
					[global::Android.Runtime.Register ("Persistence")]
					public bool Persistence {
						// "Persistence.Z" is the Java field name plus Z, the boolean descriptor;
						// each get reads the field from the Java object.
						get { return _members.InstanceFields.GetBooleanValue ("Persistence.Z", this); }
						// Writes go straight to the Java field, so other holders of the same Java
						// object see the change at once; nothing is buffered here.
						set { _members.InstanceFields.SetValue ("Persistence.Z", this, value); }
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Impinj.Monza4.QTControlByte']/field[@name='QTReadWrite']"
					[global::Android.Runtime.Register ("QTReadWrite")]
					public bool QTReadWrite {
						get { return _members.InstanceFields.GetBooleanValue ("QTReadWrite.Z", this); }
						set { _members.InstanceFields.SetValue ("QTReadWrite.Z", this, value); }
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Impinj.Monza4.QTControlByte']/field[@name='RFU_Impinj4']"
					[global::Android.Runtime.Register ("RFU_Impinj4")]
					public bool RFUImpinj4 {
						// The RFU properties follow the same direct read and write pattern; their
						// managed names differ from the Java field names in the id strings, which
						// must stay exactly as declared in Java.
						get { return _members.InstanceFields.GetBooleanValue ("RFU_Impinj4.Z", this); }
						set { _members.InstanceFields.SetValue ("RFU_Impinj4.Z", this, value); }
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Impinj.Monza4.QTControlByte']/field[@name='RFU_Impinj5']"
					[global::Android.Runtime.Register ("RFU_Impinj5")]
					public bool RFUImpinj5 {
						get { return _members.InstanceFields.GetBooleanValue ("RFU_Impinj5.Z", this); }
						set { _members.InstanceFields.SetValue ("RFU_Impinj5.Z", this, value); }
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Impinj.Monza4.QTControlByte']/field[@name='RFU_TM0']"
					[global::Android.Runtime.Register ("RFU_TM0")]
					public bool RfuTm0 {
						// RfuTm0 through RfuTm3 map to the Java fields RFU_TM0 through RFU_TM3 in
						// the same way.
						get { return _members.InstanceFields.GetBooleanValue ("RFU_TM0.Z", this); }
						set { _members.InstanceFields.SetValue ("RFU_TM0.Z", this, value); }
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Impinj.Monza4.QTControlByte']/field[@name='RFU_TM1']"
					[global::Android.Runtime.Register ("RFU_TM1")]
					public bool RfuTm1 {
						get { return _members.InstanceFields.GetBooleanValue ("RFU_TM1.Z", this); }
						set { _members.InstanceFields.SetValue ("RFU_TM1.Z", this, value); }
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Impinj.Monza4.QTControlByte']/field[@name='RFU_TM2']"
					[global::Android.Runtime.Register ("RFU_TM2")]
					public bool RfuTm2 {
						get { return _members.InstanceFields.GetBooleanValue ("RFU_TM2.Z", this); }
						set { _members.InstanceFields.SetValue ("RFU_TM2.Z", this, value); }
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Impinj.Monza4.QTControlByte']/field[@name='RFU_TM3']"
					[global::Android.Runtime.Register ("RFU_TM3")]
					public bool RfuTm3 {
						get { return _members.InstanceFields.GetBooleanValue ("RFU_TM3.Z", this); }
						set { _members.InstanceFields.SetValue ("RFU_TM3.Z", this, value); }
					}
					internal static new IntPtr class_ref {
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
					}

					public override global::Java.Interop.JniPeerMembers JniPeerMembers {
						get { return _members; }
					}
				}

			}

		}
	}
}
