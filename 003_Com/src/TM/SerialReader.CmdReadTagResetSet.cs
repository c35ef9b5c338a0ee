/*
 * Exposes a set of SerialReader operations from a bound Java class to .NET through JNI, covering
 * tag read-and-write, kill, lock, single and multiple reads, statistics resets, antenna, hop
 * table, GPIO and power mode commands. Each operation comes as three members: a public virtual
 * method that calls the Java method, a static n_ method that Java calls back into when a managed
 * subclass overrides it, and a static Get...Handler that builds and caches the delegate for that
 * callback. Outbound calls pack arguments into a stack JniArgumentValue buffer and invoke through
 * _members by name and JNI signature. Arrays and sets are copied into Java local references that
 * are released after the call, and arrays are copied back so changes made on either side are seen.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM
{
	public partial class SerialReader : global::TM.Reader {

		/// <summary>
		/// The second string is the JNI signature: an int, three object types, two ints and a byte
		/// array, returning an int array. The third names the handler method Java uses to reach a
		/// managed override.
		/// </summary>
		[Register ("cmdReadTagAndDataWriteMultiple", "(ILcom/thingmagic/SerialReader$AntennaSelection;Lcom/thingmagic/TagFilter;ILcom/thingmagic/Gen2$Bank;I[B)[I", "GetCmdReadTagAndDataWriteMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_ILcom_thingmagic_Gen2_Bank_IarrayBHandler")]
		public virtual unsafe int[] CmdReadTagAndDataWriteMultiple (int p0, global::TM.SerialReader.AntennaSelection p1, global::TM.ITagFilter p2, int p3, global::TM.Gen2.Bank p4, int p5, byte[] p6)
		{
			// The lookup key joins the Java method name and its JNI signature. It must match the
			// Java method exactly or the call cannot find it.
			const string __id = "cmdReadTagAndDataWriteMultiple.(ILcom/thingmagic/SerialReader$AntennaSelection;Lcom/thingmagic/TagFilter;ILcom/thingmagic/Gen2$Bank;I[B)[I";
			// Copies the managed bytes into a new Java byte array held as a local reference. It
			// must exist before the argument buffer is filled and is released in the finally
			// block.
			IntPtr native_p6 = JNIEnv.NewArray (p6);
			try {
				// The stack buffer holds one slot per Java parameter, in the same order as the
				// signature. Seven parameters give seven slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (p0);
				// A null managed argument is passed to Java as a null reference. Interface values
				// such as p2 are cast to Java.Lang.Object to reach their handle, so an
				// implementation that does not derive from it throws InvalidCastException here.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (native_p6);
				// Dispatches virtually on the Java side, so a Java subclass of this object gets
				// its own override called.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the conversion, which
				// copies the Java int array into a new managed int[] and releases the reference.
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				// Runs even when the Java call throws. The guard skips the copy-back and release
				// when no managed array was given.
				if (p6 != null) {
					// Copies the Java array back into p6, so any bytes Java changed during the
					// call show up in the caller's array. For example, if Java sets element 0 to
					// 5, p6[0] is 5 afterwards.
					JNIEnv.CopyArray (native_p6, p6);
					JNIEnv.DeleteLocalRef (native_p6);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate Java uses to call a managed override of CmdReadTagAndKillMultiple.
		/// It is created on first request, stored in the static cb_ field and reused afterwards.
		/// </summary>
		static Delegate GetCmdReadTagAndKillMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_IIHandler ()
		{
			// The Func type list mirrors the native call: JNI environment, object handle, int, two
			// object handles, two ints, and an IntPtr for the returned Java array.
			if (cb_cmdReadTagAndKillMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_II == null)
				cb_cmdReadTagAndKillMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, int, IntPtr>) n_CmdReadTagAndKillMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_II);
			return cb_cmdReadTagAndKillMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_II;
		}

		/// <summary>
		/// Entry point from Java. It converts the raw handles into managed objects, runs the
		/// managed virtual method and returns its result as a Java array.
		/// </summary>
		static IntPtr n_CmdReadTagAndKillMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_II (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3, int p4)
		{
			// DoNotTransfer wraps the handles without taking ownership, because the Java caller
			// still owns these local references.
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TM.SerialReader.AntennaSelection p1 = global::Java.Lang.Object.GetObject<global::TM.SerialReader.AntennaSelection> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::TM.ITagFilter p2 = global::Java.Lang.Object.GetObject<global::TM.ITagFilter> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Converts the managed int[] result into a new Java int array, which is handed back to
			// the Java caller as the return value.
			return JNIEnv.NewArray (__this.CmdReadTagAndKillMultiple (p0, p1, p2, p3, p4));
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: int, two objects and two ints, returning an int array.
		/// </summary>
		[Register ("cmdReadTagAndKillMultiple", "(ILcom/thingmagic/SerialReader$AntennaSelection;Lcom/thingmagic/TagFilter;II)[I", "GetCmdReadTagAndKillMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_IIHandler")]
		public virtual unsafe int[] CmdReadTagAndKillMultiple (int p0, global::TM.SerialReader.AntennaSelection p1, global::TM.ITagFilter p2, int p3, int p4)
		{
			const string __id = "cmdReadTagAndKillMultiple.(ILcom/thingmagic/SerialReader$AntennaSelection;Lcom/thingmagic/TagFilter;II)[I";
			// Five Java parameters, so five slots, filled in signature order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			// Object-returning invocation, because the Java method returns an int array object.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Takes over the returned local reference and produces a managed copy of the array.
			return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the callback delegate for CmdReadTagAndLockMultiple, following
		/// the same pattern as the kill handler but with one more int parameter.
		/// </summary>
		static Delegate GetCmdReadTagAndLockMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_IIIHandler ()
		{
			if (cb_cmdReadTagAndLockMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_III == null)
				cb_cmdReadTagAndLockMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, int, int, IntPtr>) n_CmdReadTagAndLockMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_III);
			return cb_cmdReadTagAndLockMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_III;
		}

		/// <summary>
		/// Marshals a Java call into the managed override: two object handles become managed
		/// wrappers, and the int arguments pass through unchanged.
		/// </summary>
		static IntPtr n_CmdReadTagAndLockMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_III (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3, int p4, int p5)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TM.SerialReader.AntennaSelection p1 = global::Java.Lang.Object.GetObject<global::TM.SerialReader.AntennaSelection> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::TM.ITagFilter p2 = global::Java.Lang.Object.GetObject<global::TM.ITagFilter> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The managed int[] result becomes a new Java array returned to the caller.
			return JNIEnv.NewArray (__this.CmdReadTagAndLockMultiple (p0, p1, p2, p3, p4, p5));
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: int, two objects and three ints, returning an int array.
		/// </summary>
		[Register ("cmdReadTagAndLockMultiple", "(ILcom/thingmagic/SerialReader$AntennaSelection;Lcom/thingmagic/TagFilter;III)[I", "GetCmdReadTagAndLockMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_IIIHandler")]
		public virtual unsafe int[] CmdReadTagAndLockMultiple (int p0, global::TM.SerialReader.AntennaSelection p1, global::TM.ITagFilter p2, int p3, int p4, int p5)
		{
			const string __id = "cmdReadTagAndLockMultiple.(ILcom/thingmagic/SerialReader$AntennaSelection;Lcom/thingmagic/TagFilter;III)[I";
			// Six slots, matching the six Java parameters.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (p5);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Converts the returned Java int array into a managed int[] and frees the local
			// reference.
			return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback delegate for CmdReadTagMultiple. Its Func returns int instead of
		/// IntPtr because the Java method returns a primitive int.
		/// </summary>
		static Delegate GetCmdReadTagMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagProtocol_Lcom_thingmagic_TagFilter_ZHandler ()
		{
			if (cb_cmdReadTagMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagProtocol_Lcom_thingmagic_TagFilter_Z == null)
				cb_cmdReadTagMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagProtocol_Lcom_thingmagic_TagFilter_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, bool, int>) n_CmdReadTagMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagProtocol_Lcom_thingmagic_TagFilter_Z);
			return cb_cmdReadTagMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagProtocol_Lcom_thingmagic_TagFilter_Z;
		}

		/// <summary>
		/// The boolean p4 arrives already marshalled as bool, and the int result is returned
		/// directly without any array or handle conversion.
		/// </summary>
		static int n_CmdReadTagMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagProtocol_Lcom_thingmagic_TagFilter_Z (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, bool p4)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TM.SerialReader.AntennaSelection p1 = global::Java.Lang.Object.GetObject<global::TM.SerialReader.AntennaSelection> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Each object parameter is wrapped without ownership transfer. A null handle gives the
			// managed equivalent of null.
			global::TM.TagProtocol p2 = global::Java.Lang.Object.GetObject<global::TM.TagProtocol> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::TM.ITagFilter p3 = global::Java.Lang.Object.GetObject<global::TM.ITagFilter> (native_p3, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CmdReadTagMultiple (p0, p1, p2, p3, p4);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: int, three objects and a boolean, returning a primitive int (the trailing
		/// I).
		/// </summary>
		[Register ("cmdReadTagMultiple", "(ILcom/thingmagic/SerialReader$AntennaSelection;Lcom/thingmagic/TagProtocol;Lcom/thingmagic/TagFilter;Z)I", "GetCmdReadTagMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagProtocol_Lcom_thingmagic_TagFilter_ZHandler")]
		public virtual unsafe int CmdReadTagMultiple (int p0, global::TM.SerialReader.AntennaSelection p1, global::TM.TagProtocol p2, global::TM.ITagFilter p3, bool p4)
		{
			const string __id = "cmdReadTagMultiple.(ILcom/thingmagic/SerialReader$AntennaSelection;Lcom/thingmagic/TagProtocol;Lcom/thingmagic/TagFilter;Z)I";
			// Five slots: an int, three object handles and the boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JniArgumentValue (p4);
			// Uses the Int32 invocation, so the primitive result needs no handle conversion or
			// release.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback delegate for CmdReadTagSingle. All non-int parameters and the result
		/// travel as IntPtr handles.
		/// </summary>
		static Delegate GetCmdReadTagSingle_ILjava_util_Set_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagProtocol_Handler ()
		{
			if (cb_cmdReadTagSingle_ILjava_util_Set_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagProtocol_ == null)
				cb_cmdReadTagSingle_ILjava_util_Set_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagProtocol_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, IntPtr>) n_CmdReadTagSingle_ILjava_util_Set_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagProtocol_);
			return cb_cmdReadTagSingle_ILjava_util_Set_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagProtocol_;
		}

		/// <summary>
		/// Converts the incoming java.util.Set and the object handles to managed types, runs the
		/// override and returns the TagReadData as a handle.
		/// </summary>
		static IntPtr n_CmdReadTagSingle_ILjava_util_Set_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagProtocol_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Set as a managed collection of TagMetadataFlag without taking
			// ownership of the reference.
			global::System.Collections.Generic.ICollection<global::TM.TagReadData.TagMetadataFlag> p1 = Android.Runtime.JavaSet<global::TM.TagReadData.TagMetadataFlag>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::TM.ITagFilter p2 = global::Java.Lang.Object.GetObject<global::TM.ITagFilter> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::TM.TagProtocol p3 = global::Java.Lang.Object.GetObject<global::TM.TagProtocol> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::TM.TagReadData __ret = __this.CmdReadTagSingle (p0, p1, p2, p3);
			// Returns a new local reference for the result object, which the Java side receives as
			// the method's return value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: int, java.util.Set and two objects, returning a TagReadData object.
		/// </summary>
		[Register ("cmdReadTagSingle", "(ILjava/util/Set;Lcom/thingmagic/TagFilter;Lcom/thingmagic/TagProtocol;)Lcom/thingmagic/TagReadData;", "GetCmdReadTagSingle_ILjava_util_Set_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagProtocol_Handler")]
		public virtual unsafe global::TM.TagReadData CmdReadTagSingle (int p0, global::System.Collections.Generic.ICollection<global::TM.TagReadData.TagMetadataFlag> p1, global::TM.ITagFilter p2, global::TM.TagProtocol p3)
		{
			const string __id = "cmdReadTagSingle.(ILjava/util/Set;Lcom/thingmagic/TagFilter;Lcom/thingmagic/TagProtocol;)Lcom/thingmagic/TagReadData;";
			// Builds a Java Set local reference from the managed collection so it can be passed as
			// an argument. It is released in the finally block.
			IntPtr native_p1 = global::Android.Runtime.JavaSet<global::TM.TagReadData.TagMetadataFlag>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java object as a managed TagReadData, taking over its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::TM.TagReadData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the Set reference whether the call returned or threw, so repeated calls
				// do not use up local reference slots.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches an Action delegate, since the Java method returns void.
		/// </summary>
		static Delegate GetCmdResetReaderStatistics_Ljava_util_Set_Handler ()
		{
			if (cb_cmdResetReaderStatistics_Ljava_util_Set_ == null)
				cb_cmdResetReaderStatistics_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CmdResetReaderStatistics_Ljava_util_Set_);
			return cb_cmdResetReaderStatistics_Ljava_util_Set_;
		}

		/// <summary>
		/// Converts the Java Set into a managed collection of ReaderStatisticsFlag and passes it to
		/// the override. Nothing is returned.
		/// </summary>
		static void n_CmdResetReaderStatistics_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::TM.SerialReader.ReaderStatisticsFlag> p0 = Android.Runtime.JavaSet<global::TM.SerialReader.ReaderStatisticsFlag>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CmdResetReaderStatistics (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: one java.util.Set argument and a void return.
		/// </summary>
		[Register ("cmdResetReaderStatistics", "(Ljava/util/Set;)V", "GetCmdResetReaderStatistics_Ljava_util_Set_Handler")]
		public virtual unsafe void CmdResetReaderStatistics (global::System.Collections.Generic.ICollection<global::TM.SerialReader.ReaderStatisticsFlag> p0)
		{
			const string __id = "cmdResetReaderStatistics.(Ljava/util/Set;)V";
			// The managed flag collection is converted to a Java Set local reference before the
			// call.
			IntPtr native_p0 = global::Android.Runtime.JavaSet<global::TM.SerialReader.ReaderStatisticsFlag>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Unlike the array methods, nothing is copied back, because the converted Set is
				// not read again after the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the void callback delegate for CmdResetReaderStats, which takes a single int.
		/// </summary>
		static Delegate GetCmdResetReaderStats_IHandler ()
		{
			if (cb_cmdResetReaderStats_I == null)
				cb_cmdResetReaderStats_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_CmdResetReaderStats_I);
			return cb_cmdResetReaderStats_I;
		}

		/// <summary>
		/// The int needs no conversion, so the call forwards it straight to the managed override.
		/// </summary>
		static void n_CmdResetReaderStats_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CmdResetReaderStats (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: one int and a void return.
		/// </summary>
		[Register ("cmdResetReaderStats", "(I)V", "GetCmdResetReaderStats_IHandler")]
		public virtual unsafe void CmdResetReaderStats (int p0)
		{
			const string __id = "cmdResetReaderStats.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Void invocation: there is no result to convert or release.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback delegate for CmdSetAntennaPortPowers. The nested int array arrives
		/// as a single IntPtr handle.
		/// </summary>
		static Delegate GetCmdSetAntennaPortPowers_arrayarrayIHandler ()
		{
			if (cb_cmdSetAntennaPortPowers_arrayarrayI == null)
				cb_cmdSetAntennaPortPowers_arrayarrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CmdSetAntennaPortPowers_arrayarrayI);
			return cb_cmdSetAntennaPortPowers_arrayarrayI;
		}

		static void n_CmdSetAntennaPortPowers_arrayarrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array of int arrays into a managed int[][]. The element type passed
			// is int[] so each inner array is converted too.
			int[][] p0 = (int[][]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int[]));
			__this.CmdSetAntennaPortPowers (p0);
			// Copies the managed array back into the Java array after the override runs, so
			// changes it made to the elements reach the Java caller.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: an array of int arrays ([[I) and a void return.
		/// </summary>
		[Register ("cmdSetAntennaPortPowers", "([[I)V", "GetCmdSetAntennaPortPowers_arrayarrayIHandler")]
		public virtual unsafe void CmdSetAntennaPortPowers (int[][] p0)
		{
			const string __id = "cmdSetAntennaPortPowers.([[I)V";
			// Builds a Java array of int arrays from the managed jagged array, creating a Java
			// array for each inner array.
			IntPtr native_p0 = JNIEnv.NewArray<int[]> (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					// Copies values from the Java array back into p0 after the call, then releases
					// the local reference.
					JNIEnv.CopyArray<int[]> (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback delegate for CmdSetAntennaPortPowersAndSettlingTime, which has the
		/// same shape as the port power handler.
		/// </summary>
		static Delegate GetCmdSetAntennaPortPowersAndSettlingTime_arrayarrayIHandler ()
		{
			if (cb_cmdSetAntennaPortPowersAndSettlingTime_arrayarrayI == null)
				cb_cmdSetAntennaPortPowersAndSettlingTime_arrayarrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CmdSetAntennaPortPowersAndSettlingTime_arrayarrayI);
			return cb_cmdSetAntennaPortPowersAndSettlingTime_arrayarrayI;
		}

		/// <summary>
		/// Converts the Java array to int[][], runs the override and copies any changes back to the
		/// Java array.
		/// </summary>
		static void n_CmdSetAntennaPortPowersAndSettlingTime_arrayarrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[][] p0 = (int[][]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int[]));
			__this.CmdSetAntennaPortPowersAndSettlingTime (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: an array of int arrays with a void return, marshalled the same way as
		/// CmdSetAntennaPortPowers.
		/// </summary>
		[Register ("cmdSetAntennaPortPowersAndSettlingTime", "([[I)V", "GetCmdSetAntennaPortPowersAndSettlingTime_arrayarrayIHandler")]
		public virtual unsafe void CmdSetAntennaPortPowersAndSettlingTime (int[][] p0)
		{
			const string __id = "cmdSetAntennaPortPowersAndSettlingTime.([[I)V";
			// A Java copy of the jagged array is created for the call and copied back into p0 in
			// the finally block.
			IntPtr native_p0 = JNIEnv.NewArray<int[]> (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray<int[]> (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback delegate for CmdSetAntennaSearchList, which takes an array of int
		/// arrays.
		/// </summary>
		static Delegate GetCmdSetAntennaSearchList_arrayarrayIHandler ()
		{
			if (cb_cmdSetAntennaSearchList_arrayarrayI == null)
				cb_cmdSetAntennaSearchList_arrayarrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CmdSetAntennaSearchList_arrayarrayI);
			return cb_cmdSetAntennaSearchList_arrayarrayI;
		}

		/// <summary>
		/// Marshals the Java array into a managed int[][], calls the override and copies the
		/// contents back for the Java caller.
		/// </summary>
		static void n_CmdSetAntennaSearchList_arrayarrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[][] p0 = (int[][]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int[]));
			__this.CmdSetAntennaSearchList (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: an array of int arrays and a void return.
		/// </summary>
		[Register ("cmdSetAntennaSearchList", "([[I)V", "GetCmdSetAntennaSearchList_arrayarrayIHandler")]
		public virtual unsafe void CmdSetAntennaSearchList (int[][] p0)
		{
			const string __id = "cmdSetAntennaSearchList.([[I)V";
			// Creates the Java array argument. The copy-back in finally carries any Java-side
			// changes into p0.
			IntPtr native_p0 = JNIEnv.NewArray<int[]> (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray<int[]> (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback delegate for CmdSetFrequencyHopTable, which takes a flat int array.
		/// </summary>
		static Delegate GetCmdSetFrequencyHopTable_arrayIHandler ()
		{
			if (cb_cmdSetFrequencyHopTable_arrayI == null)
				cb_cmdSetFrequencyHopTable_arrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CmdSetFrequencyHopTable_arrayI);
			return cb_cmdSetFrequencyHopTable_arrayI;
		}

		static void n_CmdSetFrequencyHopTable_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Element type int gives a flat managed int[], unlike the jagged conversions above.
			int[] p0 = (int[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.CmdSetFrequencyHopTable (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: a flat int array ([I) and a void return.
		/// </summary>
		[Register ("cmdSetFrequencyHopTable", "([I)V", "GetCmdSetFrequencyHopTable_arrayIHandler")]
		public virtual unsafe void CmdSetFrequencyHopTable (int[] p0)
		{
			const string __id = "cmdSetFrequencyHopTable.([I)V";
			// Creates a Java int array from p0, which is copied back and released in the finally
			// block.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback delegate for CmdSetGPIODirection, which takes an int and a boolean.
		/// </summary>
		static Delegate GetCmdSetGPIODirection_IZHandler ()
		{
			if (cb_cmdSetGPIODirection_IZ == null)
				cb_cmdSetGPIODirection_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool>) n_CmdSetGPIODirection_IZ);
			return cb_cmdSetGPIODirection_IZ;
		}

		/// <summary>
		/// Both arguments are primitives, so only the object handle needs wrapping before the
		/// override runs.
		/// </summary>
		static void n_CmdSetGPIODirection_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CmdSetGPIODirection (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: int and boolean (Z), returning void.
		/// </summary>
		[Register ("cmdSetGPIODirection", "(IZ)V", "GetCmdSetGPIODirection_IZHandler")]
		public virtual unsafe void CmdSetGPIODirection (int p0, bool p1)
		{
			const string __id = "cmdSetGPIODirection.(IZ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// The bool becomes a JNI boolean slot. No local references are created, so there is
			// nothing to release.
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback delegate for CmdSetPowerMode, whose single argument is a PowerMode
		/// object handle.
		/// </summary>
		static Delegate GetCmdSetPowerMode_Lcom_thingmagic_SerialReader_PowerMode_Handler ()
		{
			if (cb_cmdSetPowerMode_Lcom_thingmagic_SerialReader_PowerMode_ == null)
				cb_cmdSetPowerMode_Lcom_thingmagic_SerialReader_PowerMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CmdSetPowerMode_Lcom_thingmagic_SerialReader_PowerMode_);
			return cb_cmdSetPowerMode_Lcom_thingmagic_SerialReader_PowerMode_;
		}

		static void n_CmdSetPowerMode_Lcom_thingmagic_SerialReader_PowerMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the PowerMode handle without taking ownership. A null handle gives the managed
			// equivalent of null.
			global::TM.SerialReader.PowerMode p0 = global::Java.Lang.Object.GetObject<global::TM.SerialReader.PowerMode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CmdSetPowerMode (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: one PowerMode object and a void return.
		/// </summary>
		[Register ("cmdSetPowerMode", "(Lcom/thingmagic/SerialReader$PowerMode;)V", "GetCmdSetPowerMode_Lcom_thingmagic_SerialReader_PowerMode_Handler")]
		public virtual unsafe void CmdSetPowerMode (global::TM.SerialReader.PowerMode p0)
		{
			const string __id = "cmdSetPowerMode.(Lcom/thingmagic/SerialReader$PowerMode;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null PowerMode is passed to Java as a null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}
