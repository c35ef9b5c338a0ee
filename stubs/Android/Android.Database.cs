// Stand-in for Mono.Android's Android.Database and Android.Database.Sqlite (cursors, observers, the SQLite helper
// that 007's credential-sharing provider uses). Working replacement over Microsoft.Data.Sqlite: tables are made,
// rows stored, queried and deleted for real in a database file under the app's data folder.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Microsoft.Data.Sqlite;

namespace Android.Database
{
	public interface ICursor : Android.Runtime.IJavaObject, IDisposable
	{
		int Count { get; }
		int Position { get; }
		string[] GetColumnNames();
		int GetColumnIndex(string columnName);
		bool MoveToFirst();
		bool MoveToNext();
		bool MoveToPosition(int position);
		string GetString(int columnIndex);
		int GetInt(int columnIndex);
		long GetLong(int columnIndex);
		void Close();
		void SetNotificationUri(ContentResolver cr, Android.Net.Uri notifyUri);
	}

	/// <summary>A cursor over rows read into memory.</summary>
	public class MatrixCursor : Java.Lang.Object, ICursor
	{
		readonly string[] columns;
		readonly List<object[]> rows = new List<object[]>();
		public MatrixCursor(string[] columnNames) { columns = columnNames; }
		public void AddRow(object[] columnValues) => rows.Add(columnValues);
		public int Count => rows.Count;
		public int Position { get; private set; } = -1;
		public string[] GetColumnNames() => columns;
		public int GetColumnIndex(string columnName) => Array.IndexOf(columns, columnName);
		public bool MoveToFirst() => MoveToPosition(0);
		public bool MoveToNext() => MoveToPosition(Position + 1);
		/// <summary>
		/// A negative position is kept as given in this stub, while Android's cursor sets it to -1.
		/// Both return false for any position outside the rows.
		/// </summary>
		public bool MoveToPosition(int position) { Position = Math.Min(position, rows.Count); return position >= 0 && position < rows.Count; }
		public string GetString(int columnIndex) => rows[Position][columnIndex]?.ToString();
		public int GetInt(int columnIndex) => Convert.ToInt32(rows[Position][columnIndex]);
		public long GetLong(int columnIndex) => Convert.ToInt64(rows[Position][columnIndex]);
		public void Close() { }
		public void SetNotificationUri(ContentResolver cr, Android.Net.Uri notifyUri) { }
	}

	public class ContentObserver : Java.Lang.Object
	{
		public ContentObserver(Android.OS.Handler handler) { }
		public virtual void OnChange(bool selfChange) { }
	}

	public abstract class DataSetObserver : Java.Lang.Object
	{
		public virtual void OnChanged() { }
		public virtual void OnInvalidated() { }
	}

	public class SQLException : Java.Lang.RuntimeException
	{
		public SQLException() { }
		public SQLException(string message) : base(message) { }
	}
}

namespace Android.Database.Sqlite
{
	public enum Conflict { None = 0, Rollback = 1, Abort = 2, Fail = 3, Ignore = 4, Replace = 5 }

	public partial class SQLiteDatabase : Java.Lang.Object
	{
		readonly SqliteConnection connection;
		internal SQLiteDatabase(string path)
		{
			System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
			connection = new SqliteConnection("Data Source=" + path);
			connection.Open();
		}
		public int Version
		{
			get { using (var c = connection.CreateCommand()) { c.CommandText = "PRAGMA user_version"; return Convert.ToInt32(c.ExecuteScalar()); } }
			set { using (var c = connection.CreateCommand()) { c.CommandText = "PRAGMA user_version = " + value; c.ExecuteNonQuery(); } }
		}
		public void ExecSQL(string sql) { using (var c = connection.CreateCommand()) { c.CommandText = sql; c.ExecuteNonQuery(); } }
		/// <summary>
		/// A failed insert throws here. Android's Insert catches the SQLException and returns -1.
		/// This stub also ignores nullColumnHack and binds every value as a string, where Android
		/// binds each value with its own type.
		/// </summary>
		public long Insert(string table, string nullColumnHack, ContentValues values) => InsertWithOnConflict(table, nullColumnHack, values, Conflict.None);
		public long InsertWithOnConflict(string table, string nullColumnHack, ContentValues values, Conflict conflictAlgorithm)
		{
			var keys = values.KeySet().ToList();
			using (var c = connection.CreateCommand())
			{
				var or = conflictAlgorithm == Conflict.None ? "" : " OR " + conflictAlgorithm.ToString().ToUpperInvariant();
				c.CommandText = "INSERT" + or + " INTO " + table + " (" + string.Join(",", keys) + ") VALUES (" + string.Join(",", keys.Select((k, i) => "$p" + i)) + "); SELECT last_insert_rowid();";
				for (int i = 0; i < keys.Count; i++) c.Parameters.AddWithValue("$p" + i, (object)values.GetAsString(keys[i]) ?? DBNull.Value);
				return Convert.ToInt64(c.ExecuteScalar());
			}
		}
		public int Delete(string table, string whereClause, string[] whereArgs)
		{
			using (var c = connection.CreateCommand())
			{
				c.CommandText = "DELETE FROM " + table + (string.IsNullOrEmpty(whereClause) ? "" : " WHERE " + Numbered(whereClause, c, whereArgs));
				return c.ExecuteNonQuery();
			}
		}
		public int Update(string table, ContentValues values, string whereClause, string[] whereArgs)
		{
			var keys = values.KeySet().ToList();
			using (var c = connection.CreateCommand())
			{
				c.CommandText = "UPDATE " + table + " SET " + string.Join(",", keys.Select((k, i) => k + "=$v" + i)) + (string.IsNullOrEmpty(whereClause) ? "" : " WHERE " + Numbered(whereClause, c, whereArgs));
				for (int i = 0; i < keys.Count; i++) c.Parameters.AddWithValue("$v" + i, (object)values.GetAsString(keys[i]) ?? DBNull.Value);
				return c.ExecuteNonQuery();
			}
		}
		/// <summary>Runs a query whose '?' marks take the given arguments as parameters.</summary>
		public Android.Database.ICursor RawQuery(string sql, string[] selectionArgs)
		{
			using (var c = connection.CreateCommand())
			{
				c.CommandText = Numbered(sql, c, selectionArgs);
				using (var r = c.ExecuteReader())
				{
					var cursor = new Android.Database.MatrixCursor(Enumerable.Range(0, r.FieldCount).Select(r.GetName).ToArray());
					while (r.Read())
					{
						var row = new object[r.FieldCount];
						r.GetValues(row);
						cursor.AddRow(row.Select(v => v == DBNull.Value ? null : v).ToArray());
					}
					return cursor;
				}
			}
		}
		static string Numbered(string sql, SqliteCommand c, string[] args)
		{
			int i = 0;
			var text = new System.Text.StringBuilder();
			foreach (var ch in sql)
			{
				if (ch == '?') { var name = "$a" + i; c.Parameters.AddWithValue(name, (object)args?[i] ?? DBNull.Value); text.Append(name); i++; }
				else text.Append(ch);
			}
			return text.ToString();
		}
		public void Close() => connection.Close();
		public bool IsOpen => connection.State == System.Data.ConnectionState.Open;
	}

