#pragma warning disable CS0108, CS0169, CS0219, CS0628, CS0414, XA30001
#pragma warning disable IDE0160

using System;
using Android.Runtime;

namespace TM {
	/// <summary>
	/// Register maps this managed type to the named Java class. DoNotGenerateAcw=true means no Java
	/// callable wrapper is emitted for it, so that Java class must already exist among the app's
	/// Java classes. Being sealed, the class cannot gain managed subclasses whose overrides Java
	/// would call back into.
	/// </summary>
	[global::Android.Runtime.Register ("com/thingmagic/TMConstants", DoNotGenerateAcw=true)]
	public sealed class TMConstants : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class reference held by _members rather than looking the class up again.
		/// Anything in this assembly that needs the raw Java class handle for this type reads it
		/// here.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own _members makes constructor calls and member lookups on an
		/// instance resolve against the Java class named in that table, not against the table of
		/// the Java.Lang.Object base.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding runtime which Java class and managed
		/// type this wrapper stands for. The runtime compares an instance's actual type with them
		/// to tell a plain binding object from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ManagedPeerType is the typeof(TMConstants) passed when _members was built, so for this
		/// sealed class it always equals GetType().
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer says whether the wrapper takes over the passed
		/// reference, as with TransferLocalRef, or leaves it with the caller, as with
		/// DoNotTransfer. Because it is internal, code outside this assembly can create instances
		/// only through the public parameterless constructor.
		/// </summary>
		internal TMConstants (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// There is one static table per bound class, built from the JNI class name and the managed
		/// type. As a static readonly field it is set once when the type is first used, before any
		/// property above can read it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/thingmagic/TMConstants", typeof (TMConstants));

		/// <summary>
		/// Each constant's Register attribute carries the Java field name. Being a C# const, the
		/// string value is copied into any calling assembly at build time. Changing it here
		/// therefore has no effect on callers until they are rebuilt, and nothing is read from the
		/// Java field at run time.
		/// </summary>
		[global::Android.Runtime.Register ("TMR_PARAM_ANTENNAMODE")]
		public const string TmrParamAntennamode = "/reader/antennaMode";
		/// <summary>
		/// Parameter values are slash-separated paths that begin with "/reader/". The segment after
		/// that, such as antenna, gen2, gpio, radio, region, tagReadData or version, groups related
		/// settings.
		/// </summary>
		[global::Android.Runtime.Register ("TMR_PARAM_ANTENNA_CHECKPORT")]
		public const string TmrParamAntennaCheckport = "/reader/antenna/checkPort";
		[global::Android.Runtime.Register ("TMR_PARAM_ANTENNA_CONNECTEDPORTLIST")]
		public const string TmrParamAntennaConnectedportlist = "/reader/antenna/connectedPortList";
		[global::Android.Runtime.Register ("TMR_PARAM_ANTENNA_PORTLIST")]
		public const string TmrParamAntennaPortlist = "/reader/antenna/portList";
		[global::Android.Runtime.Register ("TMR_PARAM_ANTENNA_PORTSWITCHGPOS")]
		public const string TmrParamAntennaPortswitchgpos = "/reader/antenna/portSwitchGpos";
		[global::Android.Runtime.Register ("TMR_PARAM_ANTENNA_RETURNLOSS")]
		public const string TmrParamAntennaReturnloss = "/reader/antenna/returnLoss";
		[global::Android.Runtime.Register ("TMR_PARAM_ANTENNA_SETTLINGTIMELIST")]
		public const string TmrParamAntennaSettlingtimelist = "/reader/antenna/settlingTimeList";
		[global::Android.Runtime.Register ("TMR_PARAM_ANTENNA_TXRXMAP")]
		public const string TmrParamAntennaTxrxmap = "/reader/antenna/txRxMap";
		[global::Android.Runtime.Register ("TMR_PARAM_BAUDRATE")]
		public const string TmrParamBaudrate = "/reader/baudRate";
		[global::Android.Runtime.Register ("TMR_PARAM_COMMANDTIMEOUT")]
		public const string TmrParamCommandtimeout = "/reader/commandTimeout";
		[global::Android.Runtime.Register ("TMR_PARAM_CURRENTTIME")]
		public const string TmrParamCurrenttime = "/reader/currentTime";
		[global::Android.Runtime.Register ("TMR_PARAM_ENABLE_READ_FILTERING")]
		public const string TmrParamEnableReadFiltering = "/reader/tagReadData/enableReadFilter";
		[global::Android.Runtime.Register ("TMR_PARAM_ENABLE_SJC")]
		public const string TmrParamEnableSjc = "/reader/radio/enableSJC";
		[global::Android.Runtime.Register ("TMR_PARAM_GEN2_ACCESSPASSWORD")]
		public const string TmrParamGen2Accesspassword = "/reader/gen2/accessPassword";
		[global::Android.Runtime.Register ("TMR_PARAM_GEN2_BAP")]
		public const string TmrParamGen2Bap = "/reader/gen2/bap";
		[global::Android.Runtime.Register ("TMR_PARAM_GEN2_BLF")]
		public const string TmrParamGen2Blf = "/reader/gen2/BLF";
		[global::Android.Runtime.Register ("TMR_PARAM_GEN2_Q")]
		public const string TmrParamGen2Q = "/reader/gen2/q";
		[global::Android.Runtime.Register ("TMR_PARAM_GEN2_SESSION")]
		public const string TmrParamGen2Session = "/reader/gen2/session";
		[global::Android.Runtime.Register ("TMR_PARAM_GEN2_TAGENCODING")]
		public const string TmrParamGen2Tagencoding = "/reader/gen2/tagEncoding";
		[global::Android.Runtime.Register ("TMR_PARAM_GEN2_TARGET")]
		public const string TmrParamGen2Target = "/reader/gen2/target";
		[global::Android.Runtime.Register ("TMR_PARAM_GEN2_TARI")]
		public const string TmrParamGen2Tari = "/reader/gen2/tari";
		[global::Android.Runtime.Register ("TMR_PARAM_GEN2_WRITEMODE")]
		public const string TmrParamGen2Writemode = "/reader/gen2/writeMode";
		[global::Android.Runtime.Register ("TMR_PARAM_GPIO_INPUTLIST")]
		public const string TmrParamGpioInputlist = "/reader/gpio/inputList";
		[global::Android.Runtime.Register ("TMR_PARAM_GPIO_OUTPUTLIST")]
		public const string TmrParamGpioOutputlist = "/reader/gpio/outputList";
		[global::Android.Runtime.Register ("TMR_PARAM_HOSTNAME")]
		public const string TmrParamHostname = "/reader/hostname";
		[global::Android.Runtime.Register ("TMR_PARAM_ISO180006B_BLF")]
		public const string TmrParamIso180006bBlf = "/reader/iso180006b/BLF";
		[global::Android.Runtime.Register ("TMR_PARAM_ISO180006B_DELIMITER")]
		public const string TmrParamIso180006bDelimiter = "/reader/iso180006b/delimiter";
		[global::Android.Runtime.Register ("TMR_PARAM_ISO180006B_MODULATION_DEPTH")]
		public const string TmrParamIso180006bModulationDepth = "/reader/iso180006b/modulationDepth";
		[global::Android.Runtime.Register ("TMR_PARAM_LICENSE_KEY")]
		public const string TmrParamLicenseKey = "/reader/licenseKey";
		/// <summary>
		/// TmrParamNone is the only TMR_PARAM value in this list that does not begin with
		/// "/reader/". A check for that prefix would not treat it like the other parameter
		/// constants.
		/// </summary>
		[global::Android.Runtime.Register ("TMR_PARAM_NONE")]
		public const string TmrParamNone = "No such parameter";
		[global::Android.Runtime.Register ("TMR_PARAM_POWERMODE")]
		public const string TmrParamPowermode = "/reader/powerMode";
		[global::Android.Runtime.Register ("TMR_PARAM_PROBE_BAUDRATE")]
		public const string TmrParamProbeBaudrate = "/reader/probeBaudRates";
		[global::Android.Runtime.Register ("TMR_PARAM_RADIO_ENABLEPOWERSAVE")]
		public const string TmrParamRadioEnablepowersave = "/reader/radio/enablePowerSave";
		[global::Android.Runtime.Register ("TMR_PARAM_RADIO_PORTREADPOWERLIST")]
		public const string TmrParamRadioPortreadpowerlist = "/reader/radio/portReadPowerList";
		[global::Android.Runtime.Register ("TMR_PARAM_RADIO_PORTWRITEPOWERLIST")]
		public const string TmrParamRadioPortwritepowerlist = "/reader/radio/portWritePowerList";
		[global::Android.Runtime.Register ("TMR_PARAM_RADIO_POWERMAX")]
		public const string TmrParamRadioPowermax = "/reader/radio/powerMax";
		[global::Android.Runtime.Register ("TMR_PARAM_RADIO_POWERMIN")]
		public const string TmrParamRadioPowermin = "/reader/radio/powerMin";
		[global::Android.Runtime.Register ("TMR_PARAM_RADIO_READPOWER")]
		public const string TmrParamRadioReadpower = "/reader/radio/readPower";
		[global::Android.Runtime.Register ("TMR_PARAM_RADIO_TEMPERATURE")]
		public const string TmrParamRadioTemperature = "/reader/radio/temperature";
		[global::Android.Runtime.Register ("TMR_PARAM_RADIO_WRITEPOWER")]
		public const string TmrParamRadioWritepower = "/reader/radio/writePower";
		[global::Android.Runtime.Register ("TMR_PARAM_READER_DESCRIPTION")]
		public const string TmrParamReaderDescription = "/reader/description";
		[global::Android.Runtime.Register ("TMR_PARAM_READER_EXTENDED_EPC")]
		public const string TmrParamReaderExtendedEpc = "/reader/extendedEPC";
		[global::Android.Runtime.Register ("TMR_PARAM_READER_PRODUCTGROUP")]
		public const string TmrParamReaderProductgroup = "/reader/version/productGroup";
		[global::Android.Runtime.Register ("TMR_PARAM_READER_PRODUCTGROUPID")]
		public const string TmrParamReaderProductgroupid = "/reader/version/productGroupID";
		[global::Android.Runtime.Register ("TMR_PARAM_READER_PRODUCTID")]
		public const string TmrParamReaderProductid = "/reader/version/productID";
		/// <summary>
		/// "/reader/statistics" and "/reader/stats" are different strings, and
		/// "/reader/stats/enable" sits beneath the second. Passing one where another is expected
		/// names a different key.
		/// </summary>
		[global::Android.Runtime.Register ("TMR_PARAM_READER_STATISTICS")]
		public const string TmrParamReaderStatistics = "/reader/statistics";
		[global::Android.Runtime.Register ("TMR_PARAM_READER_STATS")]
		public const string TmrParamReaderStats = "/reader/stats";
		[global::Android.Runtime.Register ("TMR_PARAM_READER_STATS_ENABLE")]
		public const string TmrParamReaderStatsEnable = "/reader/stats/enable";
		[global::Android.Runtime.Register ("TMR_PARAM_READER_STATUS_ANTENNA")]
		public const string TmrParamReaderStatusAntenna = "/reader/status/antennaEnable";
		[global::Android.Runtime.Register ("TMR_PARAM_READER_STATUS_FREQUENCY")]
		public const string TmrParamReaderStatusFrequency = "/reader/status/frequencyEnable";
		[global::Android.Runtime.Register ("TMR_PARAM_READER_STATUS_TEMPERATURE")]
		public const string TmrParamReaderStatusTemperature = "/reader/status/temperatureEnable";
		[global::Android.Runtime.Register ("TMR_PARAM_READER_TAGOP_FAILURES")]
		public const string TmrParamReaderTagopFailures = "/reader/tagReadData/tagopFailures";
		[global::Android.Runtime.Register ("TMR_PARAM_READER_TAGOP_SUCCESSES")]
		public const string TmrParamReaderTagopSuccesses = "/reader/tagReadData/tagopSuccesses";
		[global::Android.Runtime.Register ("TMR_PARAM_READER_URI")]
		public const string TmrParamReaderUri = "/reader/uri";
		/// <summary>
		/// These two are named under READER, but their values sit beneath "/reader/gen2/". Go by
		/// the value to know where the parameter lives.
		/// </summary>
		[global::Android.Runtime.Register ("TMR_PARAM_READER_WRITE_EARLY_EXIT")]
		public const string TmrParamReaderWriteEarlyExit = "/reader/gen2/writeEarlyExit";
		[global::Android.Runtime.Register ("TMR_PARAM_READER_WRITE_REPLY_TIMEOUT")]
		public const string TmrParamReaderWriteReplyTimeout = "/reader/gen2/writeReplyTimeout";
		/// <summary>
		/// The async on and off time keys are a pair under "/reader/read/", next to the read plan
		/// and the GPI read trigger keys further down.
		/// </summary>
		[global::Android.Runtime.Register ("TMR_PARAM_READ_ASYNCOFFTIME")]
		public const string TmrParamReadAsyncofftime = "/reader/read/asyncOffTime";
		[global::Android.Runtime.Register ("TMR_PARAM_READ_ASYNCONTIME")]
		public const string TmrParamReadAsyncontime = "/reader/read/asyncOnTime";
		[global::Android.Runtime.Register ("TMR_PARAM_READ_FILTER_TIMEOUT")]
		public const string TmrParamReadFilterTimeout = "/reader/tagReadData/readFilterTimeout";
		[global::Android.Runtime.Register ("TMR_PARAM_READ_PLAN")]
		public const string TmrParamReadPlan = "/reader/read/plan";
		[global::Android.Runtime.Register ("TMR_PARAM_REGION_HOPTABLE")]
		public const string TmrParamRegionHoptable = "/reader/region/hopTable";
		[global::Android.Runtime.Register ("TMR_PARAM_REGION_HOPTIME")]
		public const string TmrParamRegionHoptime = "/reader/region/hopTime";
		[global::Android.Runtime.Register ("TMR_PARAM_REGION_ID")]
		public const string TmrParamRegionId = "/reader/region/id";
		[global::Android.Runtime.Register ("TMR_PARAM_REGION_LBT_ENABLE")]
		public const string TmrParamRegionLbtEnable = "/reader/region/lbt/enable";
		[global::Android.Runtime.Register ("TMR_PARAM_REGION_SUPPORTEDREGIONS")]
		public const string TmrParamRegionSupportedregions = "/reader/region/supportedRegions";
		[global::Android.Runtime.Register ("TMR_PARAM_TAGOP_ANTENNA")]
		public const string TmrParamTagopAntenna = "/reader/tagop/antenna";
		[global::Android.Runtime.Register ("TMR_PARAM_TAGOP_PROTOCOL")]
		public const string TmrParamTagopProtocol = "/reader/tagop/protocol";
		[global::Android.Runtime.Register ("TMR_PARAM_TAGREADDATA_RECORDHIGHESTRSSI")]
		public const string TmrParamTagreaddataRecordhighestrssi = "/reader/tagReadData/recordHighestRssi";
		[global::Android.Runtime.Register ("TMR_PARAM_TAGREADDATA_REPORTRSSIINDBM")]
		public const string TmrParamTagreaddataReportrssiindbm = "/reader/tagReadData/reportRssiInDbm";
		[global::Android.Runtime.Register ("TMR_PARAM_TAGREADDATA_UNIQUEBYANTENNA")]
		public const string TmrParamTagreaddataUniquebyantenna = "/reader/tagReadData/uniqueByAntenna";
		[global::Android.Runtime.Register ("TMR_PARAM_TAGREADDATA_UNIQUEBYDATA")]
		public const string TmrParamTagreaddataUniquebydata = "/reader/tagReadData/uniqueByData";
		[global::Android.Runtime.Register ("TMR_PARAM_TAGREADDATA_UNIQUEBYPROTOCOL")]
		public const string TmrParamTagreaddataUniquebyprotocol = "/reader/tagReadData/uniqueByProtocol";
		[global::Android.Runtime.Register ("TMR_PARAM_TRANSPORTTIMEOUT")]
		public const string TmrParamTransporttimeout = "/reader/transportTimeout";
		[global::Android.Runtime.Register ("TMR_PARAM_TRIGGER_READ_GPI")]
		public const string TmrParamTriggerReadGpi = "/reader/read/trigger/gpi";
		[global::Android.Runtime.Register ("TMR_PARAM_USERMODE")]
		public const string TmrParamUsermode = "/reader/userMode";
		[global::Android.Runtime.Register ("TMR_PARAM_USER_CONFIG")]
		public const string TmrParamUserConfig = "/reader/userConfig";
		[global::Android.Runtime.Register ("TMR_PARAM_VERSION_HARDWARE")]
		public const string TmrParamVersionHardware = "/reader/version/hardware";
		[global::Android.Runtime.Register ("TMR_PARAM_VERSION_MODEL")]
		public const string TmrParamVersionModel = "/reader/version/model";
		[global::Android.Runtime.Register ("TMR_PARAM_VERSION_SERIAL")]
		public const string TmrParamVersionSerial = "/reader/version/serial";
		[global::Android.Runtime.Register ("TMR_PARAM_VERSION_SOFTWARE")]
		public const string TmrParamVersionSoftware = "/reader/version/software";
		[global::Android.Runtime.Register ("TMR_PARAM_VERSION_SUPPORTEDPROTOCOLS")]
		public const string TmrParamVersionSupportedprotocols = "/reader/version/supportedProtocols";
		/// <summary>
		/// Reader model names follow. Several contain spaces, such as "M5e Compact" or "M6e Micro
		/// USB", so splitting a value on spaces would break it apart, and only whole-string
		/// comparison matches them.
		/// </summary>
		[global::Android.Runtime.Register ("TMR_READER_ASTRA")]
		public const string TmrReaderAstra = "Astra";
		[global::Android.Runtime.Register ("TMR_READER_ASTRA_EX")]
		public const string TmrReaderAstraEx = "Astra-EX";
		[global::Android.Runtime.Register ("TMR_READER_M4")]
		public const string TmrReaderM4 = "M4";
		[global::Android.Runtime.Register ("TMR_READER_M4E")]
		public const string TmrReaderM4e = "M4e";
		[global::Android.Runtime.Register ("TMR_READER_M5")]
		public const string TmrReaderM5 = "M5";
		[global::Android.Runtime.Register ("TMR_READER_M5E")]
		public const string TmrReaderM5e = "M5e";
		[global::Android.Runtime.Register ("TMR_READER_M5E_COMPACT")]
		public const string TmrReaderM5eCompact = "M5e Compact";
		[global::Android.Runtime.Register ("TMR_READER_M5E_EU")]
		public const string TmrReaderM5eEu = "M5e EU";
		[global::Android.Runtime.Register ("TMR_READER_M5E_JP")]
		public const string TmrReaderM5eJp = "M5e JP";
		[global::Android.Runtime.Register ("TMR_READER_M5E_NA")]
		public const string TmrReaderM5eNa = "M5e NA";
		[global::Android.Runtime.Register ("TMR_READER_M5E_PRC")]
		public const string TmrReaderM5ePrc = "M5e PRC";
		[global::Android.Runtime.Register ("TMR_READER_M6")]
		public const string TmrReaderM6 = "M6";
		[global::Android.Runtime.Register ("TMR_READER_M6E")]
		public const string TmrReaderM6e = "M6e";
		[global::Android.Runtime.Register ("TMR_READER_M6E_MICRO")]
		public const string TmrReaderM6eMicro = "M6e Micro";
		[global::Android.Runtime.Register ("TMR_READER_M6E_MICRO_USB")]
		public const string TmrReaderM6eMicroUsb = "M6e Micro USB";
		[global::Android.Runtime.Register ("TMR_READER_M6E_NANO")]
		public const string TmrReaderM6eNano = "M6e Nano";
		[global::Android.Runtime.Register ("TMR_READER_M6E_PRC")]
		public const string TmrReaderM6ePrc = "M6e PRC";
		[global::Android.Runtime.Register ("TMR_READER_MERCURY6")]
		public const string TmrReaderMercury6 = "Mercury6";
		/// <summary>
		/// TMR_RQL values are bare key names in snake case or camelCase, with no path prefix. Some
		/// differ from their constant names: TmrRqlEpcIdLen holds "epc1_id_length", TmrRqlModel
		/// holds "pib_model" and TmrRqlHardware holds "reader_hwverdata".
		/// </summary>
		[global::Android.Runtime.Register ("TMR_RQL_ANT1_READPOINT")]
		public const string TmrRqlAnt1Readpoint = "ant1_readpoint_descr";
		[global::Android.Runtime.Register ("TMR_RQL_ANT2_READPOINT")]
		public const string TmrRqlAnt2Readpoint = "ant2_readpoint_descr";
		[global::Android.Runtime.Register ("TMR_RQL_ANT3_READPOINT")]
		public const string TmrRqlAnt3Readpoint = "ant3_readpoint_descr";
		[global::Android.Runtime.Register ("TMR_RQL_ANT4_READPOINT")]
		public const string TmrRqlAnt4Readpoint = "ant4_readpoint_descr";
		[global::Android.Runtime.Register ("TMR_RQL_ANTENNAMODE")]
		public const string TmrRqlAntennamode = "antenna_mode";
		[global::Android.Runtime.Register ("TMR_RQL_ANTENNA_SAFETY")]
		public const string TmrRqlAntennaSafety = "antenna_safety";
		[global::Android.Runtime.Register ("TMR_RQL_CURRENTTIME")]
		public const string TmrRqlCurrenttime = "current_time";
		[global::Android.Runtime.Register ("TMR_RQL_DHCPCD")]
		public const string TmrRqlDhcpcd = "dhcpcd";
		[global::Android.Runtime.Register ("TMR_RQL_DOMAIN_NAME")]
		public const string TmrRqlDomainName = "domain_name";
		[global::Android.Runtime.Register ("TMR_RQL_EPC_ID_LEN")]
		public const string TmrRqlEpcIdLen = "epc1_id_length";
		[global::Android.Runtime.Register ("TMR_RQL_GATEWAY")]
		public const string TmrRqlGateway = "gateway";
		[global::Android.Runtime.Register ("TMR_RQL_GEN2INITQ")]
		public const string TmrRqlGen2initq = "gen2InitQ";
		[global::Android.Runtime.Register ("TMR_RQL_GEN2MAXQ")]
		public const string TmrRqlGen2maxq = "gen2MaxQ";
		[global::Android.Runtime.Register ("TMR_RQL_GEN2MINQ")]
		public const string TmrRqlGen2minq = "gen2MinQ";
		[global::Android.Runtime.Register ("TMR_RQL_GEN2TARGET")]
		public const string TmrRqlGen2target = "gen2Target";
		[global::Android.Runtime.Register ("TMR_RQL_GEN2_BLF")]
		public const string TmrRqlGen2Blf = "gen2BLF";
		[global::Android.Runtime.Register ("TMR_RQL_GEN2_SESSION")]
		public const string TmrRqlGen2Session = "gen2Session";
		[global::Android.Runtime.Register ("TMR_RQL_GEN2_TAGENCODING")]
		public const string TmrRqlGen2Tagencoding = "gen2TagEncoding";
		[global::Android.Runtime.Register ("TMR_RQL_GEN2_TARI")]
		public const string TmrRqlGen2Tari = "gen2Tari";
		[global::Android.Runtime.Register ("TMR_RQL_HARDWARE")]
		public const string TmrRqlHardware = "reader_hwverdata";
		[global::Android.Runtime.Register ("TMR_RQL_HOSTNAME")]
		public const string TmrRqlHostname = "hostname";
		[global::Android.Runtime.Register ("TMR_RQL_ID")]
		public const string TmrRqlId = "id";
		[global::Android.Runtime.Register ("TMR_RQL_IFACE")]
		public const string TmrRqlIface = "iface";
		[global::Android.Runtime.Register ("TMR_RQL_IP_ADDRESS")]
		public const string TmrRqlIpAddress = "ip_address";
		[global::Android.Runtime.Register ("TMR_RQL_ISO_BLF")]
		public const string TmrRqlIsoBlf = "i186bBLF";
		[global::Android.Runtime.Register ("TMR_RQL_LICENSEKEY")]
		public const string TmrRqlLicensekey = "reader_licenseKey";
		/// <summary>
		/// TmrRqlLockType holds just "type" and TmrRqlId just "id". These short values can equal
		/// key names used elsewhere, so their meaning comes from where they are used.
		/// </summary>
		[global::Android.Runtime.Register ("TMR_RQL_LOCK_TYPE")]
		public const string TmrRqlLockType = "type";
		[global::Android.Runtime.Register ("TMR_RQL_MODEL")]
		public const string TmrRqlModel = "pib_model";
		[global::Android.Runtime.Register ("TMR_RQL_NETMASK")]
		public const string TmrRqlNetmask = "netmask";
		[global::Android.Runtime.Register ("TMR_RQL_NTP_SERVERS")]
		public const string TmrRqlNtpServers = "ntp_servers";
		[global::Android.Runtime.Register ("TMR_RQL_PARAMS")]
		public const string TmrRqlParams = "params";
		[global::Android.Runtime.Register ("TMR_RQL_PORTREADPOWERLIST")]
		public const string TmrRqlPortreadpowerlist = "portReadPowerList";
		[global::Android.Runtime.Register ("TMR_RQL_PORTWRITEPOWERLIST")]
		public const string TmrRqlPortwritepowerlist = "portWritePowerList";
		[global::Android.Runtime.Register ("TMR_RQL_POWERMODE")]
		public const string TmrRqlPowermode = "powerMode";
		[global::Android.Runtime.Register ("TMR_RQL_PRIMARY_DNS")]
		public const string TmrRqlPrimaryDns = "primary_dns";
		[global::Android.Runtime.Register ("TMR_RQL_PROTOCOL_ID")]
		public const string TmrRqlProtocolId = "protocol_id";
		[global::Android.Runtime.Register ("TMR_RQL_RDR_AVAIL_ANTENNAS")]
		public const string TmrRqlRdrAvailAntennas = "reader_available_antennas";
		[global::Android.Runtime.Register ("TMR_RQL_RDR_CONN_ANTENNAS")]
		public const string TmrRqlRdrConnAntennas = "reader_connected_antennas";
		[global::Android.Runtime.Register ("TMR_RQL_RDR_SERIAL")]
		public const string TmrRqlRdrSerial = "reader_serial";
		[global::Android.Runtime.Register ("TMR_RQL_READER_DESC")]
		public const string TmrRqlReaderDesc = "reader_description";
		[global::Android.Runtime.Register ("TMR_RQL_READER_ROLE")]
		public const string TmrRqlReaderRole = "reader_role";
		[global::Android.Runtime.Register ("TMR_RQL_REGIONNAME")]
		public const string TmrRqlRegionname = "regionName";
		[global::Android.Runtime.Register ("TMR_RQL_REGIONVERSION")]
		public const string TmrRqlRegionversion = "region_version";
		[global::Android.Runtime.Register ("TMR_RQL_SAVED_SETTINGS")]
		public const string TmrRqlSavedSettings = "saved_settings";
		[global::Android.Runtime.Register ("TMR_RQL_SECONDARY_DNS")]
		public const string TmrRqlSecondaryDns = "secondary_dns";
		[global::Android.Runtime.Register ("TMR_RQL_SETTINGS")]
		public const string TmrRqlSettings = "settings";
		[global::Android.Runtime.Register ("TMR_RQL_SJC")]
		public const string TmrRqlSjc = "enablesjc";
		[global::Android.Runtime.Register ("TMR_RQL_SUPP_PROTOCOLS")]
		public const string TmrRqlSuppProtocols = "supported_protocols";
		[global::Android.Runtime.Register ("TMR_RQL_TAG_DATA")]
		public const string TmrRqlTagData = "tag_data";
		[global::Android.Runtime.Register ("TMR_RQL_TAG_ID")]
		public const string TmrRqlTagId = "tag_id";
		[global::Android.Runtime.Register ("TMR_RQL_TAG_LOCKED")]
		public const string TmrRqlTagLocked = "locked";
		[global::Android.Runtime.Register ("TMR_RQL_TEMPERATURE")]
		public const string TmrRqlTemperature = "reader_temperature";
		[global::Android.Runtime.Register ("TMR_RQL_TX_POWER")]
		public const string TmrRqlTxPower = "tx_power";
		[global::Android.Runtime.Register ("TMR_RQL_UCODEEPC")]
		public const string TmrRqlUcodeepc = "useUCodeEpc";
		/// <summary>
		/// The value spells out its unit suffix ("uhf_power_centidbm"), while TmrRqlTxPower nearby
		/// holds "tx_power" with no unit in the name.
		/// </summary>
		[global::Android.Runtime.Register ("TMR_RQL_UHF_POWER")]
		public const string TmrRqlUhfPower = "uhf_power_centidbm";
		[global::Android.Runtime.Register ("TMR_RQL_USERMODE")]
		public const string TmrRqlUsermode = "userMode";
		[global::Android.Runtime.Register ("TMR_RQL_VERSION")]
		public const string TmrRqlVersion = "version";
		/// <summary>
		/// Tag protocol names are upper case. The ISO180006B constant holds "ISO18000-6B", which
		/// has a hyphen and spacing that the constant name lacks, so a name built from the constant
		/// would not match.
		/// </summary>
		[global::Android.Runtime.Register ("TMR_TAGPROTOCOL_GEN2")]
		public const string TmrTagprotocolGen2 = "GEN2";
		[global::Android.Runtime.Register ("TMR_TAGPROTOCOL_IPX256")]
		public const string TmrTagprotocolIpx256 = "IPX256";
		[global::Android.Runtime.Register ("TMR_TAGPROTOCOL_IPX64")]
		public const string TmrTagprotocolIpx64 = "IPX64";
		[global::Android.Runtime.Register ("TMR_TAGPROTOCOL_ISO180006B")]
		public const string TmrTagprotocolIso180006b = "ISO18000-6B";

		/// <summary>
		/// Ties this constructor to the Java constructor with JNI signature "()V", meaning no
		/// arguments and a void return.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TMConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero. A non-zero Handle here means a peer was
			// attached while this object was being built, for example when the runtime activates
			// the managed side of an object Java created itself. Returning early stops a second
			// Java object being made.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance begins making the Java object for the "()V" constructor. Passing
			// GetType() rather than a fixed type lets the runtime match the actual managed type;
			// for this sealed class the two are the same.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef gives the local JNI reference to this wrapper, which keeps its own
			// reference and releases the local one. The handle must be set before the next call so
			// that the constructor has an object to run on.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the construction begun by StartCreateInstance, using the same "()V"
			// signature string. The two calls must match, or the constructor looked up here would
			// not be the one the object was started with.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}

	/// <summary>
	/// Abstract on the managed side, so .NET code gets instances only through a subclass or the
	/// invoker below. DoNotGenerateAcw again requires that the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/thingmagic/TagAuthentication", DoNotGenerateAcw=true)]
	public abstract class TagAuthentication : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Follows the same pattern as TMConstants: this property, class_ref and both threshold
		/// properties all read this class's own _members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// An instance of a managed subclass reports this Java class here while its GetType()
		/// differs from ThresholdType. That difference is how the runtime can tell it is a
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The constructor is protected, so subclasses, including TagAuthenticationInvoker, can
		/// wrap an existing Java handle without creating a new Java object.
		/// </summary>
		protected TagAuthentication (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Keyed to TagAuthentication. Subclasses inherit this field, but TagAuthenticationInvoker
		/// declares its own _members with the same name, which hides it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/thingmagic/TagAuthentication", typeof (TagAuthentication));

		/// <summary>
		/// Subclasses reach this constructor through their own parameterless constructors, so it is
		/// where a new Java object is created for them.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TagAuthentication () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as in TMConstants: if a peer was already attached during
			// construction, no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Because the class is abstract, GetType() here is always some subclass. The runtime
			// uses that type so an instance of a managed subclass gets a Java object of the class
			// registered for that subclass.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes over the local reference before construction finishes. From here
			// on, Handle is non-zero for the rest of this object's life unless it is disposed.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes construction with the same "()V" signature used to start it.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}

	[global::Android.Runtime.Register ("com/thingmagic/TagAuthentication", DoNotGenerateAcw=true)]
	internal class TagAuthenticationInvoker : TagAuthentication {
		/// <summary>
		/// This is its only constructor, and it needs an existing handle. The invoker therefore
		/// never creates a Java object; it only wraps one.
		/// </summary>
		public TagAuthenticationInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns the invoker's own table, whose managed type is TagAuthenticationInvoker, so
		/// lookups made through an invoker use that table instead of the base class's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports TagAuthenticationInvoker as the managed type. ThresholdClass is not overridden,
		/// so it comes from TagAuthentication's table, which names the same Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/thingmagic/TagAuthentication", typeof (TagAuthenticationInvoker));
	}
}
#pragma warning restore CS0108, CS0169, CS0219, CS0628, CS0414, XA30001
#pragma warning restore IDE0160
