using System;
using Android.Runtime;

namespace Com.Draderio.Lib.Dev.Event
{
	// Second copy of IBarcodeEventListener: the interface is built once, from BarcodeEventListener.cs
	// (the fuller copy, with its Invoker). This file still builds its other two interfaces.
#if IBARCODEEVENTLISTENER_SECOND_COPY
	/// <summary>
	/// The third Register argument names the invoker type used to wrap Java objects implementing
	/// this interface; renaming it breaks that lookup.
	/// </summary>
	[Register ("com/draderio/lib/dev/event/BarcodeEventListener", "", "Com.Draderio.Lib.Dev.Event.IBarcodeEventListenerInvoker")]
	public interface IBarcodeEventListener : global::Android.Runtime.IJavaObject, IDisposable
	{
		/// <summary>
		/// The connector string after the colon names the handler method, the invoker type and the
		/// assembly; each must match the real names or callbacks from Java cannot bind.
		/// </summary>
		[Register ("onDecodeEvent", "(Lcom/draderio/lib/dev/barcode/type/BarcodeType;Ljava/lang/String;)V", "GetOnDecodeEvent_Lcom_draderio_lib_dev_barcode_type_BarcodeType_Ljava_lang_String_Handler:Com.Draderio.Lib.Dev.Event.IBarcodeEventListenerInvoker, CytaVan")]
		void OnDecodeEvent (Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType p0, string p1);

		[Register ("onStateChanged", "(Lcom/draderio/lib/dev/barcode/type/EventType;)V", "GetOnStateChanged_Lcom_draderio_lib_dev_barcode_type_EventType_Handler:Com.Draderio.Lib.Dev.Event.IBarcodeEventListenerInvoker, CytaVan")]
		void OnStateChanged (Com.Draderio.Lib.Dev.Barcode.Type.EventType p0);
	}
#endif

	[Register ("com/draderio/lib/dev/event/Scan1dEventListener", "", "Com.Draderio.Lib.Dev.Event.IScan1dEventListenerInvoker")]
	public interface IScan1dEventListener : global::Android.Runtime.IJavaObject, IDisposable
	{
		/// <summary>
		/// The Java name is onDecodeEvent while the C# name is OnClientDecodeEvent; the Register
		/// attribute ties them, so the Java name and signature here must stay as they are.
		/// </summary>
		[Register ("onDecodeEvent", "(Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;CLjava/lang/String;)V", "GetOnClientDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_Handler:Com.Draderio.Lib.Dev.Event.IScan1dEventListenerInvoker, CytaVan")]
		void OnClientDecodeEvent (Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType p0, char p1, string p2);

		/// <summary>
		/// Also renamed on the C# side: Java onScannerEvent maps to OnClientScannerEvent.
		/// </summary>
		[Register ("onScannerEvent", "(Lcom/draderio/lib/dev/barcode/motorola/type/SSIEventType;)V", "GetOnClientScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_Handler:Com.Draderio.Lib.Dev.Event.IScan1dEventListenerInvoker, CytaVan")]
		void OnClientScannerEvent (Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType p0);
	}

	[Register ("com/draderio/lib/dev/event/Scan2dEventListener", "", "Com.Draderio.Lib.Dev.Event.IScan2dEventListenerInvoker")]
	public interface IScan2dEventListener : global::Android.Runtime.IJavaObject, IDisposable
	{
		[Register ("onDecodeEvent", "(Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;Ljava/lang/String;)V", "GetOnDecodeEvent_Lcom_draderio_lib_dev_barcode_honeywell_type_Barcode2dType_Ljava_lang_String_Handler:Com.Draderio.Lib.Dev.Event.IScan2dEventListenerInvoker, CytaVan")]
		void OnDecodeEvent (Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Barcode2dType p0, string p1);
	}

}