	public abstract class SQLiteOpenHelper : Java.Lang.Object
	{
		readonly Context context;
		readonly string name;
		readonly int version;
		SQLiteDatabase db;
		protected SQLiteOpenHelper(Context context, string name, SQLiteDatabase.ICursorFactory factory, int version) { this.context = context; this.name = name; this.version = version; }
		public abstract void OnCreate(SQLiteDatabase db);
		public abstract void OnUpgrade(SQLiteDatabase db, int oldVersion, int newVersion);
		public virtual void OnOpen(SQLiteDatabase db) { }
		public SQLiteDatabase WritableDatabase => Open();
		public SQLiteDatabase ReadableDatabase => Open();
		public string DatabaseName => name;
		SQLiteDatabase Open()
		{
			if (db != null) return db;
			db = new SQLiteDatabase((context ?? Android.App.Application.Context).GetDatabasePath(name).AbsolutePath);
			var old = db.Version;
			// A stored version above the requested one is simply overwritten here. Android calls
			// onDowngrade instead, which throws by default. Android also runs creation and upgrade
			// inside a transaction, which this stub does not.
			if (old == 0) OnCreate(db); else if (old < version) OnUpgrade(db, old, version);
			db.Version = version;
			OnOpen(db);
			return db;
		}
		public void Close() { db?.Close(); db = null; }
	}

	public partial class SQLiteDatabase
	{
		public interface ICursorFactory : Android.Runtime.IJavaObject { }
	}

	/// <summary>Builds a SELECT over one table from a projection, selection and sort order.</summary>
	public class SQLiteQueryBuilder : Java.Lang.Object
	{
		public string Tables { get; set; }
		IDictionary<string, string> projectionMap;
		public void SetProjectionMap(IDictionary<string, string> columnMap) { projectionMap = columnMap; }
		public void AppendWhere(string inWhere) { where = (where ?? "") + inWhere; }
		string where;
		public Android.Database.ICursor Query(SQLiteDatabase db, string[] projectionIn, string selection, string[] selectionArgs, string groupBy, string having, string sortOrder)
		{
			// An unmapped column passes through unchanged here, where Android throws. A null
			// projection gives "*" even when a projection map is set, where Android selects the
			// map's values.
			var cols = projectionIn == null || projectionIn.Length == 0 ? "*" : string.Join(",", projectionIn.Select(p => projectionMap != null && projectionMap.TryGetValue(p, out var m) ? m : p));
			var conditions = new[] { where, selection }.Where(s => !string.IsNullOrEmpty(s)).Select(s => "(" + s + ")").ToList();
			var sql = "SELECT " + cols + " FROM " + Tables + (conditions.Count > 0 ? " WHERE " + string.Join(" AND ", conditions) : "")
				+ (string.IsNullOrEmpty(groupBy) ? "" : " GROUP BY " + groupBy) + (string.IsNullOrEmpty(having) ? "" : " HAVING " + having)
				+ (string.IsNullOrEmpty(sortOrder) ? "" : " ORDER BY " + sortOrder);
			return db.RawQuery(sql, selectionArgs);
		}
	}
}
