/*
 * Exposes several nested Java classes of the Java SerialReader class to C# through JNI: two
 * field-holding data classes with public constructors, a few Java enums, a message listener
 * adapter, a bare message type and an invoker for a protocol-configuration interface. Each wrapper
 * keeps a static JniPeerMembers bound to its Java class name. Most properties and methods resolve
 * their Java field or method through it by a "name.signature" key, so every read or write is a JNI
 * round trip and nothing is cached in managed state. Enum constants are read from Java static
 * fields and wrapped with Java.Lang.Object.GetObject, which takes over the returned local
 * reference. Calls from Java into managed overrides go through static n_* callbacks whose
 * delegates are created lazily and named in the Register attributes.
 */
using System;
using Java.Interop;
using Android.Runtime;


namespace TM
{
  public partial class SerialReader : Reader
  {
    public partial class HibikiSystemInformation : global::Java.Lang.Object
    {
      /// <summary>
      /// Static peer-member table for this Java class; the constructor and all four byte fields
      /// below are looked up through it by keys such as "reservedMemory.B", where the part after
      /// the dot is the JNI type signature.
      /// </summary>
      internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/SerialReader$HibikiSystemInformation", typeof (global::TM.SerialReader.HibikiSystemInformation));

      /// <summary>
      /// Raw JNI class handle taken from _members; ThresholdClass returns it so the base
      /// Java.Lang.Object machinery dispatches against this Java class.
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
        get { return class_ref; }
      }

      protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
      }

      /// <summary>
      /// Wraps an existing Java object handle; transfer decides whether the wrapper takes ownership
      /// of that reference or only borrows it.
      /// </summary>
      protected HibikiSystemInformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

      [Register (".ctor", "()V", "")]
      public unsafe HibikiSystemInformation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
      {
        // A non-zero handle means the Java peer already exists, for example when the runtime is
        // activating this object from Java, so creating a second Java instance must be skipped.
        if (Handle != IntPtr.Zero)
          return;

        try {
          // Creates the Java object through its no-argument constructor signature "()V", passing
          // the runtime type so a managed subclass gets the matching Java class.
          JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
          // The handle has to be attached before FinishCreateInstance, which receives this;
          // TransferLocalRef lets the wrapper own and later release the local reference.
          SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
          _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        } finally {
        }
      }

      [Register ("reservedMemory")]
      public sbyte ReservedMemory {
        get {
          // Java bytes are signed, so the value is an sbyte from -128 to 127; a stored 0xFF reads
          // back as -1.
          return _members.InstanceFields.GetSByteValue ("reservedMemory.B", this);
        }
        set {
          // Writes straight into the Java field; no range check is done beyond what the sbyte type
          // already limits.
          _members.InstanceFields.SetValue ("reservedMemory.B", this, value);
        }
      }

      [Register ("setAttenuate")]
      public sbyte SetAttenuate {
        get {
          return _members.InstanceFields.GetSByteValue ("setAttenuate.B", this);
        }
        set {
          _members.InstanceFields.SetValue ("setAttenuate.B", this, value);
        }
      }

      [Register ("tidMemory")]
      public sbyte TidMemory {
        get {
          return _members.InstanceFields.GetSByteValue ("tidMemory.B", this);
        }
        set {
          _members.InstanceFields.SetValue ("tidMemory.B", this, value);
        }
      }

