/*
 * Maps Java class names, written in JNI slash form, to managed type names for nine Java packages,
 * so that a Java class in any of those packages can be resolved to its managed counterpart.
 * RegisterPackages gives TypeManager the package names and one converter delegate for each
 * package. Each converter builds its package's string table the first time it is called, keeps it
 * in a static field, and passes it to the shared Lookup helper. Lookup turns a matching table
 * entry into a Type through Type.GetType. It returns null when the table has no entry for the name
 * or when no type can be loaded.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	/// <summary>
	/// Has only static members, so there is one table per package for the whole process and no
	/// state is kept per instance.
	/// </summary>
	internal class __TypeRegistrations {

		/// <summary>
		/// Each of these fields caches one package's mapping table. It starts null and is filled by
		/// its own lookup method on the first call, so a package that is never queried never
		/// allocates its table, and later calls reuse the same array.
		/// </summary>
		static string[] package_com_draderio_lib_event_mappings;
		static string[] package_com_draderio_lib_media_mappings;
		static string[] package_com_draderio_lib_system_mappings;
		static string[] package_com_draderio_lib_system_comm_mappings;
		/// <summary>
		/// Holds only the two classes directly in the device package. The nested type subpackage
		/// uses the next field, even though its Java names begin with this package's name.
		/// </summary>
		static string[] package_com_draderio_lib_system_device_mappings;
		static string[] package_com_draderio_lib_system_device_type_mappings;
		static string[] package_com_draderio_lib_system_exceptions_mappings;
		static string[] package_com_draderio_lib_util_mappings;
		/// <summary>
		/// The largest table. It maps the Java package com/thingmagic to the managed TM namespace,
		/// including many levels of nested classes.
		/// </summary>
		static string[] package_com_thingmagic_mappings;
	
		/// <summary>
		/// Builds no mapping table here; each array is created lazily by its converter.
		/// Registration therefore allocates only the two arrays passed to TypeManager and the nine
		/// delegates, and a package's table is built only when a lookup reaches that package.
		/// </summary>
		public static void RegisterPackages ()
		{
			// The two arrays are parallel: the converter at index i answers for the package at
			// index i, so adding, removing or reordering a package means changing both arrays in
			// the same way, or lookups go to the wrong table. Package names use the JNI slash
			// form, not dots. Each subpackage, such as com/draderio/lib/system/comm, is listed
			// separately from its parent and has its own lookup method and table.
			TypeManager.RegisterPackages (new string[]{"com/draderio/lib/event", "com/draderio/lib/media", "com/draderio/lib/system", "com/draderio/lib/system/comm", "com/draderio/lib/system/device", "com/draderio/lib/system/device/type", "com/draderio/lib/system/exceptions", "com/draderio/lib/util", "com/thingmagic"}, new System.Converter<string, System.Type>[]{new System.Converter<string, System.Type>(lookup_com_draderio_lib_event_package), new System.Converter<string, System.Type>(lookup_com_draderio_lib_media_package), new System.Converter<string, System.Type>(lookup_com_draderio_lib_system_package), new System.Converter<string, System.Type>(lookup_com_draderio_lib_system_comm_package), new System.Converter<string, System.Type>(lookup_com_draderio_lib_system_device_package), new System.Converter<string, System.Type>(lookup_com_draderio_lib_system_device_type_package), new System.Converter<string, System.Type>(lookup_com_draderio_lib_system_exceptions_package), new System.Converter<string, System.Type>(lookup_com_draderio_lib_util_package), new System.Converter<string, System.Type>(lookup_com_thingmagic_package)});
		}

		/// <summary>
		/// Shared by all nine converters. It takes one package's table and a Java class name, and
		/// returns the managed Type or null. For example, with the media table and
		/// "com/draderio/lib/media/SoundPlayer", the match gives the string
		/// "DRADERIO.Util.Media.SoundPlayer", which Type.GetType then loads.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			// Gets the managed half of the entry whose Java half matches javaType. A null result
			// is treated as meaning the class is not in this table.
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			// Returning early avoids calling Type.GetType with a null name, which throws
			// ArgumentNullException. With this check, a class that has no entry becomes a plain
			// null result.
			if (t == null)
				return null;
			// The mapped names carry no assembly part, so Type.GetType searches only the calling
			// assembly and the core library, and the mapped types must be found there. If no type
			// of that name exists it returns null, so a name that is in the table but cannot be
			// loaded also comes back as null.
			return Type.GetType (t);
		}

		/// <summary>
		/// Converter for com/draderio/lib/event. Like each converter below, it makes sure its
		/// package's table exists and then leaves the matching to Lookup.
		/// </summary>
		static Type lookup_com_draderio_lib_event_package (string klass)
		{
			// This null test is the only guard around building the table. Once the field is set,
			// the table is never rebuilt, so its contents stay fixed for the life of the process.
			if (package_com_draderio_lib_event_mappings == null) {
				// Each entry has the form JavaName:ManagedName, with the Java side in JNI slash
				// form. The managed namespace does not follow the Java package name: here
				// com/draderio/lib/event maps to DRADERIO.Util.Event.
				package_com_draderio_lib_event_mappings = new string[] {
					"com/draderio/lib/event/EventListener:DRADERIO.Util.Event.EventListener",
				};
			}
			// A name from another package, such as com/draderio/lib/media/SoundPlayer, has no
			// entry in this table and returns null here.
			return Lookup (package_com_draderio_lib_event_mappings, klass);
		}
		/// <summary>
		/// Converter for com/draderio/lib/media. Its single entry maps SoundPlayer into
		/// DRADERIO.Util.Media, which shares the DRADERIO.Util root with the event package.
		/// </summary>
		static Type lookup_com_draderio_lib_media_package (string klass)
		{
			if (package_com_draderio_lib_media_mappings == null) {
				// To add a class from this package, add one JavaName:ManagedName string to this
				// array. Registration is per package, so no other method has to change.
				package_com_draderio_lib_media_mappings = new string[] {
					"com/draderio/lib/media/SoundPlayer:DRADERIO.Util.Media.SoundPlayer",
				};
			}
			return Lookup (package_com_draderio_lib_media_mappings, klass);
		}
		/// <summary>
		/// Converter for com/draderio/lib/system itself. Classes in its comm, device and exceptions
		/// subpackages are answered by their own converters, not by this one.
		/// </summary>
		static Type lookup_com_draderio_lib_system_package (string klass)
		{
			if (package_com_draderio_lib_system_mappings == null) {
				// The Java system package maps to the DRADERIO.Control namespace, not to
				// DRADERIO.System.
				package_com_draderio_lib_system_mappings = new string[] {
					"com/draderio/lib/system/ModuleControl:DRADERIO.Control.ModuleControl",
				};
			}
			// Looking up com/draderio/lib/system/comm/SerialPort here returns null, because this
			// table holds only ModuleControl.
			return Lookup (package_com_draderio_lib_system_mappings, klass);
		}
		/// <summary>
		/// Converter for com/draderio/lib/system/comm.
		/// </summary>
		static Type lookup_com_draderio_lib_system_comm_package (string klass)
		{
			if (package_com_draderio_lib_system_comm_mappings == null) {
				// Only SerialPort from the comm subpackage is registered, and it maps to the
				// DRADERIO.Comm namespace.
				package_com_draderio_lib_system_comm_mappings = new string[] {
					"com/draderio/lib/system/comm/SerialPort:DRADERIO.Comm.SerialPort",
				};
			}
			// A hit for com/draderio/lib/system/comm/SerialPort loads DRADERIO.Comm.SerialPort.
			// That managed type must exist under this exact name, or the result is null.
			return Lookup (package_com_draderio_lib_system_comm_mappings, klass);
		}
		/// <summary>
		/// Converter for com/draderio/lib/system/device. Both of its classes map into
		/// DRADERIO.Device, which is also the parent of the managed namespace used by the type
		/// subpackage.
		/// </summary>
		static Type lookup_com_draderio_lib_system_device_package (string klass)
		{
			if (package_com_draderio_lib_system_device_mappings == null) {
				// The entries are in alphabetical order of their Java names, as in the other
				// tables with more than one entry. Put new entries where that order places them.
				package_com_draderio_lib_system_device_mappings = new string[] {
					"com/draderio/lib/system/device/ATDeviceManager:DRADERIO.Device.ATDeviceManager",
					"com/draderio/lib/system/device/DeviceConfigManager:DRADERIO.Device.DeviceConfigManager",
				};
			}
			return Lookup (package_com_draderio_lib_system_device_mappings, klass);
		}
		/// <summary>
		/// Converter for com/draderio/lib/system/device/type, whose six classes all map into
		/// DRADERIO.Device.Type.
		/// </summary>
		static Type lookup_com_draderio_lib_system_device_type_package (string klass)
		{
			if (package_com_draderio_lib_system_device_type_mappings == null) {
				// Only classes directly inside com/draderio/lib/system/device/type belong here. A
				// class in the parent device package would never be found through this table,
				// because the runtime picks a table by package name.
				package_com_draderio_lib_system_device_type_mappings = new string[] {
					"com/draderio/lib/system/device/type/ATDeviceType:DRADERIO.Device.Type.ATDeviceType",
					"com/draderio/lib/system/device/type/BarcodeModuleType:DRADERIO.Device.Type.BarcodeModuleType",
					"com/draderio/lib/system/device/type/GpsModuleStateType:DRADERIO.Device.Type.GpsModuleStateType",
					"com/draderio/lib/system/device/type/NfcModuleStateType:DRADERIO.Device.Type.NfcModuleStateType",
					"com/draderio/lib/system/device/type/RfidModuleType:DRADERIO.Device.Type.RfidModuleType",
					"com/draderio/lib/system/device/type/SleepType:DRADERIO.Device.Type.SleepType",
				};
			}
			// For example, com/draderio/lib/system/device/type/SleepType is matched here and
			// loaded as DRADERIO.Device.Type.SleepType.
			return Lookup (package_com_draderio_lib_system_device_type_mappings, klass);
		}
		/// <summary>
		/// Converter for com/draderio/lib/system/exceptions, which has a single entry.
		/// </summary>
		static Type lookup_com_draderio_lib_system_exceptions_package (string klass)
		{
			if (package_com_draderio_lib_system_exceptions_mappings == null) {
				// The exceptions package maps to DRADERIO.Control.Exceptions, so it sits beside
				// ModuleControl's namespace rather than under a System namespace.
				package_com_draderio_lib_system_exceptions_mappings = new string[] {
					"com/draderio/lib/system/exceptions/ATNotSupportedModuleException:DRADERIO.Control.Exceptions.ATNotSupportedModuleException",
				};
			}
			// A hit for com/draderio/lib/system/exceptions/ATNotSupportedModuleException loads
			// DRADERIO.Control.Exceptions.ATNotSupportedModuleException. Any other name in this
			// package gives null.
			return Lookup (package_com_draderio_lib_system_exceptions_mappings, klass);
		}
		/// <summary>
		/// Converter for com/draderio/lib/util, which has six helper classes.
		/// </summary>
		static Type lookup_com_draderio_lib_util_package (string klass)
		{
			if (package_com_draderio_lib_util_mappings == null) {
				// Every util class maps to DRADERIO.Util.Util, with Util appearing twice. The
				// managed side must match that exact name, or Type.GetType returns null.
				package_com_draderio_lib_util_mappings = new string[] {
					"com/draderio/lib/util/BitConvert:DRADERIO.Util.Util.BitConvert",
					"com/draderio/lib/util/HexDump:DRADERIO.Util.Util.HexDump",
					"com/draderio/lib/util/HexUtil:DRADERIO.Util.Util.HexUtil",
					"com/draderio/lib/util/StringUtil:DRADERIO.Util.Util.StringUtil",
					"com/draderio/lib/util/SysUtil:DRADERIO.Util.Util.SysUtil",
					"com/draderio/lib/util/VersionUtil:DRADERIO.Util.Util.VersionUtil",
				};
			}
			// For example, com/draderio/lib/util/HexUtil resolves through the name
			// DRADERIO.Util.Util.HexUtil, while a util class that is not listed gives null.
			return Lookup (package_com_draderio_lib_util_mappings, klass);
		}
		/// <summary>
		/// Converter for com/thingmagic, the only registered package outside com/draderio. Its
		/// table maps into the TM namespace.
		/// </summary>
		static Type lookup_com_thingmagic_package (string klass)
		{
			// This table is by far the largest, and building it only on the first lookup keeps
			// that cost out of RegisterPackages and out of any run that never touches this
			// package.
			if (package_com_thingmagic_mappings == null) {
				// A nested Java class appears as Outer$Inner on the Java side and as Outer/Inner
				// on the managed side, at every depth:
				// com/thingmagic/Gen2$Alien$Higgs2$FullLoadImage maps to
				// TM.Gen2/Alien/Higgs2/FullLoadImage. The entries run in alphabetical order of the
				// Java name with letter case ignored, so AndroidUsbReflection comes before
				// AndroidUSBTransport and TagsObservationTrigger comes before TMConstants. Put new
				// entries where that order places them.
				package_com_thingmagic_mappings = new string[] {
					"com/thingmagic/AndroidBluetoothReflection:TM.AndroidBluetoothReflection",
					"com/thingmagic/AndroidUsbCdcAcmTransport:TM.AndroidUsbCdcAcmTransport",
					"com/thingmagic/AndroidUsbCdcAcmTransport$DeviceType:TM.AndroidUsbCdcAcmTransport/DeviceType",
					"com/thingmagic/AndroidUsbReflection:TM.AndroidUsbReflection",
					"com/thingmagic/AndroidUSBTransport:TM.AndroidUSBTransport",
					"com/thingmagic/Ata:TM.Ata",
					"com/thingmagic/Ata$TagData:TM.Ata/TagData",
					"com/thingmagic/BluecoveBluetoothReflection:TM.BluecoveBluetoothReflection",
					"com/thingmagic/BluetoothTransportAndroid:TM.BluetoothTransportAndroid",
					"com/thingmagic/BluetoothTransportBluecove:TM.BluetoothTransportBluecove",
					"com/thingmagic/BluetoothTransportNative:TM.BluetoothTransportNative",
					"com/thingmagic/FeatureNotSupportedException:TM.FeatureNotSupportedException",
					"com/thingmagic/FirmwareLoadOptions:TM.FirmwareLoadOptions",
					"com/thingmagic/FixedReaderFirmwareLoadOptions:TM.FixedReaderFirmwareLoadOptions",
					"com/thingmagic/Gen2:TM.Gen2",
					"com/thingmagic/Gen2$Alien:TM.Gen2/Alien",
					"com/thingmagic/Gen2$Alien$Higgs2:TM.Gen2/Alien/Higgs2",
					"com/thingmagic/Gen2$Alien$Higgs2$FullLoadImage:TM.Gen2/Alien/Higgs2/FullLoadImage",
					"com/thingmagic/Gen2$Alien$Higgs2$PartialLoadImage:TM.Gen2/Alien/Higgs2/PartialLoadImage",
					"com/thingmagic/Gen2$Alien$Higgs3:TM.Gen2/Alien/Higgs3",
					"com/thingmagic/Gen2$Alien$Higgs3$BlockReadLock:TM.Gen2/Alien/Higgs3/BlockReadLock",
					"com/thingmagic/Gen2$Alien$Higgs3$FastLoadImage:TM.Gen2/Alien/Higgs3/FastLoadImage",
					"com/thingmagic/Gen2$Alien$Higgs3$LoadImage:TM.Gen2/Alien/Higgs3/LoadImage",
					"com/thingmagic/Gen2$Bank:TM.Gen2/Bank",
					"com/thingmagic/Gen2$Bap:TM.Gen2/Bap",
					"com/thingmagic/Gen2$BlockErase:TM.Gen2/BlockErase",
					"com/thingmagic/Gen2$BlockPermaLock:TM.Gen2/BlockPermaLock",
					"com/thingmagic/Gen2$BlockWrite:TM.Gen2/BlockWrite",
					"com/thingmagic/Gen2$Denatran:TM.Gen2/Denatran",
					"com/thingmagic/Gen2$Denatran$IAV:TM.Gen2/Denatran/IAV",
					"com/thingmagic/Gen2$Denatran$IAV$ActivateSecureMode:TM.Gen2/Denatran/IAV/ActivateSecureMode",
					"com/thingmagic/Gen2$Denatran$IAV$ActivateSiniavMode:TM.Gen2/Denatran/IAV/ActivateSiniavMode",
					"com/thingmagic/Gen2$Denatran$IAV$AuthenticateOBU:TM.Gen2/Denatran/IAV/AuthenticateOBU",
					"com/thingmagic/Gen2$Denatran$IAV$GetTokenId:TM.Gen2/Denatran/IAV/GetTokenId",
					"com/thingmagic/Gen2$Denatran$IAV$OBUAuthFullPass:TM.Gen2/Denatran/IAV/OBUAuthFullPass",
					"com/thingmagic/Gen2$Denatran$IAV$OBUAuthFullPass1:TM.Gen2/Denatran/IAV/OBUAuthFullPass1",
					"com/thingmagic/Gen2$Denatran$IAV$OBUAuthFullPass2:TM.Gen2/Denatran/IAV/OBUAuthFullPass2",
					"com/thingmagic/Gen2$Denatran$IAV$OBUAuthID:TM.Gen2/Denatran/IAV/OBUAuthID",
					"com/thingmagic/Gen2$Denatran$IAV$OBUReadFromMemMap:TM.Gen2/Denatran/IAV/OBUReadFromMemMap",
					"com/thingmagic/Gen2$Denatran$IAV$OBUWriteToMemMap:TM.Gen2/Denatran/IAV/OBUWriteToMemMap",
					"com/thingmagic/Gen2$Denatran$IAV$ReadSec:TM.Gen2/Denatran/IAV/ReadSec",
					"com/thingmagic/Gen2$Denatran$IAV$SecureTagOpType:TM.Gen2/Denatran/IAV/SecureTagOpType",
					"com/thingmagic/Gen2$Denatran$IAV$WriteSec:TM.Gen2/Denatran/IAV/WriteSec",
					"com/thingmagic/Gen2$DivideRatio:TM.Gen2/DivideRatio",
					"com/thingmagic/Gen2$DynamicQ:TM.Gen2/DynamicQ",
					"com/thingmagic/Gen2$Gen2_SiliconType:TM.Gen2/Gen2_SiliconType",
					"com/thingmagic/Gen2$Gen2CustomTagOp:TM.Gen2/Gen2CustomTagOp",
					"com/thingmagic/Gen2$IDS:TM.Gen2/IDS",
					"com/thingmagic/Gen2$IDS$SL900A:TM.Gen2/IDS/SL900A",
					"com/thingmagic/Gen2$IDS$SL900A$AccessFifo:TM.Gen2/IDS/SL900A/AccessFifo",
					"com/thingmagic/Gen2$IDS$SL900A$AccessFifo$SubcommandCode:TM.Gen2/IDS/SL900A/AccessFifo/SubcommandCode",
					"com/thingmagic/Gen2$IDS$SL900A$AccessFifoRead:TM.Gen2/IDS/SL900A/AccessFifoRead",
					"com/thingmagic/Gen2$IDS$SL900A$AccessFifoStatus:TM.Gen2/IDS/SL900A/AccessFifoStatus",
					"com/thingmagic/Gen2$IDS$SL900A$AccessFifoWrite:TM.Gen2/IDS/SL900A/AccessFifoWrite",
					"com/thingmagic/Gen2$IDS$SL900A$ApplicationData:TM.Gen2/IDS/SL900A/ApplicationData",
					"com/thingmagic/Gen2$IDS$SL900A$BatteryLevelReading:TM.Gen2/IDS/SL900A/BatteryLevelReading",
					"com/thingmagic/Gen2$IDS$SL900A$BatteryType:TM.Gen2/IDS/SL900A/BatteryType",
					"com/thingmagic/Gen2$IDS$SL900A$CalibrationData:TM.Gen2/IDS/SL900A/CalibrationData",
					"com/thingmagic/Gen2$IDS$SL900A$CalSfe:TM.Gen2/IDS/SL900A/CalSfe",
					"com/thingmagic/Gen2$IDS$SL900A$Delay:TM.Gen2/IDS/SL900A/Delay",
					"com/thingmagic/Gen2$IDS$SL900A$DelayMode:TM.Gen2/IDS/SL900A/DelayMode",
					"com/thingmagic/Gen2$IDS$SL900A$EndLog:TM.Gen2/IDS/SL900A/EndLog",
					"com/thingmagic/Gen2$IDS$SL900A$FifoSource:TM.Gen2/IDS/SL900A/FifoSource",
					"com/thingmagic/Gen2$IDS$SL900A$FifoStatus:TM.Gen2/IDS/SL900A/FifoStatus",
					"com/thingmagic/Gen2$IDS$SL900A$GetBatteryLevel:TM.Gen2/IDS/SL900A/GetBatteryLevel",
					"com/thingmagic/Gen2$IDS$SL900A$GetCalibrationData:TM.Gen2/IDS/SL900A/GetCalibrationData",
					"com/thingmagic/Gen2$IDS$SL900A$GetLogState:TM.Gen2/IDS/SL900A/GetLogState",
					"com/thingmagic/Gen2$IDS$SL900A$GetMeasurementLogLimit:TM.Gen2/IDS/SL900A/GetMeasurementLogLimit",
					"com/thingmagic/Gen2$IDS$SL900A$GetMeasurementSetup:TM.Gen2/IDS/SL900A/GetMeasurementSetup",
					"com/thingmagic/Gen2$IDS$SL900A$GetSensorValue:TM.Gen2/IDS/SL900A/GetSensorValue",
					"com/thingmagic/Gen2$IDS$SL900A$Initialize:TM.Gen2/IDS/SL900A/Initialize",
					"com/thingmagic/Gen2$IDS$SL900A$Level:TM.Gen2/IDS/SL900A/Level",
					"com/thingmagic/Gen2$IDS$SL900A$LimitCounter:TM.Gen2/IDS/SL900A/LimitCounter",
					"com/thingmagic/Gen2$IDS$SL900A$LoggingForm:TM.Gen2/IDS/SL900A/LoggingForm",
					"com/thingmagic/Gen2$IDS$SL900A$LogLimit:TM.Gen2/IDS/SL900A/LogLimit",
					"com/thingmagic/Gen2$IDS$SL900A$LogModeData:TM.Gen2/IDS/SL900A/LogModeData",
					"com/thingmagic/Gen2$IDS$SL900A$LogState:TM.Gen2/IDS/SL900A/LogState",
					"com/thingmagic/Gen2$IDS$SL900A$MeasurementSetupData:TM.Gen2/IDS/SL900A/MeasurementSetupData",
					"com/thingmagic/Gen2$IDS$SL900A$Sensor:TM.Gen2/IDS/SL900A/Sensor",
					"com/thingmagic/Gen2$IDS$SL900A$SensorReading:TM.Gen2/IDS/SL900A/SensorReading",
					"com/thingmagic/Gen2$IDS$SL900A$SetCalibrationData:TM.Gen2/IDS/SL900A/SetCalibrationData",
					"com/thingmagic/Gen2$IDS$SL900A$SetLogLimit:TM.Gen2/IDS/SL900A/SetLogLimit",
					"com/thingmagic/Gen2$IDS$SL900A$SetLogMode:TM.Gen2/IDS/SL900A/SetLogMode",
					"com/thingmagic/Gen2$IDS$SL900A$SetPassword:TM.Gen2/IDS/SL900A/SetPassword",
					"com/thingmagic/Gen2$IDS$SL900A$SetSfeParameters:TM.Gen2/IDS/SL900A/SetSfeParameters",
					"com/thingmagic/Gen2$IDS$SL900A$SetShelfLife:TM.Gen2/IDS/SL900A/SetShelfLife",
					"com/thingmagic/Gen2$IDS$SL900A$SfeParameters:TM.Gen2/IDS/SL900A/SfeParameters",
					"com/thingmagic/Gen2$IDS$SL900A$ShelfLifeBlock0:TM.Gen2/IDS/SL900A/ShelfLifeBlock0",
					"com/thingmagic/Gen2$IDS$SL900A$ShelfLifeBlock1:TM.Gen2/IDS/SL900A/ShelfLifeBlock1",
					"com/thingmagic/Gen2$IDS$SL900A$StartLog:TM.Gen2/IDS/SL900A/StartLog",
					"com/thingmagic/Gen2$IDS$SL900A$StatusFlags:TM.Gen2/IDS/SL900A/StatusFlags",
					"com/thingmagic/Gen2$IDS$SL900A$StorageRule:TM.Gen2/IDS/SL900A/StorageRule",
					"com/thingmagic/Gen2$IDS$SL900A$SystemStatus:TM.Gen2/IDS/SL900A/SystemStatus",
					"com/thingmagic/Gen2$Impinj:TM.Gen2/Impinj",
					"com/thingmagic/Gen2$Impinj$Monza4:TM.Gen2/Impinj/Monza4",
					"com/thingmagic/Gen2$Impinj$Monza4$QTControlByte:TM.Gen2/Impinj/Monza4/QTControlByte",
					"com/thingmagic/Gen2$Impinj$Monza4$QTPayload:TM.Gen2/Impinj/Monza4/QTPayload",
					"com/thingmagic/Gen2$Impinj$Monza4$QTReadWrite:TM.Gen2/Impinj/Monza4/QTReadWrite",
					"com/thingmagic/Gen2$Kill:TM.Gen2/Kill",
					"com/thingmagic/Gen2$LinkFrequency:TM.Gen2/LinkFrequency",
					"com/thingmagic/Gen2$Lock:TM.Gen2/Lock",
					"com/thingmagic/Gen2$LockAction:TM.Gen2/LockAction",
					"com/thingmagic/Gen2$LockBits:TM.Gen2/LockBits",
					"com/thingmagic/Gen2$NXP:TM.Gen2/NXP",
					"com/thingmagic/Gen2$NXP$G2I:TM.Gen2/NXP/G2I",
					"com/thingmagic/Gen2$NXP$G2I$Calibrate:TM.Gen2/NXP/G2I/Calibrate",
					"com/thingmagic/Gen2$NXP$G2I$ChangeConfig:TM.Gen2/NXP/G2I/ChangeConfig",
					"com/thingmagic/Gen2$NXP$G2I$ChangeEas:TM.Gen2/NXP/G2I/ChangeEas",
					"com/thingmagic/Gen2$NXP$G2I$ConfigWord:TM.Gen2/NXP/G2I/ConfigWord",
					"com/thingmagic/Gen2$NXP$G2I$EasAlarm:TM.Gen2/NXP/G2I/EasAlarm",
					"com/thingmagic/Gen2$NXP$G2I$ResetReadProtect:TM.Gen2/NXP/G2I/ResetReadProtect",
					"com/thingmagic/Gen2$NXP$G2I$SetReadProtect:TM.Gen2/NXP/G2I/SetReadProtect",
					"com/thingmagic/Gen2$NXP$G2X:TM.Gen2/NXP/G2X",
					"com/thingmagic/Gen2$NXP$G2X$Calibrate:TM.Gen2/NXP/G2X/Calibrate",
					"com/thingmagic/Gen2$NXP$G2X$ChangeEas:TM.Gen2/NXP/G2X/ChangeEas",
					"com/thingmagic/Gen2$NXP$G2X$EasAlarm:TM.Gen2/NXP/G2X/EasAlarm",
					"com/thingmagic/Gen2$NXP$G2X$ResetReadProtect:TM.Gen2/NXP/G2X/ResetReadProtect",
					"com/thingmagic/Gen2$NXP$G2X$SetReadProtect:TM.Gen2/NXP/G2X/SetReadProtect",
					"com/thingmagic/Gen2$NxpGen2TagOp:TM.Gen2/NxpGen2TagOp",
					"com/thingmagic/Gen2$NxpGen2TagOp$Calibrate:TM.Gen2/NxpGen2TagOp/Calibrate",
					"com/thingmagic/Gen2$NxpGen2TagOp$ChangeEas:TM.Gen2/NxpGen2TagOp/ChangeEas",
					"com/thingmagic/Gen2$NxpGen2TagOp$EasAlarm:TM.Gen2/NxpGen2TagOp/EasAlarm",
					"com/thingmagic/Gen2$NxpGen2TagOp$ResetReadProtect:TM.Gen2/NxpGen2TagOp/ResetReadProtect",
					"com/thingmagic/Gen2$NxpGen2TagOp$SetReadProtect:TM.Gen2/NxpGen2TagOp/SetReadProtect",
					"com/thingmagic/Gen2$Password:TM.Gen2/Password",
					"com/thingmagic/Gen2$Q:TM.Gen2/Q",
					"com/thingmagic/Gen2$ReadData:TM.Gen2/ReadData",
					"com/thingmagic/Gen2$SecurePasswordLookup:TM.Gen2/SecurePasswordLookup",
					"com/thingmagic/Gen2$SecureReadData:TM.Gen2/SecureReadData",
					"com/thingmagic/Gen2$SecureTagType:TM.Gen2/SecureTagType",
					"com/thingmagic/Gen2$Select:TM.Gen2/Select",
					"com/thingmagic/Gen2$Session:TM.Gen2/Session",
					"com/thingmagic/Gen2$StaticQ:TM.Gen2/StaticQ",
					"com/thingmagic/Gen2$TagData:TM.Gen2/TagData",
					"com/thingmagic/Gen2$TagEncoding:TM.Gen2/TagEncoding",
					"com/thingmagic/Gen2$Target:TM.Gen2/Target",
					"com/thingmagic/Gen2$Tari:TM.Gen2/Tari",
					"com/thingmagic/Gen2$TrExt:TM.Gen2/TrExt",
					"com/thingmagic/Gen2$WriteData:TM.Gen2/WriteData",
					"com/thingmagic/Gen2$WriteMode:TM.Gen2/WriteMode",
					"com/thingmagic/Gen2$WriteTag:TM.Gen2/WriteTag",
					"com/thingmagic/GpiPinTrigger:TM.GpiPinTrigger",
					"com/thingmagic/Ipx256:TM.Ipx256",
					"com/thingmagic/Ipx256$TagData:TM.Ipx256/TagData",
					"com/thingmagic/Ipx64:TM.Ipx64",
					"com/thingmagic/Ipx64$TagData:TM.Ipx64/TagData",
					"com/thingmagic/Iso180006b:TM.Iso180006b",
					"com/thingmagic/Iso180006b$Delimiter:TM.Iso180006b/Delimiter",
					"com/thingmagic/Iso180006b$LinkFrequency:TM.Iso180006b/LinkFrequency",
					"com/thingmagic/Iso180006b$Lock:TM.Iso180006b/Lock",
					"com/thingmagic/Iso180006b$LockAction:TM.Iso180006b/LockAction",
					"com/thingmagic/Iso180006b$ModulationDepth:TM.Iso180006b/ModulationDepth",
					"com/thingmagic/Iso180006b$ReadData:TM.Iso180006b/ReadData",
					"com/thingmagic/Iso180006b$Select:TM.Iso180006b/Select",
					"com/thingmagic/Iso180006b$SelectOp:TM.Iso180006b/SelectOp",
					"com/thingmagic/Iso180006b$TagData:TM.Iso180006b/TagData",
					"com/thingmagic/Iso180006b$WriteData:TM.Iso180006b/WriteData",
					"com/thingmagic/Iso180006bUcode:TM.Iso180006bUcode",
					"com/thingmagic/Iso180006bUcode$TagData:TM.Iso180006bUcode/TagData",
					"com/thingmagic/LLRPFirmwareLoadOptions:TM.LLRPFirmwareLoadOptions",
					"com/thingmagic/LLRPReader:TM.LLRPReader",
					"com/thingmagic/LLRPReader$ActiveModeIndex:TM.LLRPReader/ActiveModeIndex",
					"com/thingmagic/LLRPReader$MonitorKeepAlives:TM.LLRPReader/MonitorKeepAlives",
					"com/thingmagic/LLRPReader$MonitorKeepAlives$LoopTask:TM.LLRPReader/MonitorKeepAlives/LoopTask",
					"com/thingmagic/LLRPReader$ReaderConfigParams:TM.LLRPReader/ReaderConfigParams",
					"com/thingmagic/LLRPReader$RFMode:TM.LLRPReader/RFMode",
					"com/thingmagic/LLRPReader$SimpleTransportListener:TM.LLRPReader/SimpleTransportListener",
					"com/thingmagic/LLRPReader$TagProcessor:TM.LLRPReader/TagProcessor",
					"com/thingmagic/LLRPReader$TagReadEndPoint:TM.LLRPReader/TagReadEndPoint",
					"com/thingmagic/LoadSaveConfiguration:TM.LoadSaveConfiguration",
					"com/thingmagic/MultiFilter:TM.MultiFilter",
					"com/thingmagic/MultiReadPlan:TM.MultiReadPlan",
					"com/thingmagic/Reader:TM.Reader",
					"com/thingmagic/Reader$BackgroundNotifier:TM.Reader/BackgroundNotifier",
					"com/thingmagic/Reader$BackgroundReader:TM.Reader/BackgroundReader",
					"com/thingmagic/Reader$ContinuousReader:TM.Reader/ContinuousReader",
					"com/thingmagic/Reader$ExceptionNotifier:TM.Reader/ExceptionNotifier",
					"com/thingmagic/Reader$GpioPin:TM.Reader/GpioPin",
					"com/thingmagic/Reader$ReadOnlyAction:TM.Reader/ReadOnlyAction",
					"com/thingmagic/Reader$Region:TM.Reader/Region",
					"com/thingmagic/Reader$Setting:TM.Reader/Setting",
					"com/thingmagic/ReaderCodeException:TM.ReaderCodeException",
					"com/thingmagic/ReaderCommException:TM.ReaderCommException",
					"com/thingmagic/ReaderException:TM.ReaderException",
					"com/thingmagic/ReaderFatalException:TM.ReaderFatalException",
					"com/thingmagic/ReaderUtil:TM.ReaderUtil",
					"com/thingmagic/ReadPlan:TM.ReadPlan",
					"com/thingmagic/RqlFirmwareLoadOptions:TM.RqlFirmwareLoadOptions",
					"com/thingmagic/RqlReader:TM.RqlReader",
					"com/thingmagic/RqlReader$AntennaMode:TM.RqlReader/AntennaMode",
					"com/thingmagic/RqlReader$PowerMode:TM.RqlReader/PowerMode",
					"com/thingmagic/RqlReader$SimpleTransportListener:TM.RqlReader/SimpleTransportListener",
					"com/thingmagic/SerialFirmwareLoadOptions:TM.SerialFirmwareLoadOptions",
					"com/thingmagic/SerialReader:TM.SerialReader",
					"com/thingmagic/SerialReader$AntennaPort:TM.SerialReader/AntennaPort",
					"com/thingmagic/SerialReader$AntennaSelection:TM.SerialReader/AntennaSelection",
					"com/thingmagic/SerialReader$AntennaStatusReport:TM.SerialReader/AntennaStatusReport",
					"com/thingmagic/SerialReader$BackgroundParser:TM.SerialReader/BackgroundParser",
					"com/thingmagic/SerialReader$BoolResponse:TM.SerialReader/BoolResponse",
					"com/thingmagic/SerialReader$ConfigKey:TM.SerialReader/ConfigKey",
					"com/thingmagic/SerialReader$Configuration:TM.SerialReader/Configuration",
					"com/thingmagic/SerialReader$ConfigValue:TM.SerialReader/ConfigValue",
					"com/thingmagic/SerialReader$FrequencyStatusReport:TM.SerialReader/FrequencyStatusReport",
					"com/thingmagic/SerialReader$Gen2Configuration:TM.SerialReader/Gen2Configuration",
					"com/thingmagic/SerialReader$HibikiSystemInformation:TM.SerialReader/HibikiSystemInformation",
					"com/thingmagic/SerialReader$ISO180006BConfiguration:TM.SerialReader/ISO180006BConfiguration",
					"com/thingmagic/SerialReader$ListenerAdapter:TM.SerialReader/ListenerAdapter",
					"com/thingmagic/SerialReader$Message:TM.SerialReader/Message",
					"com/thingmagic/SerialReader$PowerMode:TM.SerialReader/PowerMode",
					"com/thingmagic/SerialReader$ProductGroupID:TM.SerialReader/ProductGroupID",
					"com/thingmagic/SerialReader$ReaderStatistics:TM.SerialReader/ReaderStatistics",
					"com/thingmagic/SerialReader$ReaderStatisticsFlag:TM.SerialReader/ReaderStatisticsFlag",
					"com/thingmagic/SerialReader$ReaderStats:TM.SerialReader/ReaderStats",
					"com/thingmagic/SerialReader$ReaderStatsFlag:TM.SerialReader/ReaderStatsFlag",
					"com/thingmagic/SerialReader$ReaderStatusFlag:TM.SerialReader/ReaderStatusFlag",
					"com/thingmagic/SerialReader$RegionConfiguration:TM.SerialReader/RegionConfiguration",
					"com/thingmagic/SerialReader$SetUserProfileOption:TM.SerialReader/SetUserProfileOption",
					"com/thingmagic/SerialReader$SimpleTransportListener:TM.SerialReader/SimpleTransportListener",
					"com/thingmagic/SerialReader$StatusReport:TM.SerialReader/StatusReport",
					"com/thingmagic/SerialReader$TemperatureStatusReport:TM.SerialReader/TemperatureStatusReport",
					"com/thingmagic/SerialReader$TransportType:TM.SerialReader/TransportType",
					"com/thingmagic/SerialReader$UserConfigOp:TM.SerialReader/UserConfigOp",
					"com/thingmagic/SerialReader$UserMode:TM.SerialReader/UserMode",
					"com/thingmagic/SerialReader$VersionInfo:TM.SerialReader/VersionInfo",
					"com/thingmagic/SerialReader$VersionNumber:TM.SerialReader/VersionNumber",
					"com/thingmagic/SerialTransportTCP:TM.SerialTransportTCP",
					"com/thingmagic/SerialTransportTCP$Factory:TM.SerialTransportTCP/Factory",
					"com/thingmagic/SimpleReadPlan:TM.SimpleReadPlan",
					"com/thingmagic/StopOnTagCount:TM.StopOnTagCount",
					"com/thingmagic/StopTrigger:TM.StopTrigger",
					"com/thingmagic/StopTriggerReadPlan:TM.StopTriggerReadPlan",
					"com/thingmagic/TagAuthentication:TM.TagAuthentication",
					"com/thingmagic/TagData:TM.TagData",
					"com/thingmagic/TagLockAction:TM.TagLockAction",
					"com/thingmagic/TagOp:TM.TagOp",
					"com/thingmagic/TagProtocol:TM.TagProtocol",
					"com/thingmagic/TagReadData:TM.TagReadData",
					"com/thingmagic/TagReadData$TagMetadataFlag:TM.TagReadData/TagMetadataFlag",
					"com/thingmagic/TagsObservationTrigger:TM.TagsObservationTrigger",
					"com/thingmagic/TMConstants:TM.TMConstants",
					"com/thingmagic/Trigger:TM.Trigger",
				};
			}
			// Outer and nested classes have separate entries, so an entry for
			// com/thingmagic/Reader does not make com/thingmagic/Reader$Region findable. Each
			// nested class needs its own line in the table above.
			return Lookup (package_com_thingmagic_mappings, klass);
		}
	}
}
