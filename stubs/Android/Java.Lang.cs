// Stands in for Java.Lang of Mono.Android (Java.Lang.Object, Enum, Thread, Throwable/Exception, boxes, String, Class).
// Plain stand-in of a device that isn't here: no Java VM. Java.Lang.Object is a plain base class: `new` gives it a
// fresh made-up handle (see Java.Interop.JniHandles) and nothing else; the (IntPtr, JniHandleOwnership) constructor
// takes the handle it is given. GetObject<T> gives one peer per handle, so the Java enum constants of the bindings
// (each a handle of its own) stay distinct objects and compare by identity; an enum constant's ToString/Name is its
// field name. Boxes (Integer, Boolean, String …) hold their .NET value.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	/// <summary>
	/// Gives plain .NET versions of the java.lang types the bindings call, with no Java behind
	/// them: boxes keep a .NET value, Thread runs on a .NET thread, Throwable is a .NET exception,
	/// and formatting and parsing are done by .NET code.
	/// </summary>
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable, IJavaObjectHandle, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		public Object ()
		{
			SetHandle (JniHandles.NewHandle (), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		IntPtr IJavaObjectHandle.PeerHandle {
			get { return handle; }
		}

		public virtual JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected virtual System.Type ThresholdType {
			get { return typeof (Object); }
		}

		public Class Class {
			get { return Class.FromType (GetType ()); }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				JniHandles.RemovePeer (handle, this);
			handle = value;
			if (handle != IntPtr.Zero && JniHandles.Peer (handle) == null)
				JniHandles.AddPeer (handle, this);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle != IntPtr.Zero)
				JniHandles.RemovePeer (handle, this);
			handle = IntPtr.Zero;
		}

		/// <summary>
		/// The peer of a handle: the live one when there is one, else a new wrapper made through the type's
		/// (IntPtr, JniHandleOwnership) constructor (for an interface or abstract class, through its Invoker).
		/// A zero handle gives null.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, System.Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (type == null)
				type = typeof (Object);
			object v = JniHandles.Value (handle);
			if (v != null && type.IsInstanceOfType (v))
				return (IJavaObject) v;
			if (v is string && type.IsAssignableFrom (typeof (String)))
				return new String ((string) v);
			System.Type impl = PeerType (type);
			if (impl == null)
				return null;
			var ctor = impl.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
					new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			if (ctor == null)
				return null;
			return (IJavaObject) ctor.Invoke (new object [] { handle, transfer });
		}

		static System.Type PeerType (System.Type type)
		{
			if (!type.IsInterface && !type.IsAbstract)
				return type;
			var reg = (RegisterAttribute) Attribute.GetCustomAttribute (type, typeof (RegisterAttribute), false);
			if (reg != null && !string.IsNullOrEmpty (reg.Connector)) {
				string name = reg.Connector.Split (',') [0].Trim ();
				System.Type t = type.Assembly.GetType (name);
				if (t != null)
					return t;
			}
			string invoker = (type.DeclaringType != null ? type.DeclaringType.FullName + "+" + type.Name : type.FullName) + "Invoker";
			return type.Assembly.GetType (invoker);
		}

		public virtual bool Equals (Object obj)
		{
			return Equals ((object) obj);
		}

		public override bool Equals (object obj)
		{
			if (ReferenceEquals (this, obj))
				return true;
			var o = obj as IJavaObject;
			return o != null && handle != IntPtr.Zero && o.Handle == handle;
		}

		public override int GetHashCode ()
		{
			return handle.GetHashCode ();
		}

		/// <summary>An enum constant's field name; otherwise class name and handle, like Java's toString.</summary>
		public override string ToString ()
		{
			string name = JniHandles.NameOf (handle);
			if (name != null)
				return name;
			return GetType ().FullName + "@" + handle.ToString ("x");
		}

		public static implicit operator Object (bool value) { return new Boolean (value); }
		public static implicit operator Object (sbyte value) { return new Byte (value); }
		public static implicit operator Object (char value) { return new Character (value); }
		public static implicit operator Object (short value) { return new Short (value); }
		public static implicit operator Object (int value) { return new Integer (value); }
		public static implicit operator Object (long value) { return new Long (value); }
		public static implicit operator Object (float value) { return new Float (value); }
		public static implicit operator Object (double value) { return new Double (value); }
		public static implicit operator Object (string value) { return value == null ? null : new String (value); }

		public static explicit operator bool (Object value) { return ((Boolean) value).BooleanValue (); }
		public static explicit operator sbyte (Object value) { return ((Number) value).ByteValue (); }
		public static explicit operator char (Object value) { return ((Character) value).CharValue (); }
		public static explicit operator short (Object value) { return ((Number) value).ShortValue (); }
		public static explicit operator int (Object value) { return ((Number) value).IntValue (); }
		public static explicit operator long (Object value) { return ((Number) value).LongValue (); }
		public static explicit operator float (Object value) { return ((Number) value).FloatValue (); }
		public static explicit operator double (Object value) { return ((Number) value).DoubleValue (); }
		public static explicit operator string (Object value) { return value == null ? null : value.ToString (); }
	}

	public interface IComparable : IJavaObject
	{
		int CompareTo (Object o);
	}

	public interface IRunnable : IJavaObject
	{
		void Run ();
	}

	public interface ICharSequence : IJavaObject, IEnumerable<char>
	{
		char CharAt (int index);
		int Length ();
		ICharSequence SubSequenceFormatted (int start, int end);
		string ToString ();
	}

	public interface ICloneable : IJavaObject
	{
	}

	public sealed class Runnable : Object, IRunnable
	{
		readonly Action handler;

		public Runnable (Action handler)
		{
			this.handler = handler;
		}

		public void Run ()
		{
			if (handler != null)
				handler ();
		}
	}

	/// <summary>A Java class object: only the managed type behind it.</summary>
	public sealed class Class : Object
	{
		Class (System.Type type)
		{
			Type = type;
		}

		public System.Type Type { get; private set; }

		public string Name {
			get { return JNIEnv.GetJniName (Type).Replace ('/', '.'); }
		}

		public string SimpleName {
			get { return Type.Name; }
		}

		/// <summary>
		/// Each call gives a new Class, so two for one type are Equal but not the same object,
		/// while Java has one Class object per loaded class.
		/// </summary>
		public static Class FromType (System.Type type)
		{
			return new Class (type);
		}

		public override bool Equals (object obj)
		{
			var c = obj as Class;
			return c != null && c.Type == Type;
		}

		public override int GetHashCode ()
		{
			return Type.GetHashCode ();
		}

		public override string ToString ()
		{
			return "class " + Name;
		}
	}

	/// <summary>Base of the bound Java enums. A constant's name is its static field's name.</summary>
	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object, IComparable
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public string Name ()
		{
			return ToString ();
		}

		/// <summary>Position of the constant among the [Register]ed static properties of its class, in declaration order.</summary>
		public int Ordinal ()
		{
			int i = 0;
			foreach (var p in GetType ().GetProperties (BindingFlags.Static | BindingFlags.Public)) {
				if (p.PropertyType != GetType () || !p.IsDefined (typeof (RegisterAttribute), false))
					continue;
				if (ReferenceEquals (p.GetValue (null), this))
					return i;
				i++;
			}
			return -1;
		}

		public int CompareTo (Object o)
		{
			return Ordinal ().CompareTo (((Enum) o).Ordinal ());
		}
	}

	[Register ("java/lang/Thread", DoNotGenerateAcw = true)]
	public class Thread : Object, IRunnable
	{
		readonly IRunnable runnable;
		System.Threading.Thread thread;

		public Thread ()
		{
		}

		public Thread (IRunnable runnable)
		{
			this.runnable = runnable;
		}

		public Thread (Action action)
			: this (new Runnable (action))
		{
		}

		protected Thread (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public interface IUncaughtExceptionHandler : IJavaObject
		{
			void UncaughtException (Thread t, Throwable e);
		}

		/// <summary>
		/// Only stored: an exception leaving Run on the thread Start makes never reaches it and,
		/// like any unhandled .NET exception, ends the process, where Java would call this handler.
		/// </summary>
		public static IUncaughtExceptionHandler DefaultUncaughtExceptionHandler { get; set; }

		/// <summary>
		/// Null until set, where a Java thread gets a name such as Thread-0.
		/// </summary>
		public string Name { get; set; }

		public bool IsAlive {
			get { return thread != null && thread.IsAlive; }
		}

		public virtual void Run ()
		{
			if (runnable != null)
				runnable.Run ();
		}

		/// <summary>Runs Run on a .NET background thread.</summary>
		public virtual void Start ()
		{
			// A second call starts another thread, where Java throws IllegalThreadStateException.
			thread = new System.Threading.Thread (Run) { IsBackground = true };
			thread.Start ();
		}

		public virtual void Interrupt ()
		{
			if (thread != null)
				thread.Interrupt ();
		}

		public void Join ()
		{
			if (thread != null)
				thread.Join ();
		}

		public static void Sleep (long millis)
		{
			System.Threading.Thread.Sleep ((int) millis);
		}
	}

	/// <summary>Java's Throwable, which the bindings make a .NET exception as Mono.Android does.</summary>
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable, IJavaObjectHandle
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		IntPtr handle;
		readonly Throwable cause;

		public Throwable ()
		{
			handle = JniHandles.NewHandle ();
		}

		public Throwable (string message)
			: base (message)
		{
			handle = JniHandles.NewHandle ();
		}

		public Throwable (string message, Throwable cause)
			: base (message, cause)
		{
			handle = JniHandles.NewHandle ();
			this.cause = cause;
		}

		public Throwable (Throwable cause)
			: base (cause == null ? null : cause.ToString (), cause)
		{
			handle = JniHandles.NewHandle ();
			this.cause = cause;
		}

		public Throwable (IntPtr javaReference, JniHandleOwnership transfer)
		{
			SetHandle (javaReference, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		IntPtr IJavaObjectHandle.PeerHandle {
			get { return handle; }
		}

		public virtual JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected virtual System.Type ThresholdType {
			get { return typeof (Throwable); }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			if (handle != IntPtr.Zero && JniHandles.Peer (handle) == null)
				JniHandles.AddPeer (handle, this);
		}

		public virtual Throwable Cause {
			get { return cause; }
		}

		public virtual string LocalizedMessage {
			get { return Message; }
		}

		/// <summary>Prints the exception to standard error, as Java prints its stack trace.</summary>
		public virtual void PrintStackTrace ()
		{
			Console.Error.WriteLine (ToString ());
		}

		public static Throwable FromException (System.Exception e)
		{
			if (e == null)
				return null;
			var t = e as Throwable;
			// A .NET exception that is not a Throwable keeps only its message here; Mono.Android
			// instead wraps it in a JavaProxyThrowable that holds the original.
			return t ?? new Throwable (e.Message);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle != IntPtr.Zero)
				JniHandles.RemovePeer (handle, this);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		public Exception () { }
		public Exception (string message) : base (message) { }
		public Exception (string message, Throwable cause) : base (message, cause) { }
		public Exception (Throwable cause) : base (cause) { }
		public Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception
	{
		public RuntimeException () { }
		public RuntimeException (string message) : base (message) { }
		public RuntimeException (string message, Throwable cause) : base (message, cause) { }
		public RuntimeException (Throwable cause) : base (cause) { }
		public RuntimeException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException () { }
		public IllegalArgumentException (string message) : base (message) { }
		public IllegalArgumentException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public class IllegalStateException : RuntimeException
	{
		public IllegalStateException () { }
		public IllegalStateException (string message) : base (message) { }
		public IllegalStateException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public class NumberFormatException : IllegalArgumentException
	{
		public NumberFormatException () { }
		public NumberFormatException (string message) : base (message) { }
	}

	// Boxes

	public abstract class Number : Object
	{
		protected Number () { }
		protected Number (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract double DoubleValue ();
		public virtual sbyte ByteValue () { return (sbyte) LongValue (); }
		public virtual short ShortValue () { return (short) LongValue (); }
		public virtual int IntValue () { return (int) LongValue (); }
		public virtual long LongValue () { return (long) DoubleValue (); }
		public virtual float FloatValue () { return (float) DoubleValue (); }

		public override bool Equals (object obj)
		{
			var n = obj as Number;
			// NaN never equals itself and 0.0 equals -0.0 here, while Java's Double.equals
			// compares bit patterns and finds the opposite for both.
			return n != null && n.GetType () == GetType () && n.DoubleValue () == DoubleValue () && n.LongValue () == LongValue ();
		}

		public override int GetHashCode ()
		{
			return LongValue ().GetHashCode ();
		}
	}

	public sealed class Integer : Number, IComparable
	{
		public const int MaxValue = int.MaxValue;
		public const int MinValue = int.MinValue;

		readonly int value;

		public Integer (int value) { this.value = value; }

		public override int IntValue () { return value; }
		public override long LongValue () { return value; }
		public override double DoubleValue () { return value; }
		public int CompareTo (Object o) { return value.CompareTo (((Integer) o).value); }
		public override string ToString () { return value.ToString (CultureInfo.InvariantCulture); }

		/// <summary>
		/// Always a new box; Java's valueOf reuses cached boxes for -128 to 127.
		/// </summary>
		public static Integer ValueOf (int value) { return new Integer (value); }

		public static int ParseInt (string s) { return ParseInt (s, 10); }

		public static int ParseInt (string s, int radix)
		{
			try {
				// Convert.ToInt32 takes only radix 2, 8, 10 or 16, and outside base 10 reads two's
				// complement without a sign, so radix 16 gives -1 for "ffffffff" and fails on
				// "-ff"; Java takes radix 2 to 36, reads "-ff" as -255 and rejects "ffffffff". A
				// null string gives 0 here, not NumberFormatException.
				return Convert.ToInt32 (s, radix);
			} catch (System.Exception e) when (e is FormatException || e is ArgumentException || e is OverflowException) {
				throw new NumberFormatException ("For input string: \"" + s + "\"");
			}
		}

		public static string ToString (int value) { return value.ToString (CultureInfo.InvariantCulture); }
		public static string ToHexString (int value) { return value.ToString ("x"); }
		public static string ToBinaryString (int value) { return Convert.ToString (value, 2); }
	}

	public sealed class Long : Number, IComparable
	{
		readonly long value;

		public Long (long value) { this.value = value; }

		public override long LongValue () { return value; }
		public override double DoubleValue () { return value; }
		public int CompareTo (Object o) { return value.CompareTo (((Long) o).value); }
		public override string ToString () { return value.ToString (CultureInfo.InvariantCulture); }

		public static Long ValueOf (long value) { return new Long (value); }

		public static long ParseLong (string s) { return ParseLong (s, 10); }

		/// <summary>Java's parseLong: an optional sign, then digits of the radix.</summary>
		public static long ParseLong (string s, int radix)
		{
			if (string.IsNullOrEmpty (s) || radix < 2 || radix > 36)
				throw new NumberFormatException ("For input string: \"" + s + "\"");
			bool negative = s [0] == '-';
			int i = (s [0] == '-' || s [0] == '+') ? 1 : 0;
			if (i == s.Length)
				throw new NumberFormatException ("For input string: \"" + s + "\"");
			long result = 0;
			for (; i < s.Length; i++) {
				int d = Character.Digit (s [i], radix);
				if (d < 0)
					throw new NumberFormatException ("For input string: \"" + s + "\"");
				result = checked (result * radix + d);
			}
			return negative ? -result : result;
		}

		public static string ToString (long value) { return value.ToString (CultureInfo.InvariantCulture); }
		public static string ToHexString (long value) { return value.ToString ("x"); }
	}

	public sealed class Short : Number
	{
		readonly short value;

		public Short (short value) { this.value = value; }

		public override short ShortValue () { return value; }
		public override long LongValue () { return value; }
		public override double DoubleValue () { return value; }
		public override string ToString () { return value.ToString (CultureInfo.InvariantCulture); }
	}

	public sealed class Byte : Number
	{
		readonly sbyte value;

		public Byte (sbyte value) { this.value = value; }

		public override sbyte ByteValue () { return value; }
		public override long LongValue () { return value; }
		public override double DoubleValue () { return value; }
		public override string ToString () { return value.ToString (CultureInfo.InvariantCulture); }
	}

	public sealed class Float : Number
	{
		readonly float value;

		public Float (float value) { this.value = value; }

		public override float FloatValue () { return value; }
		public override double DoubleValue () { return value; }
		/// <summary>
		/// Prints 1 for 1.0f, while Java's toString always shows a fraction, as 1.0.
		/// </summary>
		public override string ToString () { return value.ToString (CultureInfo.InvariantCulture); }

		/// <summary>
		/// float.Parse throws FormatException, not NumberFormatException, and by default also
		/// accepts thousands separators such as 1,000, which Java rejects.
		/// </summary>
		public static float ParseFloat (string s) { return float.Parse (s, CultureInfo.InvariantCulture); }
	}

	public sealed class Double : Number
	{
		readonly double value;

		public Double (double value) { this.value = value; }

		public override double DoubleValue () { return value; }
		/// <summary>
		/// 1.0 prints as 1 here too, and as 1.0 in Java.
		/// </summary>
		public override string ToString () { return value.ToString (CultureInfo.InvariantCulture); }

		/// <summary>
		/// Throws FormatException, not NumberFormatException, on bad text and accepts thousands
		/// separators, as ParseFloat does.
		/// </summary>
		public static double ParseDouble (string s) { return double.Parse (s, CultureInfo.InvariantCulture); }
	}

	public sealed class Boolean : Object
	{
		public static readonly Boolean True = new Boolean (true);
		public static readonly Boolean False = new Boolean (false);

		readonly bool value;

		public Boolean (bool value) { this.value = value; }

		public bool BooleanValue () { return value; }
		public override string ToString () { return value ? "true" : "false"; }

		public override bool Equals (object obj)
		{
			var b = obj as Boolean;
			return b != null && b.value == value;
		}

		public override int GetHashCode () { return value.GetHashCode (); }

		public static Boolean ValueOf (bool value) { return value ? True : False; }
		public static bool ParseBoolean (string s) { return string.Equals (s, "true", StringComparison.OrdinalIgnoreCase); }
	}

	public sealed class Character : Object
	{
		readonly char value;

		public Character (char value) { this.value = value; }

		public char CharValue () { return value; }
		public override string ToString () { return value.ToString (); }

		public static int Digit (char c, int radix)
		{
			// Only ASCII digits and letters count; Java's Character.digit also reads other Unicode
			// digits, such as full-width ones.
			int d = c >= '0' && c <= '9' ? c - '0'
				: c >= 'a' && c <= 'z' ? c - 'a' + 10
				: c >= 'A' && c <= 'Z' ? c - 'A' + 10 : -1;
			return d >= 0 && d < radix ? d : -1;
		}

		public static bool IsDigit (char c) { return char.IsDigit (c); }
		public static bool IsLetter (char c) { return char.IsLetter (c); }
		// Added for part 007: TagParser turns hex digits into text this way.
		public static string ToString (char c) { return c.ToString (); }
	}

	/// <summary>java.lang.String: a .NET string.</summary>
	public sealed class String : Object, ICharSequence, IComparable
	{
		readonly string value;

		public String (string value)
		{
			this.value = value ?? "";
		}

		public char CharAt (int index) { return value [index]; }
		public int Length () { return value.Length; }
		public ICharSequence SubSequenceFormatted (int start, int end) { return new String (value.Substring (start, end - start)); }
		public int CompareTo (Object o) { return string.CompareOrdinal (value, o == null ? null : o.ToString ()); }
		public override string ToString () { return value; }

		public override bool Equals (object obj)
		{
			var s = obj as String;
			return s != null && s.value == value;
		}

		public override int GetHashCode () { return value.GetHashCode (); }

		public IEnumerator<char> GetEnumerator () { return value.GetEnumerator (); }
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator () { return value.GetEnumerator (); }

		/// <summary>Java's String.format for the usual conversions: %[flags][width][.precision](d s x X f c b n %).</summary>
		public static string Format (string format, params Object[] args)
		{
			var sb = new System.Text.StringBuilder ();
			int argi = 0;
			for (int i = 0; i < format.Length; i++) {
				char c = format [i];
				if (c != '%' || i + 1 >= format.Length) {
					sb.Append (c);
					continue;
				}
				int j = i + 1;
				string flags = "";
				while (j < format.Length && "-0+ ,#".IndexOf (format [j]) >= 0)
					flags += format [j++];
				int width = 0;
				while (j < format.Length && char.IsDigit (format [j]))
					width = width * 10 + (format [j++] - '0');
				int precision = -1;
				if (j < format.Length && format [j] == '.') {
					precision = 0;
					j++;
					while (j < format.Length && char.IsDigit (format [j]))
						precision = precision * 10 + (format [j++] - '0');
				}
				if (j >= format.Length) {
					sb.Append (format, i, format.Length - i);
					break;
				}
				char conv = format [j];
				i = j;
				if (conv == '%') { sb.Append ('%'); continue; }
				if (conv == 'n') { sb.Append ('\n'); continue; }
				// A missing argument prints as null, where Java throws
				// MissingFormatArgumentException.
				Object arg = argi < args.Length ? args [argi] : null;
				argi++;
				string text;
				switch (conv) {
				case 'd':
					text = arg == null ? "null" : ((Number) arg).LongValue ().ToString (flags.Contains (",") ? "#,0" : "0", CultureInfo.InvariantCulture);
					if (flags.Contains ("+") && !text.StartsWith ("-"))
						text = "+" + text;
					break;
				case 'x':
				case 'X':
					// A negative int is widened to long, so -1 gives ffffffffffffffff where Java
					// prints ffffffff.
					text = arg == null ? "null" : ((Number) arg).LongValue ().ToString (conv == 'x' ? "x" : "X");
					break;
				case 'f':
					text = arg == null ? "null" : ((Number) arg).DoubleValue ().ToString ("F" + (precision < 0 ? 6 : precision), CultureInfo.InvariantCulture);
					break;
				case 'b':
					text = arg == null ? "false" : (arg is Boolean ? arg.ToString () : "true");
					break;
				default:
					// Other letters such as e and g print the argument as text, where Java formats
					// or rejects them; %1$s reads 1 as a width and $ as the conversion, then
					// copies the s as plain text.
					text = arg == null ? "null" : arg.ToString ();
					if (precision >= 0 && text.Length > precision)
						text = text.Substring (0, precision);
					break;
				}
				if (conv == 'X' || conv == 'S')
					text = text.ToUpperInvariant ();
				if (text.Length < width) {
					if (flags.Contains ("-"))
						text = text.PadRight (width);
					else if (flags.Contains ("0") && "dxXf".IndexOf (conv) >= 0) {
						bool neg = text.StartsWith ("-") || text.StartsWith ("+");
						text = neg ? text [0] + text.Substring (1).PadLeft (width - 1, '0') : text.PadLeft (width, '0');
					} else
						text = text.PadLeft (width);
				}
				sb.Append (text);
			}
			return sb.ToString ();
		}
	}

	public sealed class StringBuilder : Object, ICharSequence
	{
		readonly System.Text.StringBuilder sb = new System.Text.StringBuilder ();

		public StringBuilder () { }
		public StringBuilder (string text) { sb.Append (text); }

		/// <summary>
		/// A null string adds nothing, as .NET's StringBuilder does; Java's append adds the text
		/// null.
		/// </summary>
		public StringBuilder Append (string text) { sb.Append (text); return this; }
		public StringBuilder Append (Object value) { sb.Append (value == null ? "null" : value.ToString ()); return this; }
		public char CharAt (int index) { return sb [index]; }
		public int Length () { return sb.Length; }
		public ICharSequence SubSequenceFormatted (int start, int end) { return new String (sb.ToString (start, end - start)); }
		// Added for part 007: Java's substring (begin inclusive, end exclusive).
		public string Substring (int start) { return sb.ToString (start, sb.Length - start); }
		public string Substring (int start, int end) { return sb.ToString (start, end - start); }
		public override string ToString () { return sb.ToString (); }
		public IEnumerator<char> GetEnumerator () { return sb.ToString ().GetEnumerator (); }
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator () { return GetEnumerator (); }
	}

	public static class JavaSystem
	{
		static readonly DateTime epoch = new DateTime (1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

		public static long CurrentTimeMillis ()
		{
			return (long) (DateTime.UtcNow - epoch).TotalMilliseconds;
		}

		public static long NanoTime ()
		{
			return System.Diagnostics.Stopwatch.GetTimestamp () * (1000000000L / System.Diagnostics.Stopwatch.Frequency);
		}

		public static string GetProperty (string key)
		{
			// Any other key, such as java.version, gives null, where Android returns values for
			// the standard properties.
			return key == "line.separator" ? "\n" : null;
		}
	}

	public static class Math
	{
		public static double Ceil (double a) { return System.Math.Ceiling (a); }
		public static double Floor (double a) { return System.Math.Floor (a); }
		public static long Round (double a) { return (long) System.Math.Floor (a + 0.5); }
		public static int Round (float a) { return (int) System.Math.Floor (a + 0.5f); }
		public static int Abs (int a) { return System.Math.Abs (a); }
		public static double Abs (double a) { return System.Math.Abs (a); }
		public static int Max (int a, int b) { return System.Math.Max (a, b); }
		public static int Min (int a, int b) { return System.Math.Min (a, b); }
		public static double Max (double a, double b) { return System.Math.Max (a, b); }
		public static double Min (double a, double b) { return System.Math.Min (a, b); }
		public static double Sqrt (double a) { return System.Math.Sqrt (a); }
		public static double Pow (double a, double b) { return System.Math.Pow (a, b); }
	}
}
