/*
 * Wraps a Java enum, a subclass of java.lang.Enum, whose constants are named by a count and a unit
 * of seconds, minutes or hours, so C# code can read them and pass them back to Java. Each static
 * property reads one Java static field through the shared _members lookup and wraps the returned
 * reference, and none of them keeps the result. Code reads the byte that the Java getCode returns
 * for a constant, the two ValueOf overloads map a byte or a Java constant name back to a constant,
 * and Values returns every constant as a managed array. All Java access goes through _members,
 * which is keyed by the JNI class name, so that name and the signatures in the key strings must
 * match the Java class exactly.
 */
using System;

using Android.Runtime;

using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Motorola.Type
{
	// Metadata.xml XPath attribute reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/motorola/type/SSITimeDelay", DoNotGenerateAcw=true)]
	public sealed partial class SSITimeDelay : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_10Hours']"
		[Register ("_10Hours")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC10Hours {
			// Reads the Java static field _10Hours. The key given to GetObjectValue is the field
			// name, a dot, then the field's JNI type signature, and both parts must match the Java
			// class exactly or the field lookup fails.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_10Hours.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_10Mins']"
		[Register ("_10Mins")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC10Mins {
			// TransferLocalRef hands the local reference returned by GetObjectValue to the wrapper
			// that GetObject builds, so this getter never deletes that reference itself.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_10Mins.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_10Secs']"
		[Register ("_10Secs")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC10Secs {
			// Nothing is stored in a C# field, so every read of BC10Secs crosses JNI again. Keep
			// the value in a local if it is needed repeatedly in a loop.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_10Secs.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_15Hours']"
		[Register ("_15Hours")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC15Hours {
			// The C# name adds a BC prefix, but the key string and the Register attribute keep the
			// Java name _15Hours. The Java side is found only through that string, so editing it
			// breaks the lookup even though the property still compiles.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_15Hours.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_15Mins']"
		[Register ("_15Mins")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC15Mins {
			// The properties are ordered by Java name as text, so _15Mins sits between _15Hours
			// and _15Secs and not among the other minute values. Use Values to get the Java
			// declaration order.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_15Mins.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_15Secs']"
		[Register ("_15Secs")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC15Secs {
			// This follows the same pattern for _15Secs: one static field read for each access,
			// wrapped as SSITimeDelay, with the wrapper owning the returned reference.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_15Secs.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_1Hour']"
		[Register ("_1Hour")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC1Hour {
			// Worked key: "_1Hour" + "." +
			// "Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;" gives the string below.
			// The singular Hour follows the Java field name, while other properties use Hours.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_1Hour.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_1Min']"
		[Register ("_1Min")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC1Min {
			// This reads _1Min. In character order "_1M" comes after "_1H" because 'M' follows
			// 'H', which is why this property comes after BC1Hour.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_1Min.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_1Sec']"
		[Register ("_1Sec")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC1Sec {
			// This reads _1Sec. To get this constant by name through ValueOf(string), pass the
			// Java name "_1Sec", not the C# name "BC1Sec".
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_1Sec.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_20Hours']"
		[Register ("_20Hours")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC20Hours {
			// This reads _20Hours. The "L...;" part of the key names this enum's own class,
			// because every constant field has the enum type.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_20Hours.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_20Mins']"
		[Register ("_20Mins")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC20Mins {
			// This reads _20Mins. GetObject receives the raw handle taken from the
			// JniObjectReference that GetObjectValue returns.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_20Mins.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_20Secs']"
		[Register ("_20Secs")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC20Secs {
			// This reads _20Secs. Constants that share a count, such as 20 seconds, minutes and
			// hours, are separate Java fields and need separate keys.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_20Secs.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_2Hours']"
		[Register ("_2Hours")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC2Hours {
			// This reads _2Hours. In text order "_2H" sorts after "_20S" because 'H' follows '0',
			// so the 2 values come after the 20 values here.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_2Hours.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_2Mins']"
		[Register ("_2Mins")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC2Mins {
			// This reads _2Mins, with the same lookup and ownership transfer as the properties
			// above.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_2Mins.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_2Secs']"
		[Register ("_2Secs")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC2Secs {
			// This reads _2Secs. To get the byte tied to this constant, read Code on the returned
			// object.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_2Secs.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_30Hours']"
		[Register ("_30Hours")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC30Hours {
			// This reads _30Hours. The static field is resolved through _members.StaticFields, the
			// same peer-member table that the methods below use.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_30Hours.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_30Mins']"
		[Register ("_30Mins")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC30Mins {
			// This reads _30Mins. Each call creates a new local reference on the Java side, and
			// the wrapper takes it over.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_30Mins.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_30Secs']"
		[Register ("_30Secs")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC30Secs {
			// This reads _30Secs. Because the key is an ordinary string, a spelling mistake shows
			// up only at run time when the field lookup fails.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_30Secs.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_3Hours']"
		[Register ("_3Hours")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC3Hours {
			// This reads _3Hours. By character order it follows the 30 group, just as the 2 group
			// follows the 20 group.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_3Hours.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_3Mins']"
		[Register ("_3Mins")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC3Mins {
			// This reads _3Mins using the shared key format of field name, dot, JNI type.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_3Mins.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_3Secs']"
		[Register ("_3Secs")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC3Secs {
			// This reads _3Secs. The returned wrapper can be passed back to Java methods that
			// expect this enum type.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_3Secs.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_45Hours']"
		[Register ("_45Hours")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC45Hours {
			// This reads _45Hours. The 45 group sorts after the 4 group only because '5' follows
			// nothing shorter here; the layout is by text and not by value.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_45Hours.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_45Mins']"
		[Register ("_45Mins")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC45Mins {
			// This reads _45Mins, with one JNI static field read for each property access.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_45Mins.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_45Secs']"
		[Register ("_45Secs")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC45Secs {
			// This reads _45Secs. The ownership flag in the next line must stay TransferLocalRef,
			// because the reference comes from a fresh JNI call.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_45Secs.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_4Hours']"
		[Register ("_4Hours")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC4Hours {
			// This reads _4Hours. Its key differs from _45Hours only in the name part, so the two
			// are easy to swap by mistake when editing.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_4Hours.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_4Mins']"
		[Register ("_4Mins")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC4Mins {
			// This reads _4Mins, which is resolved and wrapped like every other constant in this
			// class.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_4Mins.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_4Secs']"
		[Register ("_4Secs")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC4Secs {
			// This reads _4Secs. ValueOf(string) with "_4Secs" asks Java for the same constant.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_4Secs.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_5Hours']"
		[Register ("_5Hours")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC5Hours {
			// This reads _5Hours. The field name must match the Java field exactly, including its
			// leading underscore.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_5Hours.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_5Mins']"
		[Register ("_5Mins")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC5Mins {
			// This reads _5Mins. Nothing in this getter caches the value, so each call returns the
			// result of a new lookup.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_5Mins.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_5Secs']"
		[Register ("_5Secs")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC5Secs {
			// This reads _5Secs with the same field name, dot and JNI type key as the others.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_5Secs.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_60Hours']"
		[Register ("_60Hours")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC60Hours {
			// This reads _60Hours. The 60 group sorts before the 6 group because '0' comes before
			// 'H', 'M' and 'S'.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_60Hours.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_60Mins']"
		[Register ("_60Mins")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC60Mins {
			// This reads _60Mins. This is a separate constant from BC1Hour, even though the two
			// durations are equal.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_60Mins.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_60Secs']"
		[Register ("_60Secs")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC60Secs {
			// This reads _60Secs. It is likewise separate from BC1Min, and the Java class defines
			// each field on its own.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_60Secs.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_6Hours']"
		[Register ("_6Hours")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC6Hours {
			// This reads _6Hours. The wrapper owns the local reference that GetObjectValue
			// returns.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_6Hours.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_6Mins']"
		[Register ("_6Mins")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC6Mins {
			// This reads _6Mins through _members.StaticFields, using this class's JNI type in the
			// key.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_6Mins.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_6Secs']"
		[Register ("_6Secs")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC6Secs {
			// This reads _6Secs. Read Code on the result to get the byte the Java getCode returns.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_6Secs.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_7Hours']"
		[Register ("_7Hours")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC7Hours {
			// This reads _7Hours, with the same lookup and ownership pattern as above.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_7Hours.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_7Mins']"
		[Register ("_7Mins")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC7Mins {
			// This reads _7Mins. The key string, not the C# property name, decides which Java
			// field is read.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_7Mins.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_7Secs']"
		[Register ("_7Secs")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC7Secs {
			// This reads _7Secs, with one JNI field access for each read.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_7Secs.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_8Hours']"
		[Register ("_8Hours")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC8Hours {
			// This reads _8Hours. The value is wrapped as SSITimeDelay through GetObject.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_8Hours.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_8Mins']"
		[Register ("_8Mins")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC8Mins {
			// This reads _8Mins using the shared key format.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_8Mins.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_8Secs']"
		[Register ("_8Secs")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC8Secs {
			// This reads _8Secs. Comparing durations needs the constants' codes or Java order,
			// because the C# properties carry no numeric value.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_8Secs.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_9Hours']"
		[Register ("_9Hours")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC9Hours {
			// This reads _9Hours, the first of the last group in text order.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_9Hours.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_9Mins']"
		[Register ("_9Mins")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC9Mins {
			// This reads _9Mins with the same lookup and ownership transfer.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_9Mins.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/field[@name='_9Secs']"
		[Register ("_9Secs")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay BC9Secs {
			// This reads _9Secs, the last property in text order. It is not necessarily the last
			// constant in Java's order.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay>(_members.StaticFields.GetObjectValue ("_9Secs.Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This returns the JNI class handle that _members resolved. It shares one source with
		/// ThresholdClass, so both always report the same Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so inherited calls resolve
		/// against this Java class rather than a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the Java class handle, taken from the same _members table as
		/// class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type that _members was built with, typeof(SSITimeDelay), matching
		/// the Java class in ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the wrapping constructor that GetObject uses. transfer tells the base class
		/// whether to take over, copy or ignore ownership of javaReference, and there is no public
		/// constructor, so instances come only from Java.
		/// </summary>
		internal SSITimeDelay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This single table links the JNI class name to SSITimeDelay, and every field read and
		/// method call in this class goes through it. It is static readonly, so it is initialized
		/// before any static member is first used.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/draderio/lib/dev/barcode/motorola/type/SSITimeDelay", typeof (SSITimeDelay));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/method[@name='getCode' and count(parameter)=0]"
		public unsafe sbyte Code {
			[Register ("getCode", "()B", "GetGetCodeHandler")]
			get {
				// The id is the Java method name, a dot, then its JNI signature. ()B means no
				// arguments and a Java byte result.
				const string __id = "getCode.()B";
				// Calls getCode on this object's Java peer. A Java byte maps to sbyte, so codes
				// range from -128 to 127.
				return _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("valueOf", "(B)Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay ValueOf (sbyte p0)
		{
			// The signature (B)L...; selects the valueOf overload that takes a byte, as distinct
			// from the String overload below.
			const string __id = "valueOf.(B)Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;";
			// A one-slot argument buffer on the stack holds the single byte argument for the
			// duration of the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Calls the static Java method through _members.StaticMethods, with no object
			// instance.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Wraps the returned local reference and takes ownership of it. What valueOf returns
			// for a byte that matches no constant depends on the Java implementation.
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay ValueOf (string p0)
		{
			// Creates a Java string local reference from p0. This happens before the try block, so
			// the finally block runs only once a reference exists to delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try/finally block frees the temporary Java string even if the Java call throws.
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's enum valueOf(String) matches declared constant names exactly, so pass
				// "_5Secs" and not "BC5Secs". It throws for a name that matches no constant.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the string's local reference. Only the argument is freed here; the
				// result's reference has already passed to the wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITimeDelay']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay[] Values ()
		{
			// The signature ()[L...; means no arguments and an array of this enum type, returned
			// in Java declaration order.
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/motorola/type/SSITimeDelay;";
			// Passes null as the argument pointer, because values takes no parameters.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// JNIEnv.GetArray turns the Java array into a managed SSITimeDelay array, taking
			// ownership of the array's local reference, and the result is then cast to the element
			// type.
			return (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITimeDelay));
		}

	}
}
