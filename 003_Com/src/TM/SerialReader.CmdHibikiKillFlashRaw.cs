/*
 * Bridges a set of reader commands between managed code and the matching Java methods on the peer
 * object, in both directions. Each command has a public virtual method that packs its arguments
 * into a stack-allocated JniArgumentValue block and invokes the Java method by its
 * name-and-signature id through _members, converting any returned handle back into a managed
 * value. For calls that start on the Java side, a static Get...Handler method builds a delegate
 * once, caches it in a static cb_ field and hands it to the runtime. The n_ callback that delegate
 * wraps resolves the managed SerialReader for the native handle and forwards to the virtual
 * method. Byte arrays are copied across the boundary before each call and copied back afterwards,
 * so changes the callee makes to a buffer reach the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM {

	public partial class SerialReader : global::TM.Reader {

#pragma warning disable 0169
		/// <summary>
		/// Java-to-managed entry point for cmdHibikiBlockLock: the runtime passes the JNI
		/// environment and the Java object's handle, followed by the six int arguments unchanged.
		/// </summary>
		static void n_CmdHibikiBlockLock_IIIIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4, int p5)
		{
			// DoNotTransfer because the handle belongs to the JNI call frame, so the managed
			// wrapper must not release it; GetObject yields the managed SerialReader that stands
			// for this Java object.
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual method, so an override in a managed subclass receives the
			// call.
			__this.CmdHibikiBlockLock (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("cmdHibikiBlockLock", "(IIIIII)V", "GetCmdHibikiBlockLock_IIIIIIHandler")]
		public virtual unsafe void CmdHibikiBlockLock (int p0, int p1, int p2, int p3, int p4, int p5)
		{
			// Name plus signature selects the exact Java overload, so this string must match the
			// signature in the Register attribute.
			const string __id = "cmdHibikiBlockLock.(IIIIII)V";
			// The argument block lives on the stack only for this call; its length must equal the
			// parameter count in the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (p5);
			// Invokes the Java method on this object's peer with the six packed ints; nothing is
			// returned.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute below; the delegate it returns becomes the
		/// native implementation that Java invokes for cmdHibikiBlockReadLock.
		/// </summary>
		static Delegate GetCmdHibikiBlockReadLock_IIIIIIHandler ()
		{
			// Builds the wrapper delegate only on first request and keeps it in the static field,
			// so later requests reuse the same delegate instead of creating another.
			if (cb_cmdHibikiBlockReadLock_IIIIII == null)
				cb_cmdHibikiBlockReadLock_IIIIII = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int, int, int, int, int> (n_CmdHibikiBlockReadLock_IIIIII));
			return cb_cmdHibikiBlockReadLock_IIIIII;
		}

		/// <summary>
		/// Primitive JNI arguments need no conversion, so the six ints pass straight through to the
		/// managed method.
		/// </summary>
		static void n_CmdHibikiBlockReadLock_IIIIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4, int p5)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CmdHibikiBlockReadLock (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same shape as the block-lock binding: six ints in, void out, differing only in the Java
		/// method it targets.
		/// </summary>
		[global::Android.Runtime.Register ("cmdHibikiBlockReadLock", "(IIIIII)V", "GetCmdHibikiBlockReadLock_IIIIIIHandler")]
		public virtual unsafe void CmdHibikiBlockReadLock (int p0, int p1, int p2, int p3, int p4, int p5)
		{
			const string __id = "cmdHibikiBlockReadLock.(IIIIII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (p5);
			// Packed ints go to cmdHibikiBlockReadLock on the Java peer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Func rather than Action because the Java method returns an object; the trailing IntPtr
		/// is the JNI handle handed back to Java.
		/// </summary>
		static Delegate GetCmdHibikiGetSystemInformation_IIHandler ()
		{
			if (cb_cmdHibikiGetSystemInformation_II == null)
				cb_cmdHibikiGetSystemInformation_II = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, int, IntPtr> (n_CmdHibikiGetSystemInformation_II));
			return cb_cmdHibikiGetSystemInformation_II;
		}

		/// <summary>
		/// Returns a JNI handle instead of a managed object, since Java can only receive
		/// references.
		/// </summary>
		static IntPtr n_CmdHibikiGetSystemInformation_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a local reference to the Java peer of the managed result,
			// which Java receives as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.CmdHibikiGetSystemInformation (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// In the return type, L...; marks an object type and $ marks HibikiSystemInformation as a
		/// class nested inside SerialReader.
		/// </summary>
		[global::Android.Runtime.Register ("cmdHibikiGetSystemInformation", "(II)Lcom/thingmagic/SerialReader$HibikiSystemInformation;", "GetCmdHibikiGetSystemInformation_IIHandler")]
		public virtual unsafe global::TM.SerialReader.HibikiSystemInformation CmdHibikiGetSystemInformation (int p0, int p1)
		{
			const string __id = "cmdHibikiGetSystemInformation.(II)Lcom/thingmagic/SerialReader$HibikiSystemInformation;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// TransferLocalRef hands ownership of the returned local reference to GetObject, so no
			// separate DeleteLocalRef is needed here.
			global::TM.SerialReader.HibikiSystemInformation __result = global::Java.Lang.Object.GetObject<global::TM.SerialReader.HibikiSystemInformation> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			return __result;
		}

#pragma warning disable 0169
		/// <summary>
		/// Four ints, no return value, so the cached delegate is an Action over the two handles and
		/// four ints.
		/// </summary>
		static Delegate GetCmdHibikiReadLock_IIIIHandler ()
		{
			if (cb_cmdHibikiReadLock_IIII == null)
				cb_cmdHibikiReadLock_IIII = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int, int, int> (n_CmdHibikiReadLock_IIII));
			return cb_cmdHibikiReadLock_IIII;
		}

		/// <summary>
		/// Resolves the receiver, then forwards the four ints unchanged.
		/// </summary>
		static void n_CmdHibikiReadLock_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CmdHibikiReadLock (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// "(IIII)V" is four ints and a void return.
		/// </summary>
		[global::Android.Runtime.Register ("cmdHibikiReadLock", "(IIII)V", "GetCmdHibikiReadLock_IIIIHandler")]
		public virtual unsafe void CmdHibikiReadLock (int p0, int p1, int p2, int p3)
		{
			const string __id = "cmdHibikiReadLock.(IIII)V";
			// Four slots, one per int parameter in the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The Action ends in bool because the signature ends in Z, the JNI code for boolean.
		/// </summary>
		static Delegate GetCmdHibikiSetAttenuate_IIIZHandler ()
		{
			if (cb_cmdHibikiSetAttenuate_IIIZ == null)
				cb_cmdHibikiSetAttenuate_IIIZ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int, int, bool> (n_CmdHibikiSetAttenuate_IIIZ));
			return cb_cmdHibikiSetAttenuate_IIIZ;
		}

		/// <summary>
		/// The bool arrives already converted from the Java boolean, so it is forwarded as is.
		/// </summary>
		static void n_CmdHibikiSetAttenuate_IIIZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, bool p3)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CmdHibikiSetAttenuate (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// "(IIIZ)V": three ints, then a boolean, returning void.
		/// </summary>
		[global::Android.Runtime.Register ("cmdHibikiSetAttenuate", "(IIIZ)V", "GetCmdHibikiSetAttenuate_IIIZHandler")]
		public virtual unsafe void CmdHibikiSetAttenuate (int p0, int p1, int p2, bool p3)
		{
			const string __id = "cmdHibikiSetAttenuate.(IIIZ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// The flag is packed as a bool argument value and reaches Java as a boolean.
			__args [3] = new JniArgumentValue (p3);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Two IntPtr slots carry the Bank object and the byte array as JNI handles; the ints stay
		/// as plain values.
		/// </summary>
		static Delegate GetCmdHibikiWriteMultipleWords_IILcom_thingmagic_Gen2_Bank_IarrayBHandler ()
		{
			if (cb_cmdHibikiWriteMultipleWords_IILcom_thingmagic_Gen2_Bank_IarrayB == null)
				cb_cmdHibikiWriteMultipleWords_IILcom_thingmagic_Gen2_Bank_IarrayB = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int, IntPtr, int, IntPtr> (n_CmdHibikiWriteMultipleWords_IILcom_thingmagic_Gen2_Bank_IarrayB));
			return cb_cmdHibikiWriteMultipleWords_IILcom_thingmagic_Gen2_Bank_IarrayB;
		}

		/// <summary>
		/// Handle order matches the signature: int, int, Bank, int, byte array.
		/// </summary>
		static void n_CmdHibikiWriteMultipleWords_IILcom_thingmagic_Gen2_Bank_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, int p3, IntPtr native_p4)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Bank is an object parameter, so it is resolved to its managed wrapper like the
			// receiver, without taking ownership.
			global::TM.Gen2.Bank p2 = global::Java.Lang.Object.GetObject<global::TM.Gen2.Bank> (native_p2, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array's elements into a new managed byte[]; edits made by
			// the managed method land in this copy, not in the Java array.
			byte[] p4 = (byte[]) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.CmdHibikiWriteMultipleWords (p0, p1, p2, p3, p4);
			// Writes the copy back so any change the managed method made to the buffer is visible
			// to the Java caller; skipped when Java passed null.
			if (p4 != null)
				JNIEnv.CopyArray (p4, native_p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// "(IILcom/thingmagic/Gen2$Bank;I[B)V" reads as int, int, Gen2.Bank, int, byte array,
		/// returning void.
		/// </summary>
		[global::Android.Runtime.Register ("cmdHibikiWriteMultipleWords", "(IILcom/thingmagic/Gen2$Bank;I[B)V", "GetCmdHibikiWriteMultipleWords_IILcom_thingmagic_Gen2_Bank_IarrayBHandler")]
		public virtual unsafe void CmdHibikiWriteMultipleWords (int p0, int p1, global::TM.Gen2.Bank p2, int p3, byte[] p4)
		{
			const string __id = "cmdHibikiWriteMultipleWords.(IILcom/thingmagic/Gen2$Bank;I[B)V";
			// NewArray allocates a Java array holding a copy of p4, and the Java method works on
			// that copy.
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// A null Bank becomes a zero handle, which Java sees as null.
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (native_p4);
			// try/finally makes the copy-back and release run even when the Java call throws.
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p4 != null) {
					// Copies the Java array back into p4 so writes made by the Java method reach
					// the caller's buffer; this must happen before the local reference is deleted,
					// since the handle is unusable afterwards.
					JNIEnv.CopyArray (native_p4, p4);
					// Releases the local reference created by NewArray so repeated calls do not
					// accumulate references in the current frame.
					JNIEnv.DeleteLocalRef (native_p4);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Three payload slots: two ints and one handle for the TagFilter.
		/// </summary>
		static Delegate GetCmdKillTag_IILcom_thingmagic_TagFilter_Handler ()
		{
			if (cb_cmdKillTag_IILcom_thingmagic_TagFilter_ == null)
				cb_cmdKillTag_IILcom_thingmagic_TagFilter_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int, IntPtr> (n_CmdKillTag_IILcom_thingmagic_TagFilter_));
			return cb_cmdKillTag_IILcom_thingmagic_TagFilter_;
		}

		/// <summary>
		/// The filter argument is the only object parameter besides the receiver.
		/// </summary>
		static void n_CmdKillTag_IILcom_thingmagic_TagFilter_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// TagFilter is a Java interface, so the handle is resolved to a managed ITagFilter; a
			// zero handle from Java gives null.
			global::TM.ITagFilter p2 = global::Java.Lang.Object.GetObject<global::TM.ITagFilter> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.CmdKillTag (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// TagFilter in the signature is a Java interface, bound here as ITagFilter.
		/// </summary>
		[global::Android.Runtime.Register ("cmdKillTag", "(IILcom/thingmagic/TagFilter;)V", "GetCmdKillTag_IILcom_thingmagic_TagFilter_Handler")]
		public virtual unsafe void CmdKillTag (int p0, int p1, global::TM.ITagFilter p2)
		{
			const string __id = "cmdKillTag.(IILcom/thingmagic/TagFilter;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// The interface value is cast to Java.Lang.Object to reach its handle, so any non-null
			// ITagFilter passed here must be backed by a Java object or the cast throws.
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Action over two handles, three ints, the array handle and a final int, in signature
		/// order.
		/// </summary>
		static Delegate GetCmdModifyFlash_IIIarrayBIHandler ()
		{
			if (cb_cmdModifyFlash_IIIarrayBI == null)
				cb_cmdModifyFlash_IIIarrayBI = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int, int, IntPtr, int> (n_CmdModifyFlash_IIIarrayBI));
			return cb_cmdModifyFlash_IIIarrayBI;
		}

		/// <summary>
		/// The byte array is the fourth Java argument, between the three leading ints and the
		/// trailing int.
		/// </summary>
		static void n_CmdModifyFlash_IIIarrayBI (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3, int p4)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a managed byte[] that the managed method may modify.
			byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.CmdModifyFlash (p0, p1, p2, p3, p4);
			// Copies the buffer back after the call so Java sees the managed method's changes;
			// skipped for a null array.
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// "(III[BI)V": three ints, a byte array, then an int, returning void.
		/// </summary>
		[global::Android.Runtime.Register ("cmdModifyFlash", "(III[BI)V", "GetCmdModifyFlash_IIIarrayBIHandler")]
		public virtual unsafe void CmdModifyFlash (int p0, int p1, int p2, byte[] p3, int p4)
		{
			const string __id = "cmdModifyFlash.(III[BI)V";
			// Java receives a copy of p3 rather than the managed array itself.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (native_p3);
			__args [4] = new JniArgumentValue (p4);
			// The finally block still runs on a Java exception, so the array reference is never
			// left behind.
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p3 != null) {
					// Copy-back first, then release, for the same reason as the
					// write-multiple-words binding above.
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Three object slots: two Java lists and the metadata flag, with three ints interleaved as
		/// in the signature.
		/// </summary>
		static Delegate GetCmdMultiProtocolSearch_ILjava_util_List_Lcom_thingmagic_TagReadData_TagMetadataFlag_IILjava_util_List_Handler ()
		{
			if (cb_cmdMultiProtocolSearch_ILjava_util_List_Lcom_thingmagic_TagReadData_TagMetadataFlag_IILjava_util_List_ == null)
				cb_cmdMultiProtocolSearch_ILjava_util_List_Lcom_thingmagic_TagReadData_TagMetadataFlag_IILjava_util_List_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, IntPtr, IntPtr, int, int, IntPtr> (n_CmdMultiProtocolSearch_ILjava_util_List_Lcom_thingmagic_TagReadData_TagMetadataFlag_IILjava_util_List_));
			return cb_cmdMultiProtocolSearch_ILjava_util_List_Lcom_thingmagic_TagReadData_TagMetadataFlag_IILjava_util_List_;
		}

		/// <summary>
		/// Parameter order: int, list of read plans, metadata flag, int, int, list of tag reads.
		/// </summary>
		static void n_CmdMultiProtocolSearch_ILjava_util_List_Lcom_thingmagic_TagReadData_TagMetadataFlag_IILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3, int p4, IntPtr native_p5)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle exposes the Java List as an IList of SimpleReadPlan without taking
			// ownership of the handle.
			global::System.Collections.Generic.IList<global::TM.SimpleReadPlan> p1 = global::Android.Runtime.JavaList<global::TM.SimpleReadPlan>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// The metadata flag is an object on the Java side, resolved to its managed wrapper.
			global::TM.TagReadData.TagMetadataFlag p2 = global::Java.Lang.Object.GetObject<global::TM.TagReadData.TagMetadataFlag> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The tag-read list is exposed the same way as the read-plan list.
			global::System.Collections.Generic.IList<global::TM.TagReadData> p5 = global::Android.Runtime.JavaList<global::TM.TagReadData>.FromJniHandle (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.CmdMultiProtocolSearch (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		/// <summary>
		/// Both java/util/List parameters are bound as generic ILists; Java generics are erased, so
		/// the signature carries no element types.
		/// </summary>
		[global::Android.Runtime.Register ("cmdMultiProtocolSearch", "(ILjava/util/List;Lcom/thingmagic/TagReadData$TagMetadataFlag;IILjava/util/List;)V", "GetCmdMultiProtocolSearch_ILjava_util_List_Lcom_thingmagic_TagReadData_TagMetadataFlag_IILjava_util_List_Handler")]
		public virtual unsafe void CmdMultiProtocolSearch (int p0, global::System.Collections.Generic.IList<global::TM.SimpleReadPlan> p1, global::TM.TagReadData.TagMetadataFlag p2, int p3, int p4, global::System.Collections.Generic.IList<global::TM.TagReadData> p5)
		{
			const string __id = "cmdMultiProtocolSearch.(ILjava/util/List;Lcom/thingmagic/TagReadData$TagMetadataFlag;IILjava/util/List;)V";
			// ToLocalJniHandle yields a local reference to a Java list for each IList argument;
			// both are deleted in the finally block below.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::TM.SimpleReadPlan>.ToLocalJniHandle (p1);
			IntPtr native_p5 = global::Android.Runtime.JavaList<global::TM.TagReadData>.ToLocalJniHandle (p5);
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (native_p1);
			// A null flag is passed as a zero handle.
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (native_p5);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both list references are released after the call, including when it throws;
				// unlike the array bindings, this does not depend on the inputs being non-null.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Func ending in IntPtr because cmdRaw returns a byte array handle.
		/// </summary>
		static Delegate GetCmdRaw_IarrayBHandler ()
		{
			if (cb_cmdRaw_IarrayB == null)
				cb_cmdRaw_IarrayB = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr, IntPtr> (n_CmdRaw_IarrayB));
			return cb_cmdRaw_IarrayB;
		}

		/// <summary>
		/// Takes an int and a byte array from Java and must hand back a byte array handle.
		/// </summary>
		static IntPtr n_CmdRaw_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the Java argument array.
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed call and the conversion of its result to a new Java array happen before
			// the argument is copied back.
			IntPtr __ret = JNIEnv.NewArray (__this.CmdRaw (p0, p1));
			// Copies any managed edits to p1 back into the Java argument array; skipped when Java
			// passed null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			// The new array handle is Java's return value.
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// params lets callers list the bytes inline: CmdRaw(500, 1, 2) calls Java with p0 = 500
		/// and p1 = {1, 2}.
		/// </summary>
		[global::Android.Runtime.Register ("cmdRaw", "(I[B)[B", "GetCmdRaw_IarrayBHandler")]
		public virtual unsafe byte[] CmdRaw (int p0, params byte[] p1)
		{
			const string __id = "cmdRaw.(I[B)[B";
			// Java receives a copy of p1 as a new array.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (native_p1);
			try {
				// The result is read inside the try so it is converted before finally copies p1
				// back and releases its reference.
				var __rsval = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef makes GetArray take ownership of the returned array reference
				// while copying its elements into a managed byte[].
				return (byte[]) JNIEnv.GetArray (__rsval.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p1 != null) {
					// Copy-back before deletion; skipped for a null p1.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Three ints in, array handle out, hence Func with a trailing IntPtr.
		/// </summary>
		static Delegate GetCmdReadFlash_IIIHandler ()
		{
			if (cb_cmdReadFlash_III == null)
				cb_cmdReadFlash_III = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, int, int, IntPtr> (n_CmdReadFlash_III));
			return cb_cmdReadFlash_III;
		}

		static IntPtr n_CmdReadFlash_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed result into a new Java array whose handle Java receives.
			return JNIEnv.NewArray (__this.CmdReadFlash (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// "(III)[B": three ints in, a byte array out.
		/// </summary>
		[global::Android.Runtime.Register ("cmdReadFlash", "(III)[B", "GetCmdReadFlash_IIIHandler")]
		public virtual unsafe byte[] CmdReadFlash (int p0, int p1, int p2)
		{
			const string __id = "cmdReadFlash.(III)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// No try/finally here: the arguments create no temporary references, and GetArray owns
			// the returned reference through TransferLocalRef.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

#pragma warning disable 0169
		/// <summary>
		/// Seven payload slots; three of them are object handles for the antenna selection, filter
		/// and bank.
		/// </summary>
		static Delegate GetCmdReadTagAndDataReadMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_ILcom_thingmagic_Gen2_Bank_IIHandler ()
		{
			if (cb_cmdReadTagAndDataReadMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_ILcom_thingmagic_Gen2_Bank_II == null)
				cb_cmdReadTagAndDataReadMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_ILcom_thingmagic_Gen2_Bank_II = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, IntPtr, int, int, IntPtr> (n_CmdReadTagAndDataReadMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_ILcom_thingmagic_Gen2_Bank_II));
			return cb_cmdReadTagAndDataReadMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_ILcom_thingmagic_Gen2_Bank_II;
		}

		/// <summary>
		/// Parameter order: int, AntennaSelection, TagFilter, int, Bank, int, int; the result is an
		/// int array handle.
		/// </summary>
		static IntPtr n_CmdReadTagAndDataReadMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_ILcom_thingmagic_Gen2_Bank_II (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3, IntPtr native_p4, int p5, int p6)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each object handle is resolved to its managed wrapper without taking ownership; a
			// zero handle from Java gives null.
			global::TM.SerialReader.AntennaSelection p1 = global::Java.Lang.Object.GetObject<global::TM.SerialReader.AntennaSelection> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::TM.ITagFilter p2 = global::Java.Lang.Object.GetObject<global::TM.ITagFilter> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::TM.Gen2.Bank p4 = global::Java.Lang.Object.GetObject<global::TM.Gen2.Bank> (native_p4, JniHandleOwnership.DoNotTransfer);
			// The managed int[] result is copied into a new Java int array for the return.
			return JNIEnv.NewArray (__this.CmdReadTagAndDataReadMultiple (p0, p1, p2, p3, p4, p5, p6));
		}
#pragma warning restore 0169

		/// <summary>
		/// "[I" at the end of the signature means an int array result.
		/// </summary>
		[global::Android.Runtime.Register ("cmdReadTagAndDataReadMultiple", "(ILcom/thingmagic/SerialReader$AntennaSelection;Lcom/thingmagic/TagFilter;ILcom/thingmagic/Gen2$Bank;II)[I", "GetCmdReadTagAndDataReadMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_ILcom_thingmagic_Gen2_Bank_IIHandler")]
		public virtual unsafe int[] CmdReadTagAndDataReadMultiple (int p0, global::TM.SerialReader.AntennaSelection p1, global::TM.ITagFilter p2, int p3, global::TM.Gen2.Bank p4, int p5, int p6)
		{
			const string __id = "cmdReadTagAndDataReadMultiple.(ILcom/thingmagic/SerialReader$AntennaSelection;Lcom/thingmagic/TagFilter;ILcom/thingmagic/Gen2$Bank;II)[I";
			// Seven slots, one per parameter in signature order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (p0);
			// Each nullable object argument becomes either its Java handle or a zero handle for
			// null.
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			__args [5] = new JniArgumentValue (p5);
			__args [6] = new JniArgumentValue (p6);
			// Converts the returned Java int array into a managed int[], taking ownership of the
			// local reference.
			return (int[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

#pragma warning disable 0169
		/// <summary>
		/// Same shape as the read-multiple binding, except the last parameter is a byte array and
		/// the result handle is a byte array.
		/// </summary>
		static Delegate GetCmdReadTagAndDataWriteMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_ILcom_thingmagic_Gen2_Bank_IarrayBHandler ()
		{
			if (cb_cmdReadTagAndDataWriteMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_ILcom_thingmagic_Gen2_Bank_IarrayB == null)
				cb_cmdReadTagAndDataWriteMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_ILcom_thingmagic_Gen2_Bank_IarrayB = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, IntPtr, int, IntPtr, IntPtr> (n_CmdReadTagAndDataWriteMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_ILcom_thingmagic_Gen2_Bank_IarrayB));
			return cb_cmdReadTagAndDataWriteMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_ILcom_thingmagic_Gen2_Bank_IarrayB;
		}

		/// <summary>
		/// The trailing handle is the byte array argument, the only one that is copied back after
		/// the call.
		/// </summary>
		static IntPtr n_CmdReadTagAndDataWriteMultiple_ILcom_thingmagic_SerialReader_AntennaSelection_Lcom_thingmagic_TagFilter_ILcom_thingmagic_Gen2_Bank_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3, IntPtr native_p4, int p5, IntPtr native_p6)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TM.SerialReader.AntennaSelection p1 = global::Java.Lang.Object.GetObject<global::TM.SerialReader.AntennaSelection> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::TM.ITagFilter p2 = global::Java.Lang.Object.GetObject<global::TM.ITagFilter> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Bank is resolved like the antenna selection and filter, without taking ownership.
			global::TM.Gen2.Bank p4 = global::Java.Lang.Object.GetObject<global::TM.Gen2.Bank> (native_p4, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the Java byte array that the managed method may change.
			byte[] p6 = (byte[]) JNIEnv.GetArray (native_p6, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result array is created before the argument is copied back, matching the cmdRaw
			// callback.
			IntPtr __ret = JNIEnv.NewArray (__this.CmdReadTagAndDataWriteMultiple (p0, p1, p2, p3, p4, p5, p6));
			// Copies managed changes to p6 back into the Java array; skipped when Java passed
			// null.
			if (p6 != null)
				JNIEnv.CopyArray (p6, native_p6);
			// Returns the Java array built from the managed result.
			return __ret;
		}
#pragma warning restore 0169
	}
}
