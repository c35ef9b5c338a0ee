/*
 * Exposes two boolean fields of a Java SetLogMode object, battEnable and ext1Enable. Each get
 * reads the field from the Java object and each set writes it there, with no copy kept on the
 * managed side.
 */
using System;
using Android.Runtime;

namespace TM
{
	public partial class Gen2
	{
		public partial class IDS
		{
			public partial class SL900A
			{
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$IDS$SL900A$SetLogMode", DoNotGenerateAcw=true)]
				public partial class SetLogMode : global::TM.Gen2.IDS.SL900A
				{
					static Delegate cb_getLogInterval;
					static Delegate cb_setLogInterval_S;

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SetLogMode']/field[@name='battEnable']"
					[Register ("battEnable")]
					public bool BattEnable {
						get {
							const string __id = "battEnable.Z";

							// Reads the field straight from the Java object, so the result
							// reflects any change made on the Java side.
							var __v = _members.InstanceFields.GetBooleanValue (__id, this);
							return __v;
						}
						set {
							const string __id = "battEnable.Z";

							try {
								// Writes directly to the Java field, so the new value is visible
								// to Java code at once.
								_members.InstanceFields.SetValue (__id, this, value);
							} finally {
							}
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SetLogMode']/field[@name='ext1Enable']"
					[Register ("ext1Enable")]
					public bool Ext1Enable {
						get {
							const string __id = "ext1Enable.Z";

							// Same direct field read as BattEnable, for ext1Enable.
							var __v = _members.InstanceFields.GetBooleanValue (__id, this);
							return __v;
						}
						set {
							const string __id = "ext1Enable.Z";

							try {
								_members.InstanceFields.SetValue (__id, this, value);
							} finally {
							}
						}
					}
				}
			}
		}
	}
}
