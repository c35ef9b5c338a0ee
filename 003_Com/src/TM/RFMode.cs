/*
 * Wraps the Java nested class LLRPReader$RFMode, whose values are all strings. Five values are
 * exposed as properties and five more as pairs of get and set methods. Every managed accessor goes
 * through InvokeStringGetter or InvokeStringSetter, which call the Java method by its key and
 * convert between Java and managed strings. Every n_ callback uses GetThis to find the managed
 * wrapper and then calls the virtual member, so a managed subclass can override what Java reads
 * and writes.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace TM
{
	public partial class LLRPReader 
	{
		[Register("com/thingmagic/LLRPReader$RFMode", DoNotGenerateAcw = true)]
		public class RFMode : global::Java.Lang.Object
		{
			/// <summary>
			/// Every string call in this class goes through this table. A key such as
			/// "getMaxTariValue.()Ljava/lang/String;" pairs the method name with a signature that
			/// takes no arguments and returns java.lang.String.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers("com/thingmagic/LLRPReader$RFMode", typeof(RFMode));

			private static Delegate cb_getForwardLinkModulation;
			private static Delegate cb_setForwardLinkModulation_Ljava_lang_String_;
			private static Delegate cb_getMaxTariValue;
			private static Delegate cb_setMaxTariValue_Ljava_lang_String_;
			private static Delegate cb_getMinTariValue;
			private static Delegate cb_setMinTariValue_Ljava_lang_String_;
			private static Delegate cb_getSpectralMaskIndicator;
			private static Delegate cb_setSpectralMaskIndicator_Ljava_lang_String_;
			private static Delegate cb_getStepTariValue;
			private static Delegate cb_setStepTariValue_Ljava_lang_String_;
			private static Delegate cb_getbDRValue;
			private static Delegate cb_getdRValue;
			private static Delegate cb_getePCHAGTCConformance;
			private static Delegate cb_getmValue;
			private static Delegate cb_getpIEValue;
			private static Delegate cb_setbDRValue_Ljava_lang_String_;
			private static Delegate cb_setdRValue_Ljava_lang_String_;
			private static Delegate cb_setePCHAGTCConformance_Ljava_lang_String_;
			private static Delegate cb_setmValue_Ljava_lang_String_;
			private static Delegate cb_setpIEValue_Ljava_lang_String_;

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java RFMode that already exists. No constructor here creates one, so
			/// instances come from Java through GetObject.
			/// </summary>
			protected RFMode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// Shared by every string getter in the class. It takes the full method key, makes a
			/// virtual call with no arguments, and turns the returned Java string into a managed
			/// string.
			/// </summary>
			private unsafe string InvokeStringGetter(string signature)
			{
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(signature, this, null);
				// TransferLocalRef lets GetString release the returned local reference after
				// copying the text, so a getter call does not leave a reference in the local
				// table.
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Shared by every string setter in the class. It takes the full method key and the
			/// managed value, and passes the value as the one string argument.
			/// </summary>
			private unsafe void InvokeStringSetter(string signature, string value)
			{
				// NewString creates a Java copy of the value. Later changes to the managed string
				// cannot change it, because .NET strings are immutable anyway.
				IntPtr native_value = JNIEnv.NewString(value);
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod(signature, this, __args);
				}
				finally
				{
					// Deletes the Java string's local reference in finally, even if the Java
					// setter throws, so repeated setter calls do not fill the local reference
					// table.
					JNIEnv.DeleteLocalRef(native_value);
				}
			}

			/// <summary>
			/// Shared by every n_ callback. It wraps the Java this-reference with DoNotTransfer
			/// because the Java caller still owns it.
			/// </summary>
			private static RFMode GetThis(IntPtr jnienv, IntPtr native__this)
			{
				return global::Java.Lang.Object.GetObject<RFMode>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			}

			/// <summary>
			/// Builds and caches the delegate that the ForwardLinkModulation getter's Register
			/// attribute names.
			/// </summary>
			private static Delegate GetGetForwardLinkModulationHandler()
			{
				if (cb_getForwardLinkModulation == null)
					cb_getForwardLinkModulation = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetForwardLinkModulation));
				return cb_getForwardLinkModulation;
			}

			/// <summary>
			/// NewString creates a new Java string holding the value the managed getter returns,
			/// possibly overridden, and hands its local reference back to Java.
			/// </summary>
			private static IntPtr n_GetForwardLinkModulation(IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString(GetThis(jnienv, native__this).ForwardLinkModulation);
			}

			private static Delegate GetSetForwardLinkModulation_Ljava_lang_String_Handler()
			{
				if (cb_setForwardLinkModulation_Ljava_lang_String_ == null)
					cb_setForwardLinkModulation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetForwardLinkModulation_Ljava_lang_String_));
				return cb_setForwardLinkModulation_Ljava_lang_String_;
			}

			/// <summary>
			/// GetString copies the incoming Java string before the setter runs, so the managed
			/// override receives an ordinary managed string.
			/// </summary>
			private static void n_SetForwardLinkModulation_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				RFMode __this = GetThis(jnienv, native__this);
				__this.ForwardLinkModulation = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			}

			/// <summary>
			/// Each accessor carries its own Register attribute, so Java sees the separate methods
			/// getForwardLinkModulation and setForwardLinkModulation.
			/// </summary>
			public virtual unsafe string ForwardLinkModulation
			{
				[Register("getForwardLinkModulation", "()Ljava/lang/String;", "GetGetForwardLinkModulationHandler")]
				get { return InvokeStringGetter("getForwardLinkModulation.()Ljava/lang/String;"); }
				[Register("setForwardLinkModulation", "(Ljava/lang/String;)V", "GetSetForwardLinkModulation_Ljava_lang_String_Handler")]
				set { InvokeStringSetter("setForwardLinkModulation.(Ljava/lang/String;)V", value); }
			}

			private static Delegate GetGetMaxTariValueHandler()
			{
				if (cb_getMaxTariValue == null)
					cb_getMaxTariValue = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetMaxTariValue));
				return cb_getMaxTariValue;
			}

			private static IntPtr n_GetMaxTariValue(IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString(GetThis(jnienv, native__this).MaxTariValue);
			}

			private static Delegate GetSetMaxTariValue_Ljava_lang_String_Handler()
			{
				if (cb_setMaxTariValue_Ljava_lang_String_ == null)
					cb_setMaxTariValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetMaxTariValue_Ljava_lang_String_));
				return cb_setMaxTariValue_Ljava_lang_String_;
			}

			private static void n_SetMaxTariValue_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				RFMode __this = GetThis(jnienv, native__this);
				__this.MaxTariValue = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			}

			/// <summary>
			/// Follows the same getter and setter pattern as ForwardLinkModulation, holding the
			/// value as text. Any parsing into a number is left to the caller.
			/// </summary>
			public virtual unsafe string MaxTariValue
			{
				[Register("getMaxTariValue", "()Ljava/lang/String;", "GetGetMaxTariValueHandler")]
				get { return InvokeStringGetter("getMaxTariValue.()Ljava/lang/String;"); }
				[Register("setMaxTariValue", "(Ljava/lang/String;)V", "GetSetMaxTariValue_Ljava_lang_String_Handler")]
				set { InvokeStringSetter("setMaxTariValue.(Ljava/lang/String;)V", value); }
			}

			private static Delegate GetGetMinTariValueHandler()
			{
				if (cb_getMinTariValue == null)
					cb_getMinTariValue = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetMinTariValue));
				return cb_getMinTariValue;
			}

			private static IntPtr n_GetMinTariValue(IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString(GetThis(jnienv, native__this).MinTariValue);
			}

			private static Delegate GetSetMinTariValue_Ljava_lang_String_Handler()
			{
				if (cb_setMinTariValue_Ljava_lang_String_ == null)
					cb_setMinTariValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetMinTariValue_Ljava_lang_String_));
				return cb_setMinTariValue_Ljava_lang_String_;
			}

			private static void n_SetMinTariValue_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				RFMode __this = GetThis(jnienv, native__this);
				__this.MinTariValue = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			}

			/// <summary>
			/// Same pattern as MaxTariValue. Nothing here checks that MinTariValue stays below
			/// MaxTariValue, because both are only strings passed through.
			/// </summary>
			public virtual unsafe string MinTariValue
			{
				[Register("getMinTariValue", "()Ljava/lang/String;", "GetGetMinTariValueHandler")]
				get { return InvokeStringGetter("getMinTariValue.()Ljava/lang/String;"); }
				[Register("setMinTariValue", "(Ljava/lang/String;)V", "GetSetMinTariValue_Ljava_lang_String_Handler")]
				set { InvokeStringSetter("setMinTariValue.(Ljava/lang/String;)V", value); }
			}

			private static Delegate GetGetSpectralMaskIndicatorHandler()
			{
				if (cb_getSpectralMaskIndicator == null)
					cb_getSpectralMaskIndicator = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSpectralMaskIndicator));
				return cb_getSpectralMaskIndicator;
			}

			private static IntPtr n_GetSpectralMaskIndicator(IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString(GetThis(jnienv, native__this).SpectralMaskIndicator);
			}

			private static Delegate GetSetSpectralMaskIndicator_Ljava_lang_String_Handler()
			{
				if (cb_setSpectralMaskIndicator_Ljava_lang_String_ == null)
					cb_setSpectralMaskIndicator_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetSpectralMaskIndicator_Ljava_lang_String_));
				return cb_setSpectralMaskIndicator_Ljava_lang_String_;
			}

			private static void n_SetSpectralMaskIndicator_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				RFMode __this = GetThis(jnienv, native__this);
				__this.SpectralMaskIndicator = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			}

			/// <summary>
			/// Same string pattern as the other properties, mapped to getSpectralMaskIndicator and
			/// setSpectralMaskIndicator.
			/// </summary>
			public virtual unsafe string SpectralMaskIndicator
			{
				[Register("getSpectralMaskIndicator", "()Ljava/lang/String;", "GetGetSpectralMaskIndicatorHandler")]
				get { return InvokeStringGetter("getSpectralMaskIndicator.()Ljava/lang/String;"); }
				[Register("setSpectralMaskIndicator", "(Ljava/lang/String;)V", "GetSetSpectralMaskIndicator_Ljava_lang_String_Handler")]
				set { InvokeStringSetter("setSpectralMaskIndicator.(Ljava/lang/String;)V", value); }
			}

			private static Delegate GetGetStepTariValueHandler()
			{
				if (cb_getStepTariValue == null)
					cb_getStepTariValue = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetStepTariValue));
				return cb_getStepTariValue;
			}

			private static IntPtr n_GetStepTariValue(IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString(GetThis(jnienv, native__this).StepTariValue);
			}

			private static Delegate GetSetStepTariValue_Ljava_lang_String_Handler()
			{
				if (cb_setStepTariValue_Ljava_lang_String_ == null)
					cb_setStepTariValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetStepTariValue_Ljava_lang_String_));
				return cb_setStepTariValue_Ljava_lang_String_;
			}

			private static void n_SetStepTariValue_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				RFMode __this = GetThis(jnienv, native__this);
				__this.StepTariValue = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			}

			/// <summary>
			/// Same pattern as the other Tari properties, read and written as strings through the
			/// shared helpers.
			/// </summary>
			public virtual unsafe string StepTariValue
			{
				[Register("getStepTariValue", "()Ljava/lang/String;", "GetGetStepTariValueHandler")]
				get { return InvokeStringGetter("getStepTariValue.()Ljava/lang/String;"); }
				[Register("setStepTariValue", "(Ljava/lang/String;)V", "GetSetStepTariValue_Ljava_lang_String_Handler")]
				set { InvokeStringSetter("setStepTariValue.(Ljava/lang/String;)V", value); }
			}

			/// <summary>
			/// The remaining five values (bDR, dR, ePCHAGTCConformance, m and pIE) are bound as
			/// separate get and set methods rather than properties. Each method still has its own
			/// cached handler.
			/// </summary>
			private static Delegate GetGetbDRValueHandler()
			{
				if (cb_getbDRValue == null)
					cb_getbDRValue = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetbDRValue));
				return cb_getbDRValue;
			}

			private static IntPtr n_GetbDRValue(IntPtr jnienv, IntPtr native__this)
			{
				// Calls the virtual GetbDRValue method, so a managed override decides the string
				// Java receives.
				return JNIEnv.NewString(GetThis(jnienv, native__this).GetbDRValue());
			}

			/// <summary>
			/// Uses the same InvokeStringGetter path as the property getters. Only the shape of the
			/// member differs.
			/// </summary>
			[Register("getbDRValue", "()Ljava/lang/String;", "GetGetbDRValueHandler")]
			public virtual unsafe string GetbDRValue()
			{
				return InvokeStringGetter("getbDRValue.()Ljava/lang/String;");
			}

			private static Delegate GetGetdRValueHandler()
			{
				if (cb_getdRValue == null)
					cb_getdRValue = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetdRValue));
				return cb_getdRValue;
			}

			private static IntPtr n_GetdRValue(IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString(GetThis(jnienv, native__this).GetdRValue());
			}

			/// <summary>
			/// Reads the dR value through the shared getter helper, using the key for getdRValue.
			/// </summary>
			[Register("getdRValue", "()Ljava/lang/String;", "GetGetdRValueHandler")]
			public virtual unsafe string GetdRValue()
			{
				return InvokeStringGetter("getdRValue.()Ljava/lang/String;");
			}

			private static Delegate GetGetePCHAGTCConformanceHandler()
			{
				if (cb_getePCHAGTCConformance == null)
					cb_getePCHAGTCConformance = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetePCHAGTCConformance));
				return cb_getePCHAGTCConformance;
			}

			private static IntPtr n_GetePCHAGTCConformance(IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString(GetThis(jnienv, native__this).GetePCHAGTCConformance());
			}

			/// <summary>
			/// Reads the ePCHAGTCConformance value the same way as the other getters. The result is
			/// always a string, whatever Java stores.
			/// </summary>
			[Register("getePCHAGTCConformance", "()Ljava/lang/String;", "GetGetePCHAGTCConformanceHandler")]
			public virtual unsafe string GetePCHAGTCConformance()
			{
				return InvokeStringGetter("getePCHAGTCConformance.()Ljava/lang/String;");
			}

			private static Delegate GetGetmValueHandler()
			{
				if (cb_getmValue == null)
					cb_getmValue = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetmValue));
				return cb_getmValue;
			}

			private static IntPtr n_GetmValue(IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString(GetThis(jnienv, native__this).GetmValue());
			}

			/// <summary>
			/// Reads the m value through the same helper, using the key for getmValue.
			/// </summary>
			[Register("getmValue", "()Ljava/lang/String;", "GetGetmValueHandler")]
			public virtual unsafe string GetmValue()
			{
				return InvokeStringGetter("getmValue.()Ljava/lang/String;");
			}

			private static Delegate GetGetpIEValueHandler()
			{
				if (cb_getpIEValue == null)
					cb_getpIEValue = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetpIEValue));
				return cb_getpIEValue;
			}

			private static IntPtr n_GetpIEValue(IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString(GetThis(jnienv, native__this).GetpIEValue());
			}

			/// <summary>
			/// Reads the pIE value through the same helper, using the key for getpIEValue.
			/// </summary>
			[Register("getpIEValue", "()Ljava/lang/String;", "GetGetpIEValueHandler")]
			public virtual unsafe string GetpIEValue()
			{
				return InvokeStringGetter("getpIEValue.()Ljava/lang/String;");
			}

			private static Delegate GetSetbDRValue_Ljava_lang_String_Handler()
			{
				if (cb_setbDRValue_Ljava_lang_String_ == null)
					cb_setbDRValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetbDRValue_Ljava_lang_String_));
				return cb_setbDRValue_Ljava_lang_String_;
			}

			private static void n_SetbDRValue_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				RFMode __this = GetThis(jnienv, native__this);
				// Converts the Java argument to a managed string before calling the virtual
				// setter, which is the same order the property setters use.
				__this.SetbDRValue(JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer));
			}

			/// <summary>
			/// Uses the same InvokeStringSetter path as the property setters. It pairs with
			/// GetbDRValue, though nothing here ties the two together beyond the Java field they
			/// presumably share.
			/// </summary>
			[Register("setbDRValue", "(Ljava/lang/String;)V", "GetSetbDRValue_Ljava_lang_String_Handler")]
			public virtual unsafe void SetbDRValue(string p0)
			{
				InvokeStringSetter("setbDRValue.(Ljava/lang/String;)V", p0);
			}

			private static Delegate GetSetdRValue_Ljava_lang_String_Handler()
			{
				if (cb_setdRValue_Ljava_lang_String_ == null)
					cb_setdRValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetdRValue_Ljava_lang_String_));
				return cb_setdRValue_Ljava_lang_String_;
			}

			private static void n_SetdRValue_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				RFMode __this = GetThis(jnienv, native__this);
				__this.SetdRValue(JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer));
			}

			/// <summary>
			/// Sends p0 to setdRValue as a new Java string, and that reference is deleted after the
			/// call.
			/// </summary>
			[Register("setdRValue", "(Ljava/lang/String;)V", "GetSetdRValue_Ljava_lang_String_Handler")]
			public virtual unsafe void SetdRValue(string p0)
			{
				InvokeStringSetter("setdRValue.(Ljava/lang/String;)V", p0);
			}

			private static Delegate GetSetePCHAGTCConformance_Ljava_lang_String_Handler()
			{
				if (cb_setePCHAGTCConformance_Ljava_lang_String_ == null)
					cb_setePCHAGTCConformance_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetePCHAGTCConformance_Ljava_lang_String_));
				return cb_setePCHAGTCConformance_Ljava_lang_String_;
			}

			private static void n_SetePCHAGTCConformance_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				RFMode __this = GetThis(jnienv, native__this);
				__this.SetePCHAGTCConformance(JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer));
			}

			/// <summary>
			/// Sends p0 to setePCHAGTCConformance through the shared setter helper.
			/// </summary>
			[Register("setePCHAGTCConformance", "(Ljava/lang/String;)V", "GetSetePCHAGTCConformance_Ljava_lang_String_Handler")]
			public virtual unsafe void SetePCHAGTCConformance(string p0)
			{
				InvokeStringSetter("setePCHAGTCConformance.(Ljava/lang/String;)V", p0);
			}

			private static Delegate GetSetmValue_Ljava_lang_String_Handler()
			{
				if (cb_setmValue_Ljava_lang_String_ == null)
					cb_setmValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetmValue_Ljava_lang_String_));
				return cb_setmValue_Ljava_lang_String_;
			}

			private static void n_SetmValue_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				RFMode __this = GetThis(jnienv, native__this);
				__this.SetmValue(JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer));
			}

			/// <summary>
			/// Sends p0 to setmValue through the shared setter helper.
			/// </summary>
			[Register("setmValue", "(Ljava/lang/String;)V", "GetSetmValue_Ljava_lang_String_Handler")]
			public virtual unsafe void SetmValue(string p0)
			{
				InvokeStringSetter("setmValue.(Ljava/lang/String;)V", p0);
			}

			private static Delegate GetSetpIEValue_Ljava_lang_String_Handler()
			{
				if (cb_setpIEValue_Ljava_lang_String_ == null)
					cb_setpIEValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetpIEValue_Ljava_lang_String_));
				return cb_setpIEValue_Ljava_lang_String_;
			}

			private static void n_SetpIEValue_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				RFMode __this = GetThis(jnienv, native__this);
				__this.SetpIEValue(JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer));
			}

			/// <summary>
			/// Sends p0 to setpIEValue through the shared setter helper, which ends the set of
			/// string members.
			/// </summary>
			[Register("setpIEValue", "(Ljava/lang/String;)V", "GetSetpIEValue_Ljava_lang_String_Handler")]
			public virtual unsafe void SetpIEValue(string p0)
			{
				InvokeStringSetter("setpIEValue.(Ljava/lang/String;)V", p0);
			}
		}
	}
}
