/*
 * Wraps a Java listener registry that keeps its listeners in an ArrayList field, and lets managed
 * code add, remove and count listeners and read the last one. Calls run in two directions. The
 * public virtual members call into Java. When a managed subclass overrides one of them, Java calls
 * back through the matching n_ method, which the runtime connects by way of the Get...Handler
 * method named in each Register attribute. The Java type parameter is erased, so listeners pass as
 * plain Java objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DRADERIO.Util.Event
{
	[Register("com/draderio/lib/event/EventListener", DoNotGenerateAcw = true)]
	[JavaTypeParameters(new string[] { "TEventListener" })]
	public class EventListener : Java.Lang.Object
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/draderio/lib/event/EventListener", typeof(EventListener));

		// The callback delegates are built once, on first request, and then reused, so the runtime
		// always receives the same native entry point for each method.
		private static Delegate cb_getCount;
		private static Delegate cb_getLastListener;
		private static Delegate cb_addEventListener_Ljava_lang_Object_;
		private static Delegate cb_removeAll;
		private static Delegate cb_removeEventListener_Ljava_lang_Object_;
		private static Delegate cb_removeLastEventListener;

		// Reads and writes the Java field directly instead of calling a method, so no Java-side
		// override takes part.
		[Register("listenerList")]
		protected System.Collections.IList ListenerList
		{
			get
			{
				var __v = _members.InstanceFields.GetObjectValue("listenerList.Ljava/util/ArrayList;", this);
				// The returned list wraps the Java ArrayList by its handle, so edits made through
				// it act on the Java list itself.
				return JavaList.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// The local reference is needed only while the field is set; the field keeps its
				// own reference, so deleting the local one in finally leaves the stored list in
				// place.
				IntPtr native_value = JavaList.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("listenerList.Ljava/util/ArrayList;", this, new JniObjectReference(native_value));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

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

		protected EventListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe EventListener() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		// Named in the Register attribute on Count; the runtime calls it while registering a
		// managed subclass so that Java's getCount reaches n_GetCount.
		private static Delegate GetGetCountHandler()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetCount));
			return cb_getCount;
		}

		private static int n_GetCount(IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller and is valid only for
			// this call; the peer found is the managed object, so reading Count runs any override.
			var __this = Java.Lang.Object.GetObject<EventListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Count;
		}

		public virtual unsafe int Count
		{
			[Register("getCount", "()I", "GetGetCountHandler")]
			get
			{
				// For a managed subclass this calls this class's own Java getCount without virtual
				// dispatch, so an override that calls base.Count does not loop back through
				// n_GetCount.
				return _members.InstanceMethods.InvokeVirtualInt32Method("getCount.()I", this, null);
			}
		}

		private static Delegate GetGetLastListenerHandler()
		{
			if (cb_getLastListener == null)
				cb_getLastListener = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetLastListener));
			return cb_getLastListener;
		}

		private static IntPtr n_GetLastListener(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<EventListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener goes back to Java as a new local reference, which JNI releases when
			// this native call returns.
			return JNIEnv.ToLocalJniHandle(__this.LastListener);
		}

		public virtual unsafe Java.Lang.Object LastListener
		{
			[Register("getLastListener", "()Ljava/lang/Object;", "GetGetLastListenerHandler")]
			get
			{
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getLastListener.()Ljava/lang/Object;", this, null);
				// The listener comes back typed only as Java.Lang.Object because the type
				// parameter is erased; use JavaCast to reach its own interface.
				return Java.Lang.Object.GetObject<Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetAddEventListener_Ljava_lang_Object_Handler()
		{
			if (cb_addEventListener_Ljava_lang_Object_ == null)
				cb_addEventListener_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_AddEventListener_Ljava_lang_Object_));
			return cb_addEventListener_Ljava_lang_Object_;
		}

		private static void n_AddEventListener_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<EventListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument handle is also borrowed from the Java caller, so DoNotTransfer leaves
			// its ownership there.
			var p0 = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddEventListener(p0);
		}

		[Register("addEventListener", "(Ljava/lang/Object;)V", "GetAddEventListener_Ljava_lang_Object_Handler")]
		public virtual unsafe void AddEventListener(Java.Lang.Object p0)
		{
			// The local reference made for the argument is deleted in finally even when the Java
			// call throws, so repeated calls do not fill the local reference table.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle(p0);
			try
			{
				// A one-slot stack array is enough because the argument only has to live for the
				// duration of the JNI call.
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod("addEventListener.(Ljava/lang/Object;)V", this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		private static Delegate GetRemoveAllHandler()
		{
			if (cb_removeAll == null)
				cb_removeAll = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_RemoveAll));
			return cb_removeAll;
		}

		private static void n_RemoveAll(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<EventListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAll();
		}

		[Register("removeAll", "()V", "GetRemoveAllHandler")]
		public virtual unsafe void RemoveAll()
		{
			// Managed overrides of this method are entered from Java through n_RemoveAll.
			_members.InstanceMethods.InvokeVirtualVoidMethod("removeAll.()V", this, null);
		}

		private static Delegate GetRemoveEventListener_Ljava_lang_Object_Handler()
		{
			if (cb_removeEventListener_Ljava_lang_Object_ == null)
				cb_removeEventListener_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_RemoveEventListener_Ljava_lang_Object_));
			return cb_removeEventListener_Ljava_lang_Object_;
		}

		private static void n_RemoveEventListener_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<EventListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveEventListener(p0);
		}

		[Register("removeEventListener", "(Ljava/lang/Object;)V", "GetRemoveEventListener_Ljava_lang_Object_Handler")]
		public virtual unsafe void RemoveEventListener(Java.Lang.Object p0)
		{
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle(p0);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod("removeEventListener.(Ljava/lang/Object;)V", this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		private static Delegate GetRemoveLastEventListenerHandler()
		{
			if (cb_removeLastEventListener == null)
				cb_removeLastEventListener = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_RemoveLastEventListener));
			return cb_removeLastEventListener;
		}

		private static void n_RemoveLastEventListener(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<EventListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveLastEventListener();
		}

		[Register("removeLastEventListener", "()V", "GetRemoveLastEventListenerHandler")]
		public virtual unsafe void RemoveLastEventListener()
		{
			// Overrides of this method are entered from Java through n_RemoveLastEventListener.
			_members.InstanceMethods.InvokeVirtualVoidMethod("removeLastEventListener.()V", this, null);
		}
	}
}
