/*
 * Wraps Java tag-operation classes from the com/thingmagic package as C# peer objects. Each
 * managed object holds a JNI handle to a Java object and sends construction and field access
 * through a static JniPeerMembers table keyed by the Java class name. NxpGen2TagOp is the shared
 * base, and its abstract nested operations (Calibrate, ChangeEas, EasAlarm, ResetReadProtect) are
 * subclassed by the classes under NXP.G2X and NXP.G2I. Every public constructor runs the same
 * sequence: start the Java instance, bind its handle to this peer, then finish construction. The
 * protected handle constructors and the Invoker classes instead wrap Java objects that already
 * exist. The Invoker classes give the abstract types a concrete class for that wrapping.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM
{
	public partial class Gen2
	{
		public partial class NXP : global::TM.Gen2.Gen2CustomTagOp {

			public partial class G2I : global::TM.Gen2.NxpGen2TagOp {

				public partial class ResetReadProtect : global::TM.Gen2.NxpGen2TagOp.ResetReadProtect {

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NXP.G2I.ResetReadProtect']/constructor[@name='Gen2.NXP.G2I.ResetReadProtect' and count(parameter)=1 and parameter[1][@type='int']]"
					[global::Android.Runtime.Register (".ctor", "(I)V", "")]
					public unsafe ResetReadProtect (int p0)
						: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// The chained base call passes IntPtr.Zero, so this check normally falls
						// through; a non-zero handle means a Java object is already bound, and
						// returning keeps construction to one Java instance per peer.
						if (Handle != IntPtr.Zero)
							return;

						// The one int argument is packed into a stack buffer, which is why the
						// constructor is unsafe; the buffer lives until the constructor returns,
						// so it covers both the Start and Finish calls.
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (p0);
						// "(I)V" is the JNI descriptor for a constructor that takes one int and
						// returns void; it selects the Java constructor and must agree with the
						// buffer in count and type.
						var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", this.GetType (), __args);
						// TransferLocalRef gives the local reference from StartCreateInstance to
						// this peer, which keeps its own reference and releases the local one;
						// binding it before FinishCreateInstance lets the finishing step find this
						// peer by handle.
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						// Completes construction with the same descriptor and arguments that
						// StartCreateInstance received; if the two calls disagree, they target
						// different Java constructors.
						_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
					}
					/// <summary>
					/// Lookup table for the Java class Gen2$NXP$G2I$ResetReadProtect, where $
					/// separates nested class names in JNI; its managed type is the base
					/// NxpGen2TagOp.ResetReadProtect.
					/// </summary>
					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$NXP$G2I$ResetReadProtect", typeof (global::TM.Gen2.NxpGen2TagOp.ResetReadProtect));
				}

				// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NXP.G2I.SetReadProtect']"
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$NXP$G2I$SetReadProtect", DoNotGenerateAcw=true)]
				public class SetReadProtect : global::TM.Gen2.NxpGen2TagOp.SetReadProtect {
					/// <summary>
					/// JNI handle of the Java class, read from the peer type that _members resolved
					/// from its class name.
					/// </summary>
					internal static IntPtr class_ref {
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
					}

					/// <summary>
					/// Returns this class's own table, so field and constructor lookups resolve
					/// against the G2I SetReadProtect Java class and not the base class.
					/// </summary>
					public override global::Java.Interop.JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					/// <summary>
					/// Java.Lang.Object uses ThresholdClass and ThresholdType to tell whether an
					/// instance is exactly this bound type or a managed subclass of it.
					/// </summary>
					protected override IntPtr ThresholdClass {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					/// <summary>
					/// Comes from ManagedPeerType of _members, which here is
					/// NxpGen2TagOp.SetReadProtect, as the table below declares.
					/// </summary>
					protected override global::System.Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					/// <summary>
					/// Wraps a Java object that already exists, for example one handed back from
					/// Java; no Java constructor runs, and transfer states how the incoming
					/// reference is taken over.
					/// </summary>
					protected SetReadProtect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NXP.G2I.SetReadProtect']/constructor[@name='Gen2.NXP.G2I.SetReadProtect' and count(parameter)=1 and parameter[1][@type='int']]"
					[global::Android.Runtime.Register (".ctor", "(I)V", "")]
					public unsafe SetReadProtect (int p0)
						: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// Returning on a bound handle keeps a second Java object from being
						// created for this peer.
						if (Handle != IntPtr.Zero)
							return;

						// Stack buffer for the single int passed on to the Java constructor.
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (p0);
						// Creates the Java instance through the "(I)V" constructor, passing
						// this.GetType() so a managed subclass is recognised.
						var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", this.GetType (), __args);
						// Binds the returned local reference to this peer before construction is
						// finished.
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						// Uses the same descriptor and buffer as the start call.
						_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
					}
					/// <summary>
					/// Maps Gen2$NXP$G2I$SetReadProtect and gives NxpGen2TagOp.SetReadProtect as
					/// its managed type.
					/// </summary>
					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$NXP$G2I$SetReadProtect", typeof (global::TM.Gen2.NxpGen2TagOp.SetReadProtect));
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NXP.G2X']"
			[global::Android.Runtime.Register ("com/thingmagic/Gen2$NXP$G2X", DoNotGenerateAcw=true)]
			public class G2X : global::TM.Gen2.NxpGen2TagOp {
				/// <summary>
				/// Class handle for Gen2$NXP$G2X, resolved once through _members.
				/// </summary>
				internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Points lookups at the G2X Java class, whose own table is declared below.
				/// </summary>
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// Class side of the threshold pair used to detect managed subclasses of G2X.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				/// <summary>
				/// Reports G2X itself, because this table, unlike those of the nested operation
				/// classes, is paired with G2X.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Adopts an existing Java G2X object without running a Java constructor.
				/// </summary>
				protected G2X (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NXP.G2X']/constructor[@name='Gen2.NXP.G2X' and count(parameter)=0]"
				[global::Android.Runtime.Register (".ctor", "()V", "")]
				public unsafe G2X ()
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// With a handle already present, construction stops here.
					if (Handle != IntPtr.Zero)
						return;

					// "()V" selects the Java constructor with no arguments, so null is passed in
					// place of an argument buffer.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					// Hands the new local reference to this peer before construction is completed.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Finishes the no-argument construction that the start call began.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				}
				/// <summary>
				/// Lookup table for Gen2$NXP$G2X, paired with the managed type G2X.
				/// </summary>
				internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$NXP$G2X", typeof (global::TM.Gen2.NXP.G2X));

				// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NXP.G2X.Calibrate']"
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$NXP$G2X$Calibrate", DoNotGenerateAcw=true)]
				public class Calibrate : global::TM.Gen2.NxpGen2TagOp.Calibrate {

					/// <summary>
					/// JNI class handle for the G2X Calibrate Java class.
					/// </summary>
					internal static IntPtr class_ref {
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
					}

					/// <summary>
					/// Gives lookups the table for Gen2$NXP$G2X$Calibrate.
					/// </summary>
					public override global::Java.Interop.JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					protected override IntPtr ThresholdClass {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					/// <summary>
					/// Reports NxpGen2TagOp.Calibrate, the managed type that _members below names.
					/// </summary>
					protected override global::System.Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					/// <summary>
					/// Wraps an existing Java Calibrate object; only the handle is adopted.
					/// </summary>
					protected Calibrate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NXP.G2X.Calibrate']/constructor[@name='Gen2.NXP.G2X.Calibrate' and count(parameter)=1 and parameter[1][@type='int']]"
					[global::Android.Runtime.Register (".ctor", "(I)V", "")]
					public unsafe Calibrate (int p0)
						: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// Skips JNI creation when this peer already has a Java object.
						if (Handle != IntPtr.Zero)
							return;

						// One int argument for the "(I)V" constructor.
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (p0);
						var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", this.GetType (), __args);
						// The local reference becomes owned by this peer, so it is bound before
						// FinishCreateInstance.
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
					}
					/// <summary>
					/// Pairs Gen2$NXP$G2X$Calibrate with the base type NxpGen2TagOp.Calibrate.
					/// </summary>
					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$NXP$G2X$Calibrate", typeof (global::TM.Gen2.NxpGen2TagOp.Calibrate));
				}

				// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NXP.G2X.ChangeEas']"
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$NXP$G2X$ChangeEas", DoNotGenerateAcw=true)]
				public class ChangeEas : global::TM.Gen2.NxpGen2TagOp.ChangeEas {

					/// <summary>
					/// JNI class handle for the G2X ChangeEas Java class.
					/// </summary>
					internal static IntPtr class_ref {
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
					}

					/// <summary>
					/// Lookups go through the Gen2$NXP$G2X$ChangeEas table.
					/// </summary>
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
					/// Wraps an existing Java ChangeEas object without creating a new one.
					/// </summary>
					protected ChangeEas (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NXP.G2X.ChangeEas']/constructor[@name='Gen2.NXP.G2X.ChangeEas' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
					[global::Android.Runtime.Register (".ctor", "(IZ)V", "")]
					public unsafe ChangeEas (int p0, bool p1)
						: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// Leaves an already bound handle alone.
						if (Handle != IntPtr.Zero)
							return;

						var __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue (p0);
						__args [1] = new JniArgumentValue (p1);
						// "(IZ)V" names the constructor taking an int and a boolean; changing
						// parameter order or types requires changing this descriptor too.
						var __r = _members.InstanceMethods.StartCreateInstance ("(IZ)V", this.GetType (), __args);
						// Binds the new Java object to this peer before construction completes.
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						// Finishes with the same two-argument descriptor and buffer.
						_members.InstanceMethods.FinishCreateInstance ("(IZ)V", this, __args);
					}
					/// <summary>
					/// Pairs Gen2$NXP$G2X$ChangeEas with NxpGen2TagOp.ChangeEas.
					/// </summary>
					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$NXP$G2X$ChangeEas", typeof (global::TM.Gen2.NxpGen2TagOp.ChangeEas));
				}

				// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NXP.G2X.EasAlarm']"
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$NXP$G2X$EasAlarm", DoNotGenerateAcw=true)]
				public class EasAlarm : global::TM.Gen2.NxpGen2TagOp.EasAlarm {

					/// <summary>
					/// JNI class handle for the G2X EasAlarm Java class.
					/// </summary>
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

					/// <summary>
					/// Wraps an existing Java EasAlarm object.
					/// </summary>
					protected EasAlarm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NXP.G2X.EasAlarm']/constructor[@name='Gen2.NXP.G2X.EasAlarm' and count(parameter)=3 and parameter[1][@type='Gen2.DivideRatio'] and parameter[2][@type='Gen2.TagEncoding'] and parameter[3][@type='Gen2.TrExt']]"
					[global::Android.Runtime.Register (".ctor", "(Lcom/thingmagic/Gen2$DivideRatio;Lcom/thingmagic/Gen2$TagEncoding;Lcom/thingmagic/Gen2$TrExt;)V", "")]
					public unsafe EasAlarm (global::TM.Gen2.DivideRatio p0, global::TM.Gen2.TagEncoding p1, global::TM.Gen2.TrExt p2)
						: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// Returns early when a handle is already bound.
						if (Handle != IntPtr.Zero)
							return;

						// Three object arguments, placed in the order DivideRatio, TagEncoding,
						// TrExt that the descriptor lists.
						var __args = stackalloc JniArgumentValue [3];
						// A null argument becomes IntPtr.Zero, which Java receives as null;
						// otherwise the cast to Java.Lang.Object exposes the handle of the wrapped
						// Java object.
						__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
						__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
						__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
						// In the descriptor, each "L...;" names an object parameter by its Java
						// class, with $ marking the nested Gen2 types.
						var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/thingmagic/Gen2$DivideRatio;Lcom/thingmagic/Gen2$TagEncoding;Lcom/thingmagic/Gen2$TrExt;)V", this.GetType (), __args);
						// Takes ownership of the new local reference before the constructor is
						// finished.
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Lcom/thingmagic/Gen2$DivideRatio;Lcom/thingmagic/Gen2$TagEncoding;Lcom/thingmagic/Gen2$TrExt;)V", this, __args);
					}
					/// <summary>
					/// Pairs Gen2$NXP$G2X$EasAlarm with NxpGen2TagOp.EasAlarm.
					/// </summary>
					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$NXP$G2X$EasAlarm", typeof (global::TM.Gen2.NxpGen2TagOp.EasAlarm));
				}

				// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NXP.G2X.ResetReadProtect']"
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$NXP$G2X$ResetReadProtect", DoNotGenerateAcw=true)]
				public class ResetReadProtect : global::TM.Gen2.NxpGen2TagOp.ResetReadProtect {

					/// <summary>
					/// JNI class handle for the G2X ResetReadProtect Java class.
					/// </summary>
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

					/// <summary>
					/// Wraps an existing Java ResetReadProtect object.
					/// </summary>
					protected ResetReadProtect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NXP.G2X.ResetReadProtect']/constructor[@name='Gen2.NXP.G2X.ResetReadProtect' and count(parameter)=1 and parameter[1][@type='int']]"
					[global::Android.Runtime.Register (".ctor", "(I)V", "")]
					public unsafe ResetReadProtect (int p0)
						: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// Skips creation when a handle is already set.
						if (Handle != IntPtr.Zero)
							return;

						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (p0);
						// Creates the Java object through its one-int constructor.
						var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", this.GetType (), __args);
						// Binds the handle before finishing, as the other constructors do.
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
					}
					/// <summary>
					/// Pairs Gen2$NXP$G2X$ResetReadProtect with NxpGen2TagOp.ResetReadProtect.
					/// </summary>
					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$NXP$G2X$ResetReadProtect", typeof (global::TM.Gen2.NxpGen2TagOp.ResetReadProtect));
				}

				// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NXP.G2X.SetReadProtect']"
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$NXP$G2X$SetReadProtect", DoNotGenerateAcw=true)]
				public class SetReadProtect : global::TM.Gen2.NxpGen2TagOp.SetReadProtect {

					/// <summary>
					/// JNI class handle for the G2X SetReadProtect Java class.
					/// </summary>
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

					/// <summary>
					/// Wraps an existing Java SetReadProtect object.
					/// </summary>
					protected SetReadProtect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NXP.G2X.SetReadProtect']/constructor[@name='Gen2.NXP.G2X.SetReadProtect' and count(parameter)=1 and parameter[1][@type='int']]"
					[global::Android.Runtime.Register (".ctor", "(I)V", "")]
					public unsafe SetReadProtect (int p0)
						: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// Skips creation when a handle is already set.
						if (Handle != IntPtr.Zero)
							return;

						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (p0);
						var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", this.GetType (), __args);
						// Peer binding must come between the start and finish calls.
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
					}
					/// <summary>
					/// Pairs Gen2$NXP$G2X$SetReadProtect with NxpGen2TagOp.SetReadProtect.
					/// </summary>
					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$NXP$G2X$SetReadProtect", typeof (global::TM.Gen2.NxpGen2TagOp.SetReadProtect));
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NxpGen2TagOp']"
		[global::Android.Runtime.Register ("com/thingmagic/Gen2$NxpGen2TagOp", DoNotGenerateAcw=true)]
		public partial class NxpGen2TagOp : global::TM.Gen2.Gen2CustomTagOp {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NxpGen2TagOp']/field[@name='accessPassword']"
			[Register ("accessPassword")]
			public int AccessPassword {
				get { return _members.InstanceFields.GetInt32Value ("accessPassword.I", this); }
				// Writes straight into the Java object's field, so Java code sees the new value at
				// once.
				set { _members.InstanceFields.SetValue ("accessPassword.I", this, value); }
			}

			/// <summary>
			/// JNI class handle for Gen2$NxpGen2TagOp, the base of the operation classes here.
			/// </summary>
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

			/// <summary>
			/// Reports NxpGen2TagOp, so a managed subclass is seen as crossing this threshold.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopts an existing Java NxpGen2TagOp object without construction.
			/// </summary>
			protected NxpGen2TagOp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NxpGen2TagOp']/constructor[@name='Gen2.NxpGen2TagOp' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe NxpGen2TagOp ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The no-argument constructor guards against a second Java object in the same way
				// as the others.
				if (Handle != IntPtr.Zero)
					return;

				// Starts construction through the Java constructor with no parameters.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NxpGen2TagOp']/constructor[@name='Gen2.NxpGen2TagOp' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register (".ctor", "(I)V", "")]
			public unsafe NxpGen2TagOp (int p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// This overload differs only in forwarding one int through "(I)V".
				if (Handle != IntPtr.Zero)
					return;

				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Selects the one-int Java constructor; the argument buffer carries p0.
				var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			}
			/// <summary>
			/// Lookup table for Gen2$NxpGen2TagOp, paired with its own managed type.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$NxpGen2TagOp", typeof (global::TM.Gen2.NxpGen2TagOp));

			// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NxpGen2TagOp.Calibrate']"
			[global::Android.Runtime.Register ("com/thingmagic/Gen2$NxpGen2TagOp$Calibrate", DoNotGenerateAcw=true)]
			public abstract class Calibrate : global::TM.Gen2.NxpGen2TagOp {

				/// <summary>
				/// JNI class handle for the abstract Gen2$NxpGen2TagOp$Calibrate.
				/// </summary>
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

				/// <summary>
				/// Wraps an existing Java object of this abstract class or of a subclass.
				/// </summary>
				protected Calibrate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NxpGen2TagOp.Calibrate']/constructor[@name='Gen2.NxpGen2TagOp.Calibrate' and count(parameter)=1 and parameter[1][@type='int']]"
				[global::Android.Runtime.Register (".ctor", "(I)V", "")]
				public unsafe Calibrate (int p0)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Returns early when a handle is already bound.
					if (Handle != IntPtr.Zero)
						return;

					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Creating through an abstract type works here because this.GetType() passes
					// the concrete managed subclass.
					var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
				}
				/// <summary>
				/// Table for Gen2$NxpGen2TagOp$Calibrate, paired with the abstract managed type.
				/// </summary>
				internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$NxpGen2TagOp$Calibrate", typeof (global::TM.Gen2.NxpGen2TagOp.Calibrate));
			}

			/// <summary>
			/// Registered under the same Java class name as Calibrate, so a Java object of that
			/// class can be wrapped by this concrete type.
			/// </summary>
			[global::Android.Runtime.Register ("com/thingmagic/Gen2$NxpGen2TagOp$Calibrate", DoNotGenerateAcw=true)]
			internal class CalibrateInvoker : global::TM.Gen2.NxpGen2TagOp.Calibrate {

				/// <summary>
				/// The only constructor adopts an existing handle, so an invoker never creates a
				/// Java object itself.
				/// </summary>
				public CalibrateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
				{
				}

				/// <summary>
				/// Overrides the table so lookups go through the invoker's own members.
				/// </summary>
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}
				/// <summary>
				/// Plain JniPeerMembers keyed by the Calibrate class name but paired with
				/// CalibrateInvoker, so ThresholdType here reports the invoker type.
				/// </summary>
				internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/thingmagic/Gen2$NxpGen2TagOp$Calibrate", typeof (global::TM.Gen2.NxpGen2TagOp.CalibrateInvoker));
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NxpGen2TagOp.ChangeEas']"
			[global::Android.Runtime.Register ("com/thingmagic/Gen2$NxpGen2TagOp$ChangeEas", DoNotGenerateAcw=true)]
			public abstract class ChangeEas : global::TM.Gen2.NxpGen2TagOp {
				// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NxpGen2TagOp.ChangeEas']/field[@name='reset']"
				[Register ("reset")]
				public bool Reset {
					// Reads the Java boolean field reset; Z is the JNI code for boolean.
					get { return _members.InstanceFields.GetBooleanValue ("reset.Z", this); }
					// Writes the reset field in the Java object directly.
					set { _members.InstanceFields.SetValue ("reset.Z", this, value); }
				}

				/// <summary>
				/// JNI class handle for the abstract Gen2$NxpGen2TagOp$ChangeEas.
				/// </summary>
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

				/// <summary>
				/// Wraps an existing Java ChangeEas object.
				/// </summary>
				protected ChangeEas (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NxpGen2TagOp.ChangeEas']/constructor[@name='Gen2.NxpGen2TagOp.ChangeEas' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
				[global::Android.Runtime.Register (".ctor", "(IZ)V", "")]
				public unsafe ChangeEas (int p0, bool p1)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Leaves an already bound handle alone.
					if (Handle != IntPtr.Zero)
						return;

					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (p1);
					// "(IZ)V" matches the int then boolean order set in the two buffer slots
					// above.
					var __r = _members.InstanceMethods.StartCreateInstance ("(IZ)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(IZ)V", this, __args);
				}
				/// <summary>
				/// Table for Gen2$NxpGen2TagOp$ChangeEas.
				/// </summary>
				internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$NxpGen2TagOp$ChangeEas", typeof (global::TM.Gen2.NxpGen2TagOp.ChangeEas));
			}

			/// <summary>
			/// Shares the ChangeEas Java class name, so a Java ChangeEas object can be given this
			/// concrete wrapper.
			/// </summary>
			[global::Android.Runtime.Register ("com/thingmagic/Gen2$NxpGen2TagOp$ChangeEas", DoNotGenerateAcw=true)]
			internal class ChangeEasInvoker : global::TM.Gen2.NxpGen2TagOp.ChangeEas {

				/// <summary>
				/// Adopts the given handle; no Java constructor runs.
				/// </summary>
				public ChangeEasInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
				{
				}

				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}
				/// <summary>
				/// Keyed by the ChangeEas class name, paired with ChangeEasInvoker.
				/// </summary>
				internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/thingmagic/Gen2$NxpGen2TagOp$ChangeEas", typeof (global::TM.Gen2.NxpGen2TagOp.ChangeEasInvoker));
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NxpGen2TagOp.EasAlarm']"
			[global::Android.Runtime.Register ("com/thingmagic/Gen2$NxpGen2TagOp$EasAlarm", DoNotGenerateAcw=true)]
			public abstract class EasAlarm : global::TM.Gen2.NxpGen2TagOp {
				// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NxpGen2TagOp.EasAlarm']/field[@name='divideRatio']"
				[Register ("divideRatio")]
				public global::TM.Gen2.DivideRatio DivideRatio {
					// Each read fetches the Java field afresh, so the wrapper returned may be a
					// different managed object between reads.
					get {
						var __v = _members.InstanceFields.GetObjectValue ("divideRatio.Lcom/thingmagic/Gen2$DivideRatio;", this);
						// TransferLocalRef releases the local reference once wrapped; a null Java
						// field gives a zero handle and so null.
						return global::Java.Lang.Object.GetObject<global::TM.Gen2.DivideRatio> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					}
					set {
						// ToLocalJniHandle makes a local reference for value, or IntPtr.Zero for
						// null, which stores Java null in the field.
						IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
						try {
							_members.InstanceFields.SetValue ("divideRatio.Lcom/thingmagic/Gen2$DivideRatio;", this, new JniObjectReference (native_value));
						} finally {
							// The finally block frees the local reference even when SetValue
							// throws, so repeated sets leave no local references behind.
							global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NxpGen2TagOp.EasAlarm']/field[@name='tagEncoding']"
				[Register ("tagEncoding")]
				public global::TM.Gen2.TagEncoding TagEncoding {
					// Reads the tagEncoding field as an object reference keyed by name and JNI
					// class descriptor.
					get {
						var __v = _members.InstanceFields.GetObjectValue ("tagEncoding.Lcom/thingmagic/Gen2$TagEncoding;", this);
						// Wraps the reference as TagEncoding and releases the local one; null when
						// the Java field is null.
						return global::Java.Lang.Object.GetObject<global::TM.Gen2.TagEncoding> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					}
					set {
						// A null value becomes Java null through a zero handle.
						IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
						try {
							_members.InstanceFields.SetValue ("tagEncoding.Lcom/thingmagic/Gen2$TagEncoding;", this, new JniObjectReference (native_value));
						} finally {
							// Local reference is deleted whether or not the write succeeded.
							global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NxpGen2TagOp.EasAlarm']/field[@name='trExt']"
				[Register ("trExt")]
				public global::TM.Gen2.TrExt TrExt {
					// Reads the trExt field fresh from Java on each access.
					get {
						var __v = _members.InstanceFields.GetObjectValue ("trExt.Lcom/thingmagic/Gen2$TrExt;", this);
						// Same wrapping as the other object fields: the local reference is
						// consumed, and null maps to null.
						return global::Java.Lang.Object.GetObject<global::TM.Gen2.TrExt> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					}
					set {
						// Local reference for the new value, released in the finally block below.
						IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
						try {
							_members.InstanceFields.SetValue ("trExt.Lcom/thingmagic/Gen2$TrExt;", this, new JniObjectReference (native_value));
						} finally {
							// Frees the local reference even if the field write fails.
							global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

				/// <summary>
				/// JNI class handle for the abstract Gen2$NxpGen2TagOp$EasAlarm.
				/// </summary>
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

				/// <summary>
				/// Wraps an existing Java EasAlarm object.
				/// </summary>
				protected EasAlarm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NxpGen2TagOp.EasAlarm']/constructor[@name='Gen2.NxpGen2TagOp.EasAlarm' and count(parameter)=0]"
				[global::Android.Runtime.Register (".ctor", "()V", "")]
				public unsafe EasAlarm ()
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// The no-argument constructor also stops when a handle is already bound.
					if (Handle != IntPtr.Zero)
						return;

					// Starts construction through "()V", with no argument buffer.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				}
				/// <summary>
				/// Table for Gen2$NxpGen2TagOp$EasAlarm.
				/// </summary>
				internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$NxpGen2TagOp$EasAlarm", typeof (global::TM.Gen2.NxpGen2TagOp.EasAlarm));
			}

			/// <summary>
			/// Registered under the EasAlarm Java class name so Java objects of that class get a
			/// concrete wrapper.
			/// </summary>
			[global::Android.Runtime.Register ("com/thingmagic/Gen2$NxpGen2TagOp$EasAlarm", DoNotGenerateAcw=true)]
			internal class EasAlarmInvoker : global::TM.Gen2.NxpGen2TagOp.EasAlarm {

				/// <summary>
				/// Adopts an existing handle only.
				/// </summary>
				public EasAlarmInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
				{
				}

				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}
				/// <summary>
				/// Keyed by the EasAlarm class name, paired with EasAlarmInvoker.
				/// </summary>
				internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/thingmagic/Gen2$NxpGen2TagOp$EasAlarm", typeof (global::TM.Gen2.NxpGen2TagOp.EasAlarmInvoker));
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NxpGen2TagOp.ResetReadProtect']"
			[global::Android.Runtime.Register ("com/thingmagic/Gen2$NxpGen2TagOp$ResetReadProtect", DoNotGenerateAcw=true)]
			public abstract partial class ResetReadProtect : global::TM.Gen2.NxpGen2TagOp {

				/// <summary>
				/// JNI class handle for the abstract Gen2$NxpGen2TagOp$ResetReadProtect.
				/// </summary>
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

				/// <summary>
				/// Wraps an existing Java ResetReadProtect object.
				/// </summary>
				protected ResetReadProtect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.NxpGen2TagOp.ResetReadProtect']/constructor[@name='Gen2.NxpGen2TagOp.ResetReadProtect' and count(parameter)=1 and parameter[1][@type='int']]"
				[global::Android.Runtime.Register (".ctor", "(I)V", "")]
				public unsafe ResetReadProtect (int p0)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Returns early when a handle is already bound.
					if (Handle != IntPtr.Zero)
						return;

					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Creates the Java object through the one-int constructor, passing
					// this.GetType() as the concrete managed type.
					var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Finishes with the same "(I)V" descriptor and buffer that started
					// construction.
					_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
				}
			}
		}
	}
}
