// Stands in for Java.IO of Mono.Android (File, IOException, ByteArrayOutputStream) and the IsDataAvailable stream extension.
// Plain stand-in of the phone: a File is a path on this machine's disk (System.IO).
using System;
using System.Linq;
using Android.Runtime;

namespace Java.IO
{
	public class IOException : Java.Lang.Exception
	{
		public IOException () { }
		public IOException (string message) : base (message) { }
		public IOException (string message, Java.Lang.Throwable cause) : base (message, cause) { }
		public IOException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public class FileNotFoundException : IOException
	{
		public FileNotFoundException () { }
		public FileNotFoundException (string message) : base (message) { }
	}

	public class File : Java.Lang.Object
	{
		// Added for part 007: the path separator as Java names it.
		public static readonly string Separator = System.IO.Path.DirectorySeparatorChar.ToString ();

		readonly string path;

		public File (string pathname)
		{
			path = pathname ?? "";
		}

		public File (string parent, string child)
		{
			path = parent == null ? child : System.IO.Path.Combine (parent, child);
		}

		public File (File parent, string child)
			: this (parent == null ? null : parent.Path, child)
		{
		}

		public string Path { get { return path; } }
		public string AbsolutePath { get { return System.IO.Path.GetFullPath (path); } }
		/// <summary>
		/// Same as AbsolutePath in this stub; Java's canonical path also resolves symbolic links,
		/// which GetFullPath does not.
		/// </summary>
		public string CanonicalPath { get { return System.IO.Path.GetFullPath (path); } }
		public string Name { get { return System.IO.Path.GetFileName (path); } }
		public string Parent { get { return System.IO.Path.GetDirectoryName (path); } }
		public File ParentFile { get { string p = Parent; return p == null ? null : new File (p); } }
		public bool IsDirectory { get { return System.IO.Directory.Exists (path); } }
		public bool IsFile { get { return System.IO.File.Exists (path); } }

		public bool Exists () { return System.IO.File.Exists (path) || System.IO.Directory.Exists (path); }
		public long Length () { return System.IO.File.Exists (path) ? new System.IO.FileInfo (path).Length : 0; }

		public bool Mkdirs ()
		{
			if (System.IO.Directory.Exists (path))
				return false;
			System.IO.Directory.CreateDirectory (path);
			return true;
		}

		/// <summary>
		/// Unlike Java's mkdir, which creates only the last directory and fails when its parent is
		/// missing, this stub creates every missing parent through Mkdirs.
		/// </summary>
		public bool Mkdir () { return Mkdirs (); }

		public bool Delete ()
		{
			if (System.IO.File.Exists (path)) {
				System.IO.File.Delete (path);
				return true;
			}
			if (System.IO.Directory.Exists (path) && !System.IO.Directory.EnumerateFileSystemEntries (path).Any ()) {
				System.IO.Directory.Delete (path);
				return true;
			}
			return false;
		}

		public File[] ListFiles ()
		{
			if (!System.IO.Directory.Exists (path))
				return null;
			return System.IO.Directory.GetFileSystemEntries (path).Select (p => new File (p)).ToArray ();
		}

		public bool CreateNewFile ()
		{
			if (Exists ())
				return false;
			// A missing parent directory throws System.IO's DirectoryNotFoundException here, where
			// Java throws its IOException.
			System.IO.File.WriteAllBytes (path, new byte [0]);
			return true;
		}

		public override string ToString () { return path; }

		public override bool Equals (object obj)
		{
			var f = obj as File;
			return f != null && f.path == path;
		}

		public override int GetHashCode () { return path.GetHashCode (); }
	}

	[Register ("java/io/ByteArrayOutputStream", DoNotGenerateAcw = true)]
	public class ByteArrayOutputStream : Java.Lang.Object
	{
		readonly System.IO.MemoryStream buffer = new System.IO.MemoryStream ();

		public ByteArrayOutputStream () { }
		protected ByteArrayOutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public void Write (byte[] b, int off, int len) { buffer.Write (b, off, len); }
		public byte[] ToByteArray () { return buffer.ToArray (); }
		public int Size () { return (int) buffer.Length; }
		public void Reset () { buffer.SetLength (0); }
	}

	public static class StreamExtensions
	{
		/// <summary>True when a read would not wait: data is left in a seekable stream (a Java InputStream's available() &gt; 0).</summary>
		public static bool IsDataAvailable (this System.IO.Stream stream)
		{
			if (stream == null || !stream.CanRead)
				return false;
			if (stream.CanSeek)
				return stream.Position < stream.Length;
			var ns = stream as System.Net.Sockets.NetworkStream;
			return ns != null && ns.DataAvailable;
		}
	}
}