      [Register ("userMemory")]
      public sbyte UserMemory {
        get {
          return _members.InstanceFields.GetSByteValue ("userMemory.B", this);
        }
        set {
          _members.InstanceFields.SetValue ("userMemory.B", this, value);
        }
      }

    }

    [Register ("com/thingmagic/SerialReader$ISO180006BConfiguration", DoNotGenerateAcw=true)]
    public sealed partial class ISO180006BConfiguration : global::Java.Lang.Enum, global::TM.SerialReader.IProtocolConfiguration
    {
      /// <summary>
      /// Calls the Java getValue through abstract dispatch, so whichever implementation the Java
      /// enum constant carries supplies the int.
      /// </summary>
      public unsafe int Value {
        [Register ("getValue", "()I", "GetGetValueHandler")] get {
          const string __id = "getValue.()I";

          return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
        }
      }

      internal static IntPtr class_ref {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
      }

      protected override IntPtr ThresholdClass {
        get { return class_ref; }
      }

      protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
      }

      /// <summary>
      /// Peer-member table for the Java enum class; the static constant getters, valueOf and values
      /// all resolve through it.
      /// </summary>
      internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/SerialReader$ISO180006BConfiguration", typeof (global::TM.SerialReader.ISO180006BConfiguration));

      /// <summary>
      /// Internal because enum constants come only from Java, wrapped by GetObject, never built in
      /// managed code.
      /// </summary>
      internal ISO180006BConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

      [Register ("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/SerialReader$ISO180006BConfiguration;", "")]
      public static unsafe global::TM.SerialReader.ISO180006BConfiguration ValueOf (string p0)
      {
        // The managed string is copied into a new Java string local reference; the finally block
        // deletes it even when the Java valueOf throws, as Java's Enum.valueOf does for a name
        // that matches no constant.
        IntPtr native_p0 = JNIEnv.NewString (p0);
        try {
          // One argument slot on the stack, enough for the single string parameter, with no heap
          // allocation.
          JniArgumentValue* __args = stackalloc JniArgumentValue [1];
          __args [0] = new JniArgumentValue (native_p0);
          JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/thingmagic/SerialReader$ISO180006BConfiguration;", __args);
          // GetObject takes ownership of the returned local reference and hands back a managed
          // wrapper for that constant.
          return global::Java.Lang.Object.GetObject<global::TM.SerialReader.ISO180006BConfiguration> (__result.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
          JNIEnv.DeleteLocalRef (native_p0);
        }
      }

      [Register ("values", "()[Lcom/thingmagic/SerialReader$ISO180006BConfiguration;", "")]
      public static unsafe global::TM.SerialReader.ISO180006BConfiguration[] Values ()
      {
        const string __id = "values.()[Lcom/thingmagic/SerialReader$ISO180006BConfiguration;";
        try {
          JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
          // The Java array is copied into a new managed array and its local reference released, so
          // changing the returned array affects nothing on the Java side.
          return (TM.SerialReader.ISO180006BConfiguration[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TM.SerialReader.ISO180006BConfiguration));
        } finally {
        }
      }

      [Register ("DELIMITER")]
      public static global::TM.SerialReader.ISO180006BConfiguration Delimiter {
        get {
          // Each read fetches the static field from Java again and wraps it; the constant itself
          // is owned by Java.
          return global::Java.Lang.Object.GetObject<global::TM.SerialReader.ISO180006BConfiguration> (_members.StaticFields.GetObjectValue ("DELIMITER.Lcom/thingmagic/SerialReader$ISO180006BConfiguration;").Handle, JniHandleOwnership.TransferLocalRef);
        }
      }

      [Register ("LINKFREQUENCY")]
      public static global::TM.SerialReader.ISO180006BConfiguration Linkfrequency {
        get {
          return global::Java.Lang.Object.GetObject<global::TM.SerialReader.ISO180006BConfiguration> (_members.StaticFields.GetObjectValue ("LINKFREQUENCY.Lcom/thingmagic/SerialReader$ISO180006BConfiguration;").Handle, JniHandleOwnership.TransferLocalRef);
        }
      }

      [Register ("MODULATIONDEPTH")]
      public static global::TM.SerialReader.ISO180006BConfiguration Modulationdepth {
        get {
          return global::Java.Lang.Object.GetObject<global::TM.SerialReader.ISO180006BConfiguration> (_members.StaticFields.GetObjectValue ("MODULATIONDEPTH.Lcom/thingmagic/SerialReader$ISO180006BConfiguration;").Handle, JniHandleOwnership.TransferLocalRef);
        }
      }

    }

    [Register ("com/thingmagic/SerialReader$ListenerAdapter", DoNotGenerateAcw=true)]
    public partial class ListenerAdapter : global::Java.Lang.Object, global::TM.ITransportListener
    {
      internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/SerialReader$ListenerAdapter", typeof (global::TM.SerialReader.ListenerAdapter));

      internal static new IntPtr class_ref {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
      }

      protected override IntPtr ThresholdClass {
        get { return class_ref; }
      }

      protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
      }

      protected ListenerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

      /// <summary>
      /// Cached delegate for Java-to-managed calls of message; it is built on first request and
      /// reused for every later registration.
      /// </summary>
      static Delegate cb_message_ZarrayBI;
      /// <summary>
      /// Named in the Register attribute on Message, so the runtime can ask for this handler when
      /// binding the Java native method to a managed override.
      /// </summary>
      static Delegate GetMessage_ZarrayBIHandler ()
      {
        if (cb_message_ZarrayBI == null)
          cb_message_ZarrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr, int>) n_Message_ZarrayBI);
        return cb_message_ZarrayBI;
      }

      /// <summary>
      /// Java calls in here: the wrapper for the Java this is looked up without taking ownership,
      /// because the JNI caller still owns that reference.
      /// </summary>
      static void n_Message_ZarrayBI (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, int p2)
      {
        global::TM.SerialReader.ListenerAdapter __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader.ListenerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // The Java byte[] is copied into a managed array, so the override works on a copy rather
        // than the Java memory.
        byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
        // Dispatches through the virtual Message, so a managed subclass override receives the
        // call.
        __this.Message (p0, p1, p2);
        // Changes the override made to the buffer are copied back so the Java caller sees them; a
        // null array skips the copy-back.
        if (p1 != null)
          JNIEnv.CopyArray (p1, native_p1);
      }

      /// <summary>
      /// JNI signature (Z[BI)V means boolean, byte array and int arguments with no return value.
      /// </summary>
      [Register ("message", "(Z[BI)V", "GetMessage_ZarrayBIHandler")]
      public virtual unsafe void Message (bool p0, byte[] p1, int p2)
      {
        const string __id = "message.(Z[BI)V";
        // Makes a Java copy of the managed bytes for the call into Java.
        IntPtr native_p1 = JNIEnv.NewArray (p1);
        try {
          JniArgumentValue* __args = stackalloc JniArgumentValue [3];
          __args [0] = new JniArgumentValue (p0);
          __args [1] = new JniArgumentValue (native_p1);
          __args [2] = new JniArgumentValue (p2);
          _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        } finally {
          // After the Java method returns, its writes to the array are copied back into p1 and the
          // local reference freed; with a null p1 neither step happens.
          if (p1 != null) {
            JNIEnv.CopyArray (native_p1, p1);
            JNIEnv.DeleteLocalRef (native_p1);
          }
        }
      }

    }

    [Register ("com/thingmagic/SerialReader$Message", DoNotGenerateAcw=true)]
    public partial class Message : global::Java.Lang.Object
    {
      /// <summary>
      /// Peer-member table for the Java Message class; no constructor or member here uses it other
      /// than the standard overrides.
      /// </summary>
      internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/SerialReader$Message", typeof (global::TM.SerialReader.Message));

      internal static IntPtr class_ref {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
      }

      protected override IntPtr ThresholdClass {
        get { return class_ref; }
      }

      protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
      }

      /// <summary>
      /// The only constructor wraps an existing handle, so a Message comes from Java or from a
      /// subclass that supplies one.
      /// </summary>
      protected Message (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }

    [Register ("com/thingmagic/SerialReader$PowerMode", DoNotGenerateAcw=true)]
    public sealed partial class PowerMode : global::Java.Lang.Enum
    {
      /// <summary>
      /// Same pattern as the other valueOf methods: the temporary Java string is always deleted in
      /// finally, and an unknown name surfaces as a Java exception.
      /// </summary>
      [Register ("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/SerialReader$PowerMode;", "")]
      public static unsafe global::TM.SerialReader.PowerMode ValueOf (string p0)
      {
        IntPtr native_p0 = JNIEnv.NewString (p0);
        try {
          JniArgumentValue* __args = stackalloc JniArgumentValue [1];
          __args [0] = new JniArgumentValue (native_p0);
          JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/thingmagic/SerialReader$PowerMode;", __args);
          return global::Java.Lang.Object.GetObject<global::TM.SerialReader.PowerMode> (__result.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
          JNIEnv.DeleteLocalRef (native_p0);
        }
      }

      [Register ("values", "()[Lcom/thingmagic/SerialReader$PowerMode;", "")]
      public static unsafe global::TM.SerialReader.PowerMode[] Values ()
      {
        const string __id = "values.()[Lcom/thingmagic/SerialReader$PowerMode;";
        try {
          JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
          // Returns a fresh managed array of wrappers each call, copied from Java's values()
          // array.
          return (TM.SerialReader.PowerMode[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TM.SerialReader.PowerMode));
        } finally {
        }
      }

      /// <summary>
      /// Each power-mode constant getter reads its Java static field and wraps it, taking over the
      /// local reference.
      /// </summary>
      [Register ("FULL")]
      public static global::TM.SerialReader.PowerMode Full {
        get {
          return global::Java.Lang.Object.GetObject<global::TM.SerialReader.PowerMode> (_members.StaticFields.GetObjectValue ("FULL.Lcom/thingmagic/SerialReader$PowerMode;").Handle, JniHandleOwnership.TransferLocalRef);
        }
      }

      [Register ("INVALID")]
      public static global::TM.SerialReader.PowerMode Invalid {
        get {
          return global::Java.Lang.Object.GetObject<global::TM.SerialReader.PowerMode> (_members.StaticFields.GetObjectValue ("INVALID.Lcom/thingmagic/SerialReader$PowerMode;").Handle, JniHandleOwnership.TransferLocalRef);
        }
      }

      [Register ("MAXSAVE")]
      public static global::TM.SerialReader.PowerMode Maxsave {
        get {
          return global::Java.Lang.Object.GetObject<global::TM.SerialReader.PowerMode> (_members.StaticFields.GetObjectValue ("MAXSAVE.Lcom/thingmagic/SerialReader$PowerMode;").Handle, JniHandleOwnership.TransferLocalRef);
        }
      }

      [Register ("MEDSAVE")]
      public static global::TM.SerialReader.PowerMode Medsave {
        get {
          return global::Java.Lang.Object.GetObject<global::TM.SerialReader.PowerMode> (_members.StaticFields.GetObjectValue ("MEDSAVE.Lcom/thingmagic/SerialReader$PowerMode;").Handle, JniHandleOwnership.TransferLocalRef);
        }
      }

      [Register ("MINSAVE")]
      public static global::TM.SerialReader.PowerMode Minsave {
        get {
          return global::Java.Lang.Object.GetObject<global::TM.SerialReader.PowerMode> (_members.StaticFields.GetObjectValue ("MINSAVE.Lcom/thingmagic/SerialReader$PowerMode;").Handle, JniHandleOwnership.TransferLocalRef);
        }
      }

      [Register ("SLEEP")]
      public static global::TM.SerialReader.PowerMode Sleep {
        get {
          return global::Java.Lang.Object.GetObject<global::TM.SerialReader.PowerMode> (_members.StaticFields.GetObjectValue ("SLEEP.Lcom/thingmagic/SerialReader$PowerMode;").Handle, JniHandleOwnership.TransferLocalRef);
        }
      }

      /// <summary>
      /// Peer-member table used by valueOf, values and the six constant getters above.
      /// </summary>
      internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/SerialReader$PowerMode", typeof (global::TM.SerialReader.PowerMode));

      internal static new IntPtr class_ref {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
      }

      protected override IntPtr ThresholdClass {
        get { return class_ref; }
      }

      protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
      }

      internal PowerMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }

    [Register ("com/thingmagic/SerialReader$ProductGroupID", DoNotGenerateAcw=true)]
    public sealed partial class ProductGroupID : global::Java.Lang.Enum
    {
      /// <summary>
      /// Peer-member table for the ProductGroupID enum; the four constant getters below resolve
      /// their static fields through it.
      /// </summary>
      internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/SerialReader$ProductGroupID", typeof (global::TM.SerialReader.ProductGroupID));

      internal static new IntPtr class_ref {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
      }

      protected override IntPtr ThresholdClass {
        get { return class_ref; }
      }

      protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
      }

      internal ProductGroupID (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

      /// <summary>
      /// Like the other constants, read from Java on every access rather than stored in managed
      /// code.
      /// </summary>
      [Register ("INVALID")]
      public static global::TM.SerialReader.ProductGroupID Invalid {
        get {
          return global::Java.Lang.Object.GetObject<global::TM.SerialReader.ProductGroupID> (_members.StaticFields.GetObjectValue ("INVALID.Lcom/thingmagic/SerialReader$ProductGroupID;").Handle, JniHandleOwnership.TransferLocalRef);
        }
      }

      [Register ("MODULE")]
      public static global::TM.SerialReader.ProductGroupID Module {
        get {
          return global::Java.Lang.Object.GetObject<global::TM.SerialReader.ProductGroupID> (_members.StaticFields.GetObjectValue ("MODULE.Lcom/thingmagic/SerialReader$ProductGroupID;").Handle, JniHandleOwnership.TransferLocalRef);
        }
      }

      [Register ("RUGGEDIZED_READER")]
      public static global::TM.SerialReader.ProductGroupID RuggedizedReader {
        get {
          return global::Java.Lang.Object.GetObject<global::TM.SerialReader.ProductGroupID> (_members.StaticFields.GetObjectValue ("RUGGEDIZED_READER.Lcom/thingmagic/SerialReader$ProductGroupID;").Handle, JniHandleOwnership.TransferLocalRef);
        }
      }

      [Register ("USB_READER")]
      public static global::TM.SerialReader.ProductGroupID UsbReader {
        get {
          return global::Java.Lang.Object.GetObject<global::TM.SerialReader.ProductGroupID> (_members.StaticFields.GetObjectValue ("USB_READER.Lcom/thingmagic/SerialReader$ProductGroupID;").Handle, JniHandleOwnership.TransferLocalRef);
        }
      }

    }

    [Register ("com/thingmagic/SerialReader$ProtocolConfiguration", DoNotGenerateAcw=true)]
    internal partial class IProtocolConfigurationInvoker : global::Java.Lang.Object, global::TM.SerialReader.IProtocolConfiguration
    {
      /// <summary>
      /// Per-instance global reference to the concrete Java class of the wrapped object, not the
      /// interface class; Value looks up its method ID on it.
      /// </summary>
      IntPtr class_ref;

      /// <summary>
      /// Bound to the Java interface name; java_class_ref uses it in Validate to check that a
      /// handle really implements the interface.
      /// </summary>
      internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/thingmagic/SerialReader$ProtocolConfiguration", typeof (global::TM.SerialReader.IProtocolConfigurationInvoker));

      static IntPtr java_class_ref {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
      }

      protected override IntPtr ThresholdClass {
        get { return class_ref; }
      }

      protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
      }

      /// <summary>
      /// Wraps a Java handle as the interface, letting the runtime pick or create the managed peer
      /// and apply the given ownership.
      /// </summary>
      public static global::TM.SerialReader.IProtocolConfiguration GetObject (IntPtr handle, JniHandleOwnership transfer)
      {
        return global::Java.Lang.Object.GetObject<global::TM.SerialReader.IProtocolConfiguration> (handle, transfer);
      }

      /// <summary>
      /// Runs before the base constructor stores the handle, so an object that does not implement
      /// the interface is refused with an InvalidCastException naming both types.
      /// </summary>
      static IntPtr Validate (IntPtr handle)
      {
        if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
          throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
              JNIEnv.GetClassNameFromInstance (handle), "com.thingmagic.SerialReader.ProtocolConfiguration"));
        return handle;
      }

      /// <summary>
      /// Deletes the global class reference and sets it to zero, so a repeated Dispose does not
      /// delete the same reference twice.
      /// </summary>
      protected override void Dispose (bool disposing)
      {
        if (this.class_ref != IntPtr.Zero)
          JNIEnv.DeleteGlobalRef (this.class_ref);
        this.class_ref = IntPtr.Zero;
        base.Dispose (disposing);
      }

      public IProtocolConfigurationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
      {
        // GetObjectClass returns a local reference, which is valid only for the current JNI frame,
        // so it is promoted to a global reference and the local one deleted.
        IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
        this.class_ref = JNIEnv.NewGlobalRef (local_ref);
        JNIEnv.DeleteLocalRef (local_ref);
      }

      /// <summary>
      /// Cached delegate for Java calls of getValue on a managed implementation, created on first
      /// request.
      /// </summary>
      static Delegate cb_getValue;
      static Delegate GetGetValueHandler ()
      {
        if (cb_getValue == null)
          cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetValue);
        return cb_getValue;
      }

      /// <summary>
      /// Java-to-managed entry for getValue: finds the managed object for the Java this without
      /// taking ownership and returns its Value.
      /// </summary>
      static int n_GetValue (IntPtr jnienv, IntPtr native__this)
      {
        global::TM.SerialReader.IProtocolConfiguration __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader.IProtocolConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return __this.Value;
      }

      /// <summary>
      /// Method ID cached per instance; the first Value read looks it up on class_ref and later
      /// reads reuse it.
      /// </summary>
      IntPtr id_getValue;
      public int Value {
        get {
          if (id_getValue == IntPtr.Zero)
            id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
          // A virtual JNI int call on the wrapped object, so the Java implementation of getValue
          // answers.
          return JNIEnv.CallIntMethod (Handle, id_getValue);
        }
      }

    }

    [Register ("com/thingmagic/SerialReader$ReaderStatistics", DoNotGenerateAcw=true)]
    public partial class ReaderStatistics : global::Java.Lang.Object
    {
      /// <summary>
      /// Peer-member table for the Java statistics class; the constructor and the three int-array
      /// fields and one int field resolve through it.
      /// </summary>
      internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/SerialReader$ReaderStatistics", typeof (global::TM.SerialReader.ReaderStatistics));

      internal static new IntPtr class_ref {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
      }

      protected override IntPtr ThresholdClass {
        get { return class_ref; }
      }

      protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
      }

      protected ReaderStatistics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

      /// <summary>
      /// Public no-argument constructor: creates a Java ReaderStatistics unless a peer already
      /// exists.
      /// </summary>
      [Register (".ctor", "()V", "")]
      public unsafe ReaderStatistics () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
      {
        if (Handle != IntPtr.Zero)
          return;

        try {
          JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
          SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
          _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        } finally {
        }
      }

      [Register ("noiseFloor")]
      public global::System.Collections.Generic.IList<int> NoiseFloor {
        get {
          // Reads the Java int[] field and wraps it as an IList<int> that takes over the local
          // reference.
          return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("noiseFloor.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
        }
        set {
          // The setter converts the list into a new Java int[] local reference; the field keeps
          // its own reference to the array, so deleting the local one in finally does not clear
          // the field.
          IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
          try {
            _members.InstanceFields.SetValue ("noiseFloor.[I", this, new JniObjectReference (native_value));
          } finally {
            JNIEnv.DeleteLocalRef (native_value);
          }
        }
      }

      [Register ("noiseFloorTxOn")]
      public global::System.Collections.Generic.IList<int> NoiseFloorTxOn {
        get {
          // Same array handling as NoiseFloor, for the int[] field noiseFloorTxOn.
          return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("noiseFloorTxOn.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
        }
        set {
          IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
          try {
            _members.InstanceFields.SetValue ("noiseFloorTxOn.[I", this, new JniObjectReference (native_value));
          } finally {
            JNIEnv.DeleteLocalRef (native_value);
          }
        }
      }

      [Register ("numPorts")]
      public int NumPorts {
        get {
          // Plain Java int field read and written on each access; no check ties it to the lengths
          // of the arrays.
          return _members.InstanceFields.GetInt32Value ("numPorts.I", this);
        }
        set {
          _members.InstanceFields.SetValue ("numPorts.I", this, value);
        }
      }

      [Register ("rfOnTime")]
      public global::System.Collections.Generic.IList<int> RfOnTime {
        get {
          // Same array handling as NoiseFloor, for the int[] field rfOnTime.
          return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("rfOnTime.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
        }
        set {
          IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
          try {
            _members.InstanceFields.SetValue ("rfOnTime.[I", this, new JniObjectReference (native_value));
          } finally {
            JNIEnv.DeleteLocalRef (native_value);
          }
        }
      }

    }

    [Register ("com/thingmagic/SerialReader$ReaderStatisticsFlag", DoNotGenerateAcw=true)]
    public sealed partial class ReaderStatisticsFlag : global::Java.Lang.Enum
    {
      /// <summary>
      /// Converts a constant name into a statistics-flag wrapper through Java's valueOf, releasing
      /// the temporary Java string in finally.
      /// </summary>
      [Register ("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/SerialReader$ReaderStatisticsFlag;", "")]
      public static unsafe global::TM.SerialReader.ReaderStatisticsFlag ValueOf (string p0)
      {
        IntPtr native_p0 = JNIEnv.NewString (p0);
        try {
          JniArgumentValue* __args = stackalloc JniArgumentValue [1];
          __args [0] = new JniArgumentValue (native_p0);
          JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/thingmagic/SerialReader$ReaderStatisticsFlag;", __args);
          return global::Java.Lang.Object.GetObject<global::TM.SerialReader.ReaderStatisticsFlag> (__result.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
          JNIEnv.DeleteLocalRef (native_p0);
        }
      }

      [Register ("values", "()[Lcom/thingmagic/SerialReader$ReaderStatisticsFlag;", "")]
      public static unsafe global::TM.SerialReader.ReaderStatisticsFlag[] Values ()
      {
        const string __id = "values.()[Lcom/thingmagic/SerialReader$ReaderStatisticsFlag;";
        try {
          JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
          return (TM.SerialReader.ReaderStatisticsFlag[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TM.SerialReader.ReaderStatisticsFlag));
        } finally {
        }
      }

      /// <summary>
      /// Each flag getter reads its Java static field afresh and wraps the constant.
      /// </summary>
      [Register ("NOISE_FLOOR")]
      public static global::TM.SerialReader.ReaderStatisticsFlag NoiseFloor {
        get {
          return global::Java.Lang.Object.GetObject<global::TM.SerialReader.ReaderStatisticsFlag> (_members.StaticFields.GetObjectValue ("NOISE_FLOOR.Lcom/thingmagic/SerialReader$ReaderStatisticsFlag;").Handle, JniHandleOwnership.TransferLocalRef);
        }
      }

      [Register ("NOISE_FLOOR_TX_ON")]
      public static global::TM.SerialReader.ReaderStatisticsFlag NoiseFloorTxOn {
        get {
          return global::Java.Lang.Object.GetObject<global::TM.SerialReader.ReaderStatisticsFlag> (_members.StaticFields.GetObjectValue ("NOISE_FLOOR_TX_ON.Lcom/thingmagic/SerialReader$ReaderStatisticsFlag;").Handle, JniHandleOwnership.TransferLocalRef);
        }
      }

      [Register ("RF_ON_TIME")]
      public static global::TM.SerialReader.ReaderStatisticsFlag RfOnTime {
        get {
          return global::Java.Lang.Object.GetObject<global::TM.SerialReader.ReaderStatisticsFlag> (_members.StaticFields.GetObjectValue ("RF_ON_TIME.Lcom/thingmagic/SerialReader$ReaderStatisticsFlag;").Handle, JniHandleOwnership.TransferLocalRef);
        }
      }

      /// <summary>
      /// Peer-member table for the statistics-flag enum, used by valueOf, values and the three
      /// constant getters.
      /// </summary>
      internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/SerialReader$ReaderStatisticsFlag", typeof (global::TM.SerialReader.ReaderStatisticsFlag));

      internal static new IntPtr class_ref {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
      }

      protected override IntPtr ThresholdClass {
        get { return class_ref; }
      }

      protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
      }

      internal ReaderStatisticsFlag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }

    [Register ("com/thingmagic/SerialReader$ReaderStats", DoNotGenerateAcw=true)]
    public partial class ReaderStats : global::Java.Lang.Object
    {
      /// <summary>
      /// Reads and writes the Java int field antenna through this class's _members on every access.
      /// </summary>
      [Register ("antenna")]
      public int Antenna {
        get {
          return _members.InstanceFields.GetInt32Value ("antenna.I", this);
        }
        set {
          _members.InstanceFields.SetValue ("antenna.I", this, value);
        }
      }
    }
  }
}
