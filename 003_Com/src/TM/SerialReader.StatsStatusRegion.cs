/*
 * Exposes nested Java types of a serial reader class to managed code through Android JNI bindings.
 * Each nested type keeps a static JniPeerMembers table named _members, built from its Java class
 * name, and every member routes through it. Field properties read or write Java instance fields
 * using name-plus-signature keys, enum constants come from Java static fields, and valueOf or
 * values call Java static methods. Returned local references are wrapped with TransferLocalRef so
 * the wrapper takes them over, and references made here for arguments are deleted in finally
 * blocks. SimpleTransportListener also routes calls both ways between Java and managed code.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using JniArgumentValue = Java.Interop.JniArgumentValue;

namespace TM
{
	public partial class SerialReader :  Reader
	{
		#region ReaderStats datastructure
 		public partial class ReaderStats : Java.Lang.Object
        {
			/// <summary>
			/// ReaderStats keeps no managed state: each property reads or writes the matching field
			/// of the wrapped Java object on every access, so values are never cached and a change
			/// made on the Java side shows up at once. Field keys are name.signature, where "[I" is
			/// the JNI signature of int[].
			/// </summary>
			[Android.Runtime.RegisterAttribute("connectedAntennaPorts")]
			public  IList<int> ConnectedAntennaPorts
			{
				get {
					// The Java int[] field is turned into a managed list. TransferLocalRef hands
					// the local reference from GetObjectValue to the conversion, so no separate
					// DeleteLocalRef is needed here.
					return JavaArray<int>.FromJniHandle(_members.InstanceFields.GetObjectValue("connectedAntennaPorts.[I", (Java.Interop.IJavaPeerable) this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The setter copies the managed list into a new Java array held only by a
					// local reference. The Java field then holds its own reference, so deleting
					// the local one in finally does not free the stored array.
					global::System.IntPtr local_value = JavaArray<int>.ToLocalJniHandle(value);
					try {
						_members.InstanceFields.SetValue ("connectedAntennaPorts.[I", this, new Java.Interop.JniObjectReference (local_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
					}
				}
			}

			[Android.Runtime.RegisterAttribute("frequency")]
			public  int Frequency
			{
				get {
					// "I" is a primitive int field, so it is read and written by value with no
					// reference to create or release.
					return _members.InstanceFields.GetInt32Value("frequency.I", (Java.Interop.IJavaPeerable) this);
				}
				set {
					_members.InstanceFields.SetValue("frequency.I", this, value);
				}
			}

			[Android.Runtime.RegisterAttribute("noiseFloor")]
			public  IList<int> NoiseFloor
			{
				get {
					// Same array pattern as ConnectedAntennaPorts: a fresh conversion of the Java
					// int[] on each get.
					return JavaArray<int>.FromJniHandle(_members.InstanceFields.GetObjectValue("noiseFloor.[I", (Java.Interop.IJavaPeerable) this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The local array reference is released even if SetValue throws, so repeated
					// failed sets do not pile up local references.
					global::System.IntPtr local_value = JavaArray<int>.ToLocalJniHandle(value);
					try {
						_members.InstanceFields.SetValue ("noiseFloor.[I", this, new Java.Interop.JniObjectReference (local_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
					}
				}
			}

			[Android.Runtime.RegisterAttribute("noiseFloorTxOn")]
			public  IList<byte> NoiseFloorTxOn
			{
				get {
					// "[B" is the JNI signature of byte[]. This is the only byte-array field here;
					// the others are int arrays.
					return JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("noiseFloorTxOn.[B", (Java.Interop.IJavaPeerable) this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					global::System.IntPtr local_value = JavaArray<byte>.ToLocalJniHandle(value);
					try {
						_members.InstanceFields.SetValue ("noiseFloorTxOn.[B", this, new Java.Interop.JniObjectReference (local_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
					}
				}
			}
			

			[Android.Runtime.RegisterAttribute("numPorts")]
			public  int NumPorts
			{
				get {
					// Plain int field, read and written through the same name.signature key scheme
					// as Frequency.
					return _members.InstanceFields.GetInt32Value("numPorts.I", (Java.Interop.IJavaPeerable) this);
				}
				set {
					_members.InstanceFields.SetValue("numPorts.I", this, value);
				}
			}

			[Android.Runtime.RegisterAttribute("protocol")]
			public  TagProtocol Protocol
			{
				get {
					// An object field whose signature names a Java class. GetObject resolves or
					// creates the managed TagProtocol wrapper for the returned local reference,
					// and a null Java field yields null.
					return Java.Lang.Object.GetObject<TagProtocol>(_members.InstanceFields.GetObjectValue("protocol.Lcom/thingmagic/TagProtocol;", (Java.Interop.IJavaPeerable) this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					// ToLocalJniHandle makes a new local reference to the Java peer of value. It
					// must be deleted after SetValue, because the field holds its own reference
					// once set.
					global::System.IntPtr local_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("protocol.Lcom/thingmagic/TagProtocol;", this, new Java.Interop.JniObjectReference (local_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
					}
				}
			}

			[Android.Runtime.RegisterAttribute("rfOnTime")]
			public  IList<int> RfOnTime
			{
				get {
					// Same int[] pattern: a new managed list is built from the Java field on each
					// get.
					return JavaArray<int>.FromJniHandle(_members.InstanceFields.GetObjectValue("rfOnTime.[I", (Java.Interop.IJavaPeerable) this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					global::System.IntPtr local_value = JavaArray<int>.ToLocalJniHandle(value);
					try {
						_members.InstanceFields.SetValue ("rfOnTime.[I", this, new Java.Interop.JniObjectReference (local_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
					}
				}
			}

			[Android.Runtime.RegisterAttribute("temperature")]
			public  int Temperature
			{
				get {
					// Read straight from the Java int field; no scaling or unit conversion is done
					// here.
					return _members.InstanceFields.GetInt32Value("temperature.I", (Java.Interop.IJavaPeerable) this);
				}
				set {
					_members.InstanceFields.SetValue("temperature.I", this, value);
				}
			}
			

            /// <summary>
            /// The JNI class handle of the bound Java class, looked up through _members rather than
            /// stored separately.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
			
            /// <summary>
            /// Points the Java.Lang.Object machinery at this type's own member table, so field and
            /// method lookups resolve against this Java class and not a base class.
            /// </summary>
            public override Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }
			

            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// ThresholdClass and ThresholdType let the binding runtime compare an instance's
            /// actual type with this bound type when it dispatches Java calls.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }
			

            /// <summary>
            /// Used by the runtime to wrap an existing Java object. transfer tells whether the
            /// wrapper takes over the given reference or leaves it to the caller.
            /// </summary>
            protected ReaderStats (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			
			[Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe ReaderStats () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means a Java peer is already attached, for example when Java
				// created the object first, so a second Java instance must not be created.
				if (Handle != IntPtr.Zero)
					return;
				
				try {
					
					// Passing GetType() lets the runtime build the Java object that matches a
					// managed subclass. SetHandle must bind the reference before
					// FinishCreateInstance runs the "()V" constructor on it.
					Java.Interop.JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

            /// <summary>
            /// Every field and method key in this class is resolved through this table by name and
            /// JNI signature. A mistyped key is only caught at run time, when the JNI lookup fails.
            /// </summary>
            internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/thingmagic/SerialReader$ReaderStats", typeof (ReaderStats));
		}
        #endregion
        #region ReaderStatsFlag enum
		/// <summary>
		/// Wraps a Java enum. DoNotGenerateAcw means no Java-callable wrapper is generated, because
		/// the Java class already exists and is only bound here.
		/// </summary>
		[global::Android.Runtime.Register ("com/thingmagic/SerialReader$ReaderStatsFlag", DoNotGenerateAcw=true)]
		public sealed class ReaderStatsFlag : global::Java.Lang.Enum {


		[Android.Runtime.RegisterAttribute ("NONE")]
		public static ReaderStatsFlag None {
			get {
				// Each constant getter reads the Java static field again and resolves a managed
				// wrapper for it. The field's type signature must name this enum class exactly, or
				// the lookup fails.
				return global::Java.Lang.Object.GetObject<ReaderStatsFlag> (_members.StaticFields.GetObjectValue ("NONE.Lcom/thingmagic/SerialReader$ReaderStatsFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Android.Runtime.RegisterAttribute ("ANTENNA")]
		public static ReaderStatsFlag Antenna {
			get {
				return global::Java.Lang.Object.GetObject<ReaderStatsFlag> (_members.StaticFields.GetObjectValue ("ANTENNA.Lcom/thingmagic/SerialReader$ReaderStatsFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Android.Runtime.RegisterAttribute ("FREQUENCY")]
		public static ReaderStatsFlag Frequency {
			get {
				return global::Java.Lang.Object.GetObject<ReaderStatsFlag> (_members.StaticFields.GetObjectValue ("FREQUENCY.Lcom/thingmagic/SerialReader$ReaderStatsFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Android.Runtime.RegisterAttribute ("TEMPERATURE")]
		public static ReaderStatsFlag Temperature {
			get {
				return global::Java.Lang.Object.GetObject<ReaderStatsFlag> (_members.StaticFields.GetObjectValue ("TEMPERATURE.Lcom/thingmagic/SerialReader$ReaderStatsFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Android.Runtime.RegisterAttribute ("PROTOCOL")]
		public static ReaderStatsFlag Protocol {
			get {
				return global::Java.Lang.Object.GetObject<ReaderStatsFlag> (_members.StaticFields.GetObjectValue ("PROTOCOL.Lcom/thingmagic/SerialReader$ReaderStatsFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Android.Runtime.RegisterAttribute ("NOISE_FLOOR_SEARCH_RX_TX_WITH_TX_ON")]
		public static ReaderStatsFlag NoiseFloorSearchRxTxWithTxOn {
			get {
				return global::Java.Lang.Object.GetObject<ReaderStatsFlag> (_members.StaticFields.GetObjectValue ("NOISE_FLOOR_SEARCH_RX_TX_WITH_TX_ON.Lcom/thingmagic/SerialReader$ReaderStatsFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Android.Runtime.RegisterAttribute ("RF_ON_TIME")]
		public static ReaderStatsFlag RfOnTime {
			get {
				return global::Java.Lang.Object.GetObject<ReaderStatsFlag> (_members.StaticFields.GetObjectValue ("RF_ON_TIME.Lcom/thingmagic/SerialReader$ReaderStatsFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Android.Runtime.RegisterAttribute ("CONNECTED_ANTENNA_PORTS")]
		public static ReaderStatsFlag ConnectedAntennaPorts {
			get {
				return global::Java.Lang.Object.GetObject<ReaderStatsFlag> (_members.StaticFields.GetObjectValue ("CONNECTED_ANTENNA_PORTS.Lcom/thingmagic/SerialReader$ReaderStatsFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Android.Runtime.RegisterAttribute ("ALL")]
		public static ReaderStatsFlag All {
			get {
				// ALL is one more constant read the same way. Nothing here combines the other
				// flags; any meaning it has lies on the Java side.
				return global::Java.Lang.Object.GetObject<ReaderStatsFlag> (_members.StaticFields.GetObjectValue ("ALL.Lcom/thingmagic/SerialReader$ReaderStatsFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so constants come only from Java through the static getters, ValueOf or
		/// Values, and are never built from managed code.
		/// </summary>
		internal ReaderStatsFlag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/SerialReader$ReaderStatsFlag;", "")]
		public static unsafe ReaderStatsFlag ValueOf (string p0)
		{
			// The name is copied into a new Java string held by a local reference, which the
			// finally block deletes even when valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A stack buffer for the one argument the signature declares. It lives only for
				// this call, so it must not be kept after InvokeObjectMethod returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// For a name that matches no constant, Java's valueOf throws
				// IllegalArgumentException, and it reaches the caller as a managed Java exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/thingmagic/SerialReader$ReaderStatsFlag;", __args);
				return global::Java.Lang.Object.GetObject<ReaderStatsFlag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Android.Runtime.Register ("values", "()[Lcom/thingmagic/SerialReader$ReaderStatsFlag;", "")]
		public static unsafe ReaderStatsFlag[] Values ()
		{
			// values() returns a new Java array of every constant in declaration order. GetArray
			// copies it into a managed ReaderStatsFlag[] and takes over the local reference.
			return (ReaderStatsFlag[])JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/thingmagic/SerialReader$ReaderStatsFlag;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (ReaderStatsFlag));
		}

		/// <summary>
		/// new hides the inherited _members, so lookups in this class use the ReaderStatsFlag Java
		/// class and not Java.Lang.Enum.
		/// </summary>
		internal static new readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/thingmagic/SerialReader$ReaderStatsFlag", typeof (ReaderStatsFlag));
	}
		#endregion    
		#region ReaderStatusFlag enum
		/// <summary>
		/// The same Java-enum wrapper pattern as ReaderStatsFlag, with four named constants plus
		/// ALL, and an instance int field.
		/// </summary>
		[global::Android.Runtime.Register ("com/thingmagic/SerialReader$ReaderStatusFlag", DoNotGenerateAcw=true)]
		public sealed class ReaderStatusFlag : global::Java.Lang.Enum {


		[Android.Runtime.RegisterAttribute ("TEMPERATURE")]
		public static ReaderStatusFlag Temperature {
			get {
				return global::Java.Lang.Object.GetObject<ReaderStatusFlag> (_members.StaticFields.GetObjectValue ("TEMPERATURE.Lcom/thingmagic/SerialReader$ReaderStatusFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Android.Runtime.RegisterAttribute ("FREQUENCY")]
		public static ReaderStatusFlag Frequency {
			get {
				return global::Java.Lang.Object.GetObject<ReaderStatusFlag> (_members.StaticFields.GetObjectValue ("FREQUENCY.Lcom/thingmagic/SerialReader$ReaderStatusFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Android.Runtime.RegisterAttribute ("NOISE_FLOOR")]
		public static ReaderStatusFlag NoiseFloor {
			get {
				return global::Java.Lang.Object.GetObject<ReaderStatusFlag> (_members.StaticFields.GetObjectValue ("NOISE_FLOOR.Lcom/thingmagic/SerialReader$ReaderStatusFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Android.Runtime.RegisterAttribute ("CURRENT_ANTENNAS")]
		public static ReaderStatusFlag CurrentAntennas {
			get {
				return global::Java.Lang.Object.GetObject<ReaderStatusFlag> (_members.StaticFields.GetObjectValue ("CURRENT_ANTENNAS.Lcom/thingmagic/SerialReader$ReaderStatusFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Android.Runtime.RegisterAttribute ("ALL")]
		public static ReaderStatusFlag All {
			get {
				return global::Java.Lang.Object.GetObject<ReaderStatusFlag> (_members.StaticFields.GetObjectValue ("ALL.Lcom/thingmagic/SerialReader$ReaderStatusFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Value is a Java instance field, not a method. Enum constants are shared singletons, so
		/// setting it changes the value every user of that constant sees.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("value")]
		public   int Value
		{
			get {
				return _members.InstanceFields.GetInt32Value("value.I", (Java.Interop.IJavaPeerable) this);
			}
			set {
				_members.InstanceFields.SetValue("value.I", this, value);
			}
		}

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

		/// <summary>
		/// Internal wrapping constructor; constants are obtained only from the Java side.
		/// </summary>
		internal ReaderStatusFlag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/SerialReader$ReaderStatusFlag;", "")]
		public static unsafe ReaderStatusFlag ValueOf (string p0)
		{
			// A local Java string for the name, released in finally whatever the outcome of the
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/thingmagic/SerialReader$ReaderStatusFlag;", __args);
				return global::Java.Lang.Object.GetObject<ReaderStatusFlag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Android.Runtime.Register ("values", "()[Lcom/thingmagic/SerialReader$ReaderStatusFlag;", "")]
		public static unsafe ReaderStatusFlag[] Values ()
		{
			// A fresh copy of all constants on each call; changing the returned managed array does
			// not affect Java.
			return (ReaderStatusFlag[])JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/thingmagic/SerialReader$ReaderStatusFlag;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (ReaderStatusFlag));
		}

		/// <summary>
		/// Hides the inherited table so lookups target the ReaderStatusFlag Java class.
		/// </summary>
		internal static new readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/thingmagic/SerialReader$ReaderStatusFlag", typeof (ReaderStatusFlag));
	}
		#endregion
		#region RegionConfiguration enum
		/// <summary>
		/// A Java-enum wrapper with a single constant, Lbtenabled, and a method-based Value.
		/// </summary>
		[global::Android.Runtime.Register ("com/thingmagic/SerialReader$RegionConfiguration", DoNotGenerateAcw=true)]
		public sealed class RegionConfiguration : global::Java.Lang.Enum {


		[Android.Runtime.RegisterAttribute ("LBTENABLED")]
		public static RegionConfiguration Lbtenabled {
			get {
				// Read from the Java static field on each access, like the other enum constants.
				return global::Java.Lang.Object.GetObject<RegionConfiguration> (_members.StaticFields.GetObjectValue ("LBTENABLED.Lcom/thingmagic/SerialReader$RegionConfiguration;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

		/// <summary>
		/// Internal, so instances come only from the Java constants.
		/// </summary>
		internal RegionConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Unlike ReaderStatusFlag, Value here calls the Java getValue() method and has no setter,
		/// so it cannot be changed from managed code.
		/// </summary>
		public unsafe int Value {
			[Android.Runtime.Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()I";
				// InvokeAbstractInt32Method makes a virtual Java call, so getValue runs on the
				// actual Java object.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		[Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/SerialReader$RegionConfiguration;", "")]
		public static unsafe RegionConfiguration ValueOf (string p0)
		{
			// The name becomes a local Java string that is deleted in finally, even if valueOf
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/thingmagic/SerialReader$RegionConfiguration;", __args);
				return global::Java.Lang.Object.GetObject<RegionConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Android.Runtime.Register ("values", "()[Lcom/thingmagic/SerialReader$RegionConfiguration;", "")]
		public static unsafe RegionConfiguration[] Values ()
		{
			// Copies every constant into a new managed array, in Java declaration order.
			return (RegionConfiguration[])JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/thingmagic/SerialReader$RegionConfiguration;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (RegionConfiguration));
		}

		/// <summary>
		/// Hides the inherited table so lookups target this enum's Java class.
		/// </summary>
		internal static new readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/thingmagic/SerialReader$RegionConfiguration", typeof (RegionConfiguration));
	}
		#endregion
		#region SetUserProfileOption enum
		/// <summary>
		/// A Java-enum wrapper with five constants and a read-only Value obtained from Java
		/// getValue().
		/// </summary>
		[global::Android.Runtime.Register ("com/thingmagic/SerialReader$SetUserProfileOption", DoNotGenerateAcw=true)]
		public sealed class SetUserProfileOption : global::Java.Lang.Enum {


		[Android.Runtime.RegisterAttribute ("SAVE")]
		public static SetUserProfileOption Save {
			get {
				// Each option is read from its Java static field whenever the getter is used.
				return global::Java.Lang.Object.GetObject<SetUserProfileOption> (_members.StaticFields.GetObjectValue ("SAVE.Lcom/thingmagic/SerialReader$SetUserProfileOption;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Android.Runtime.RegisterAttribute ("RESTORE")]
		public static SetUserProfileOption Restore {
			get {
				return global::Java.Lang.Object.GetObject<SetUserProfileOption> (_members.StaticFields.GetObjectValue ("RESTORE.Lcom/thingmagic/SerialReader$SetUserProfileOption;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Android.Runtime.RegisterAttribute ("CLEAR")]
		public static SetUserProfileOption Clear {
			get {
				return global::Java.Lang.Object.GetObject<SetUserProfileOption> (_members.StaticFields.GetObjectValue ("CLEAR.Lcom/thingmagic/SerialReader$SetUserProfileOption;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Android.Runtime.RegisterAttribute ("VERIFY")]
		public static SetUserProfileOption Verify {
			get {
				return global::Java.Lang.Object.GetObject<SetUserProfileOption> (_members.StaticFields.GetObjectValue ("VERIFY.Lcom/thingmagic/SerialReader$SetUserProfileOption;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Android.Runtime.RegisterAttribute ("SAVEWITHREADPLAN")]
		public static SetUserProfileOption Savewithreadplan {
			get {
				return global::Java.Lang.Object.GetObject<SetUserProfileOption> (_members.StaticFields.GetObjectValue ("SAVEWITHREADPLAN.Lcom/thingmagic/SerialReader$SetUserProfileOption;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

		/// <summary>
		/// The runtime uses this internal constructor to wrap the Java constants.
		/// </summary>
		internal SetUserProfileOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int Value {
			[Android.Runtime.Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()I";
				// A virtual Java call to getValue(), with no managed caching of the result.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		[Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/SerialReader$SetUserProfileOption;", "")]
		public static unsafe SetUserProfileOption ValueOf (string p0)
		{
			// The local string reference for the name is released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/thingmagic/SerialReader$SetUserProfileOption;", __args);
				return global::Java.Lang.Object.GetObject<SetUserProfileOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Android.Runtime.Register ("values", "()[Lcom/thingmagic/SerialReader$SetUserProfileOption;", "")]
		public static unsafe SetUserProfileOption[] Values ()
		{
			// Returns every option as a new managed array, in declaration order.
			return (SetUserProfileOption[])JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/thingmagic/SerialReader$SetUserProfileOption;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (SetUserProfileOption));
		}

		/// <summary>
		/// Hides the base member table so lookups use this Java class.
		/// </summary>
		internal static new readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/thingmagic/SerialReader$SetUserProfileOption", typeof (SetUserProfileOption));
	}
		#endregion
		#region SimpleTransportListener, Message
		/// <summary>
		/// A Java class implementing ITransportListener. Managed code can call Message into Java,
		/// and Java calls to message reach a managed override through n_Message_ZarrayBI.
		/// </summary>
		[global::Android.Runtime.Register ("com/thingmagic/SerialReader$SimpleTransportListener", DoNotGenerateAcw=true)]
		public class SimpleTransportListener : global::Java.Lang.Object, ITransportListener {

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected SimpleTransportListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// A cached delegate for the Java-to-managed callback. It is created on first request
			/// and then reused.
			/// </summary>
			static Delegate cb_message_ZarrayBI;
			#pragma warning disable 0169

			static Delegate GetMessage_ZarrayBIHandler ()
			{
				if (cb_message_ZarrayBI == null)
				{
					// JNINativeWrapper.CreateDelegate wraps the static method so that native code
					// can call it through JNI.
					cb_message_ZarrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr, int>) n_Message_ZarrayBI);
				}
				return cb_message_ZarrayBI;
			}
			/// <summary>
			/// The entry point used when Java calls message on this object. The signature (Z[BI)V
			/// is boolean, byte[], int, returning void.
			/// </summary>
			private static void n_Message_ZarrayBI (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, int p2)
			{
				// DoNotTransfer, because these references belong to the JNI call and must not be
				// deleted by the wrapper.
				SerialReader.SimpleTransportListener __this = global::Java.Lang.Object.GetObject<SerialReader.SimpleTransportListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java byte[] is copied into a new managed array. A null Java array gives
				// null, which the later null check relies on.
				byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.Message (p0, p1, p2);
				// After the managed Message returns, the bytes are copied back, so changes an
				// override made to the array reach the Java caller.
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
			}
			#pragma warning restore 0169

			[Android.Runtime.RegisterAttribute ("message", "(Z[BI)V", "GetMessage_ZarrayBIHandler")]
			public virtual unsafe void Message (bool p0, byte[] p1, int p2)
			{
				const string __id = "message.(Z[BI)V";
				// p1 is copied into a new Java byte array, because Java cannot use the managed
				// array directly.
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue (p2);
					// A virtual Java call, so a Java override of message runs. The runtime
					// compares the actual type with ThresholdType to decide between a virtual and
					// a nonvirtual call.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					if (p1 != null) {
						// The Java array is copied back into p1 so the caller sees changes made on
						// the Java side, and only then is its local reference released. When p1 is
						// null, both steps are skipped.
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
				}
			}

			/// <summary>
			/// Hides the inherited table so lookups target this listener's Java class.
			/// </summary>
			internal static new readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/thingmagic/SerialReader$SimpleTransportListener", typeof (SimpleTransportListener));
		}

		#endregion
		#region StatusReport (base class for TemperatureStatusReport)
		/// <summary>
		/// Wraps a Java status report class; TemperatureStatusReport derives from it.
		/// </summary>
		[global::Android.Runtime.Register ("com/thingmagic/SerialReader$StatusReport", DoNotGenerateAcw=true)]
		public class StatusReport : global::Java.Lang.Object {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object, taking over the reference or not as transfer says.
			/// </summary>
			protected StatusReport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			[Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe StatusReport () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a Java peer is already attached, a second Java object is not created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// GetType() selects the Java class for a managed subclass. The handle must be
					// set before FinishCreateInstance runs the Java constructor.
					Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}
			/// <summary>
			/// The member table for StatusReport; its constructor lookups resolve through this Java
			/// class name.
			/// </summary>
			internal static new readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/thingmagic/SerialReader$StatusReport", typeof (StatusReport));
		}
		#endregion
		#region TemperatureStatusReport (extends StatusReport)
		[global::Android.Runtime.Register ("com/thingmagic/SerialReader$TemperatureStatusReport", DoNotGenerateAcw=true)]
		public partial class TemperatureStatusReport : global::TM.SerialReader.StatusReport {

			/// <summary>
			/// new hides StatusReport.class_ref, so this subclass exposes its own class handle
			/// through _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Overrides the peer member table reported to the runtime for instances of this
			/// subclass.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}
			static Delegate cb_getTemperature;

		}
		#endregion
	}
}
