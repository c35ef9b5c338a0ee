using System;
using System.Reflection;
using Android.Runtime;
using Com.Draderio.Lib.Dev;
using Com.Draderio.Lib.Dev.Barcode.Type;
using Com.Draderio.Lib.Dev.Event;
using Java.Interop;
using TM;
using Xunit;

namespace OnTrack.Tests.Com
{
    /// <summary>
    /// The work 003 does without the device: its event implementors turn Java listener calls into .NET events.
    /// There is no Java here, so "Java calling the listener" is the call the library's own Invoker makes on a callback
    /// (the handler its [Register] connector names), or the listener interface call the reader would make.
    /// </summary>
    public class ListenerEventTests
    {
        static T Peer<T>() where T : class, IJavaObject
        {
            return Java.Lang.Object.GetObject<T>(JniHandles.NewHandle(), JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>The listener the .NET event put in place (held by the event's weak reference).</summary>
        static object Listener(object owner, string field)
        {
            var weak = (WeakReference)owner.GetType().BaseTypeChain(field).GetValue(owner);
            return weak.Target;
        }

        /// <summary>Java calling a listener method: the callback named by the method's [Register] connector.</summary>
        static void JavaCalls(Type listener, string method, params IntPtr[] args)
        {
            var reg = listener.GetMethod(method).GetCustomAttribute<RegisterAttribute>();
            string[] parts = reg.Connector.Split(':');
            Type invoker = listener.Assembly.GetType(parts[1].Split(',')[0].Trim());
            var callback = (Delegate)invoker.GetMethod(parts[0], BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            var all = new object[args.Length + 1];
            all[0] = IntPtr.Zero; // JNIEnv
            Array.Copy(args, 0, all, 1, args.Length);
            callback.DynamicInvoke(all);
        }

        [Fact]
        public void ScannerDecodeReachesDecodeEventWithScannerAsSender()
        {
            var scanner = Peer<ATScanner>();
            object sender = null;
            DecodeEventEventArgs got = null;
            scanner.DecodeEvent += (s, e) => { sender = s; got = e; };

            var listener = (Java.Lang.Object)Listener(scanner, "weak_implementor_SetEventListener");
            JavaCalls(typeof(IBarcodeEventListener), "OnDecodeEvent", listener.Handle, BarcodeType.NoRead.Handle, JNIEnv.NewString("4006381333931"));

            Assert.Same(scanner, sender);
            Assert.Same(BarcodeType.NoRead, got.P0);
            Assert.Equal("4006381333931", got.P1);
        }

        [Fact]
        public void DecodeAndStateChangedShareOneListenerThatStaysWhileEitherHasAHandler()
        {
            var scanner = Peer<ATScanner>();
            EventType state = null;
            EventHandler<DecodeEventEventArgs> onDecode = (s, e) => { };
            scanner.DecodeEvent += onDecode;
            scanner.StateChanged += (s, e) => state = e.P0;
            var listener = (Java.Lang.Object)Listener(scanner, "weak_implementor_SetEventListener");

            scanner.DecodeEvent -= onDecode;
            Assert.Same(listener, Listener(scanner, "weak_implementor_SetEventListener"));
            JavaCalls(typeof(IBarcodeEventListener), "OnStateChanged", listener.Handle, EventType.DeviceDisconnect.Handle);

            Assert.Same(EventType.DeviceDisconnect, state);
        }

        [Fact]
        public void TagReadReachesReadEventAndLastRemovalDropsTheListener()
        {
            var reader = Peer<SerialReader>();
            var tag = Peer<TagReadData>();
            ReadEventArgs got = null;
            EventHandler<ReadEventArgs> onRead = (s, e) => got = e;
            reader.ReadEvent += onRead;

            var listener = (IReadListener)Listener(reader, "weak_implementor_AddReadListener");
            listener.TagRead(reader, tag);
            Assert.Same(reader, got.P0);
            Assert.Same(tag, got.P1);

            reader.ReadEvent -= onRead;
            Assert.Null(reader.GetType().BaseTypeChain("weak_implementor_AddReadListener").GetValue(reader));
        }

        [Fact]
        public void ReadExceptionReachesReadExceptionEvent()
        {
            var reader = Peer<SerialReader>();
            ReadExceptionEventArgs got = null;
            reader.ReadException += (s, e) => got = e;

            var error = new ReaderException("antenna not connected");
            ((IReadExceptionListener)Listener(reader, "weak_implementor_AddReadExceptionListener")).TagReadException(reader, error);

            Assert.Same(reader, got.P0);
            Assert.Same(error, got.P1);
        }
    }

    static class ReflectionExtensions
    {
        /// <summary>A private instance field declared on the type or one of its bases.</summary>
        public static FieldInfo BaseTypeChain(this Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (f != null)
                    return f;
            }
            throw new MissingFieldException(type.FullName, name);
        }
    }
}
