// Stands in for SQLite.Net-PCL's SQLite.Net namespace (SQLiteConnection, TableQuery, SQLiteException).
// Working replacement over Microsoft.Data.Sqlite: tables are made from the attributed classes, and rows are
// really inserted, replaced, updated, queried and deleted in the database file. The mapping is our own.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Microsoft.Data.Sqlite;
using SQLite.Net.Attributes;
using SQLite.Net.Interop;

namespace SQLite.Net
{
    /// <summary>
    /// SQLite.Net-PCL's SQLiteException also carries a Result code from the engine. This one holds
    /// only a message and, when one was caught, the inner Microsoft.Data.Sqlite exception.
    /// </summary>
    public class SQLiteException : Exception
    {
        public SQLiteException(string message, Exception inner = null) : base(message, inner)
        {
        }
    }

    /// <summary>
    /// How one class maps to one table: its stored properties, their column names and types, and the primary key.
    /// </summary>
    public class TableMapping
    {
        static readonly ConcurrentDictionary<Type, TableMapping> mappings = new ConcurrentDictionary<Type, TableMapping>();

        public class Column
        {
            public string Name { get; internal set; }
            public PropertyInfo Property { get; internal set; }
            public bool IsPrimaryKey { get; internal set; }
            public bool IsAutoIncrement { get; internal set; }
            public Type StoredType { get; internal set; }
        }

        public Type MappedType { get; private set; }
        public string TableName { get; private set; }
        public IReadOnlyList<Column> Columns { get; private set; }
        public Column PrimaryKey { get; private set; }

        public static TableMapping Get(Type type)
        {
            return mappings.GetOrAdd(type, t => new TableMapping(t));
        }

        TableMapping(Type type)
        {
            MappedType = type;
            TableName = type.GetCustomAttribute<TableAttribute>(true)?.Name ?? type.Name;
            var columns = new List<Column>();
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.GetIndexParameters().Length > 0 || !property.CanRead || !property.CanWrite)
                    continue;
                if (property.GetCustomAttributes(true).Any(a => a.GetType().Name == "IgnoreAttribute"))
                    continue;
                // SQLite.Net-PCL maps every public property not marked Ignore, and it throws
                // NotSupportedException for a type it cannot store. Here a property of such a type
                // is silently left out of the columns.
                var storedType = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                // Relationship properties (objects and lists, as SQLiteNetExtensions uses them) are not columns.
                if (SqlType(storedType) == null)
                    continue;
                var column = new Column
                {
                    Name = property.GetCustomAttribute<ColumnAttribute>(true)?.Name ?? property.Name,
                    Property = property,
                    IsPrimaryKey = property.GetCustomAttributes(true).Any(a => a is PrimaryKeyAttribute),
                    IsAutoIncrement = property.GetCustomAttributes(true).Any(a => a is AutoIncrementAttribute),
                    StoredType = storedType
                };
                columns.Add(column);
                if (column.IsPrimaryKey && PrimaryKey == null)
                    PrimaryKey = column;
            }
            Columns = columns;
        }

        internal static string SqlType(Type type)
        {
            if (type == typeof(string) || type == typeof(Guid) || type == typeof(char))
                return "text";
            if (type == typeof(byte[]))
                return "blob";
            if (type == typeof(double) || type == typeof(float) || type == typeof(decimal))
                return "float";
            if (type == typeof(DateTime) || type == typeof(DateTimeOffset) || type == typeof(TimeSpan))
                return "bigint";
            if (type.IsEnum || type == typeof(bool) || type == typeof(byte) || type == typeof(sbyte) || type == typeof(short) || type == typeof(ushort)
                || type == typeof(int) || type == typeof(uint) || type == typeof(long) || type == typeof(ulong))
                return "integer";
            return null;
        }

        /// <summary>
        /// Only the column type and the primary key and autoincrement markers are written.
        /// SQLite.Net-PCL also writes not null and collation clauses from its attributes, and its
        /// CreateTable adds indexes for Indexed and Unique; none of that happens here.
        /// </summary>
        internal string ColumnDefinition(Column column)
        {
            var definition = "\"" + column.Name + "\" " + SqlType(column.StoredType);
            if (column.IsPrimaryKey)
            {
                definition += " primary key";
                if (column.IsAutoIncrement)
                    definition += " autoincrement";
            }
            return definition;
        }

        public object CreateObject(SqliteDataReader reader, bool storeDateTimeAsTicks)
        {
            var item = Activator.CreateInstance(MappedType, true);
            for (int i = 0; i < reader.FieldCount; i++)
            {
                var name = reader.GetName(i);
                var column = Columns.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
                if (column == null)
                    continue;
                column.Property.SetValue(item, SQLiteConnection.FromStored(reader.GetValue(i), column.Property.PropertyType, storeDateTimeAsTicks));
            }
            return item;
        }
    }

    /// <summary>
    /// A query over all rows of one table. Enumerating it reads the rows; Where/OrderBy/FirstOrDefault/Count … are LINQ over them.
    /// </summary>
    public class TableQuery<T> : IEnumerable<T>
    {
        readonly SQLiteConnection connection;

        public TableQuery(SQLiteConnection connection)
        {
            this.connection = connection;
        }

        public SQLiteConnection Connection
        {
            get { return connection; }
        }

        /// <summary>
        /// Every enumeration reads the whole table. SQLite.Net-PCL's TableQuery has its own Where,
        /// OrderBy, Take and Count that become SQL; here those run in memory after all rows are
        /// loaded.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            var mapping = TableMapping.Get(typeof(T));
            return connection.Query<T>("select * from \"" + mapping.TableName + "\"").GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// One open database file. Calls are serialised on the connection, as with SQLiteOpenFlags.FullMutex.
    /// </summary>
    public class SQLiteConnection : IDisposable
    {
        readonly SqliteConnection connection;
        readonly object sync = new object();
        SqliteTransaction transaction;

        public SQLiteConnection(ISQLitePlatform sqlitePlatform, string databasePath, bool storeDateTimeAsTicks = true)
            : this(sqlitePlatform, databasePath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create, storeDateTimeAsTicks)
        {
        }

        public SQLiteConnection(ISQLitePlatform sqlitePlatform, string databasePath, SQLiteOpenFlags openFlags, bool storeDateTimeAsTicks = true)
        {
            // The platform is only stored. SQLite.Net-PCL makes its native calls through this
            // ISQLitePlatform, while here all database work goes through Microsoft.Data.Sqlite.
            Platform = sqlitePlatform;
            DatabasePath = databasePath;
            StoreDateTimeAsTicks = storeDateTimeAsTicks;
            var mode = (openFlags & SQLiteOpenFlags.Create) != 0 ? SqliteOpenMode.ReadWriteCreate
                : (openFlags & SQLiteOpenFlags.ReadWrite) != 0 ? SqliteOpenMode.ReadWrite : SqliteOpenMode.ReadOnly;
            var builder = new SqliteConnectionStringBuilder
            {
                DataSource = databasePath,
                Mode = mode,
                Cache = (openFlags & SQLiteOpenFlags.SharedCache) != 0 ? SqliteCacheMode.Shared : SqliteCacheMode.Default,
                Pooling = false
            };
            try
            {
                connection = new SqliteConnection(builder.ToString());
                connection.Open();
            }
            catch (SqliteException ex)
            {
                throw new SQLiteException("Could not open database file: " + databasePath, ex);
            }
        }

        public ISQLitePlatform Platform { get; private set; }
        public string DatabasePath { get; private set; }
        public bool StoreDateTimeAsTicks { get; private set; }
        public bool IsInTransaction
        {
            get { return transaction != null; }
        }

        #region tables

        public int CreateTable<T>()
        {
            return CreateTable(typeof(T));
        }

        /// <summary>
        /// Creates the table if it is missing; an existing table gets the columns it lacks.
        /// </summary>
        public int CreateTable(Type type)
        {
            var mapping = TableMapping.Get(type);
            var existing = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            lock (sync)
            {
                using (var command = NewCommand("pragma table_info(\"" + mapping.TableName + "\")", null))
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        existing.Add(reader.GetString(1));
                }
                if (existing.Count == 0)
                {
                    var sql = "create table if not exists \"" + mapping.TableName + "\"(" + string.Join(", ", mapping.Columns.Select(mapping.ColumnDefinition)) + ")";
                    return ExecuteLocked(sql, null);
                }
                foreach (var column in mapping.Columns.Where(c => !existing.Contains(c.Name)))
                {
                    ExecuteLocked("alter table \"" + mapping.TableName + "\" add column \"" + column.Name + "\" " + TableMapping.SqlType(column.StoredType), null);
                }
                return 0;
            }
        }

        public int DropTable<T>()
        {
            return Execute("drop table if exists \"" + TableMapping.Get(typeof(T)).TableName + "\"");
        }

        public TableMapping GetMapping(Type type)
        {
            return TableMapping.Get(type);
        }

        #endregion

        #region rows

        public int Insert(object obj)
        {
            return Insert(obj, "");
        }

        public int InsertOrReplace(object obj)
        {
            return Insert(obj, "or replace");
        }

        public int Insert(object obj, string extra)
        {
            if (obj == null)
                return 0;
            var mapping = TableMapping.Get(obj.GetType());
            var replacing = extra != null && extra.IndexOf("replace", StringComparison.OrdinalIgnoreCase) >= 0;
            // An auto-increment key is left to the engine on a plain insert, and also on a replace while it is still unset.
            var columns = mapping.Columns.Where(c => !(c.IsAutoIncrement && (!replacing || IsDefault(c.Property.GetValue(obj))))).ToList();
            var sql = "insert " + extra + " into \"" + mapping.TableName + "\"(" + string.Join(", ", columns.Select(c => "\"" + c.Name + "\""))
                + ") values (" + string.Join(", ", columns.Select(c => "?")) + ")";
            lock (sync)
            {
                var count = ExecuteLocked(sql, columns.Select(c => c.Property.GetValue(obj)).ToArray());
                var key = mapping.PrimaryKey;
                if (key != null && key.IsAutoIncrement && !columns.Contains(key))
                {
                    using (var command = NewCommand("select last_insert_rowid()", null))
                    {
                        var id = (long)command.ExecuteScalar();
                        key.Property.SetValue(obj, FromStored(id, key.Property.PropertyType, StoreDateTimeAsTicks));
                    }
                }
                return count;
            }
        }

        public int InsertAll(IEnumerable objects)
        {
            return RunInTransactionCounting(objects, Insert);
        }

        public int InsertOrReplaceAll(IEnumerable objects)
        {
            return RunInTransactionCounting(objects, InsertOrReplace);
        }

        public int Update(object obj)
        {
            if (obj == null)
                return 0;
            var mapping = TableMapping.Get(obj.GetType());
            var key = RequireKey(mapping);
            var columns = mapping.Columns.Where(c => c != key).ToList();
            if (columns.Count == 0)
                return 0;
            var sql = "update \"" + mapping.TableName + "\" set " + string.Join(", ", columns.Select(c => "\"" + c.Name + "\" = ?")) + " where \"" + key.Name + "\" = ?";
            var args = columns.Select(c => c.Property.GetValue(obj)).Concat(new[] { key.Property.GetValue(obj) }).ToArray();
            return Execute(sql, args);
        }

        public int UpdateAll(IEnumerable objects)
        {
            return RunInTransactionCounting(objects, Update);
        }

        public int Delete(object obj)
        {
            if (obj == null)
                return 0;
            var mapping = TableMapping.Get(obj.GetType());
            var key = RequireKey(mapping);
            return Execute("delete from \"" + mapping.TableName + "\" where \"" + key.Name + "\" = ?", key.Property.GetValue(obj));
        }

        public int Delete<T>(object primaryKey)
        {
            var mapping = TableMapping.Get(typeof(T));
            var key = RequireKey(mapping);
            return Execute("delete from \"" + mapping.TableName + "\" where \"" + key.Name + "\" = ?", primaryKey);
        }

        public int DeleteAll<T>()
        {
            return Execute("delete from \"" + TableMapping.Get(typeof(T)).TableName + "\"");
        }

        public T Find<T>(object primaryKey) where T : class
        {
            var mapping = TableMapping.Get(typeof(T));
            var key = RequireKey(mapping);
            return Query<T>("select * from \"" + mapping.TableName + "\" where \"" + key.Name + "\" = ?", primaryKey).FirstOrDefault();
        }

        /// <summary>
        /// Like Find, but a missing row throws.
        /// </summary>
        public T Get<T>(object primaryKey) where T : class
        {
            var item = Find<T>(primaryKey);
            if (item == null)
                throw new InvalidOperationException("Sequence contains no elements");
            return item;
        }

        public TableQuery<T> Table<T>()
        {
            return new TableQuery<T>(this);
        }

        #endregion

        #region SQL

        public int Execute(string query, params object[] args)
        {
            lock (sync)
            {
                return ExecuteLocked(query, args);
            }
        }

        public T ExecuteScalar<T>(string query, params object[] args)
        {
            lock (sync)
            {
                using (var command = NewCommand(query, args))
                {
                    var value = command.ExecuteScalar();
                    return (T)FromStored(value, typeof(T), StoreDateTimeAsTicks);
                }
            }
        }

        /// <summary>
        /// Runs the query and makes one T per row, matching result columns to T's columns by name.
        /// </summary>
        public List<T> Query<T>(string query, params object[] args)
        {
            return Query(TableMapping.Get(typeof(T)), query, args).Cast<T>().ToList();
        }

        public List<object> Query(TableMapping mapping, string query, params object[] args)
        {
            var result = new List<object>();
            lock (sync)
            {
                try
                {
                    using (var command = NewCommand(query, args))
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                            result.Add(mapping.CreateObject(reader, StoreDateTimeAsTicks));
                    }
                }
                catch (SqliteException ex)
                {
                    throw new SQLiteException(ex.Message, ex);
                }
            }
            return result;
        }

        #endregion

        #region transactions

        public void BeginTransaction()
        {
            lock (sync)
            {
                if (transaction != null)
                    throw new InvalidOperationException("Cannot begin a transaction while already in a transaction.");
                transaction = connection.BeginTransaction();
            }
        }

        public void Commit()
        {
            lock (sync)
            {
                transaction?.Commit();
                transaction?.Dispose();
                transaction = null;
            }
        }

        public void Rollback()
        {
            lock (sync)
            {
                transaction?.Rollback();
                transaction?.Dispose();
                transaction = null;
            }
        }

        /// <summary>
        /// Runs the action in one transaction; an exception rolls it back and is thrown on.
        /// </summary>
        public void RunInTransaction(Action action)
        {
            // A nested call joins the outer transaction without a savepoint, so its work is not
            // rolled back on its own. The exception reaches the outermost call, which rolls back
            // everything. SQLite.Net-PCL wraps each RunInTransaction in a savepoint instead.
            lock (sync)
            {
                var own = transaction == null;
                if (own)
                    BeginTransaction();
                try
                {
                    action();
                    if (own)
                        Commit();
                }
                catch
                {
                    if (own)
                        Rollback();
                    throw;
                }
            }
        }

        #endregion

        public void Close()
        {
            Dispose();
        }

        public void Dispose()
        {
            lock (sync)
            {
                transaction?.Dispose();
                transaction = null;
                connection.Dispose();
            }
        }

        #region private

        int RunInTransactionCounting(IEnumerable objects, Func<object, int> each)
        {
            var count = 0;
            if (objects == null)
                return 0;
            RunInTransaction(() =>
            {
                foreach (var obj in objects)
                    count += each(obj);
            });
            return count;
        }

        static TableMapping.Column RequireKey(TableMapping mapping)
        {
            if (mapping.PrimaryKey == null)
                throw new NotSupportedException("Cannot use this call on " + mapping.TableName + ": it has no PK");
            return mapping.PrimaryKey;
        }

        static bool IsDefault(object value)
        {
            return value == null || (value.GetType().IsValueType && value.Equals(Activator.CreateInstance(value.GetType())));
        }

        int ExecuteLocked(string query, object[] args)
        {
            try
            {
                using (var command = NewCommand(query, args))
                {
                    return command.ExecuteNonQuery();
                }
            }
            catch (SqliteException ex)
            {
                throw new SQLiteException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Makes a command; each '?' outside quotes becomes a numbered parameter bound to the next argument.
        /// </summary>
        SqliteCommand NewCommand(string query, object[] args)
        {
            var command = connection.CreateCommand();
            command.Transaction = transaction;
            var sql = new StringBuilder();
            var index = 0;
            char quote = '\0';
            foreach (var c in query)
            {
                if (quote != '\0')
                {
                    if (c == quote)
                        quote = '\0';
                    sql.Append(c);
                }
                else if (c == '\'' || c == '"')
                {
                    quote = c;
                    sql.Append(c);
                }
                else if (c == '?')
                {
                    index++;
                    sql.Append("@p" + index);
                }
                else
                {
                    sql.Append(c);
                }
            }
            command.CommandText = sql.ToString();
            for (int i = 0; i < index; i++)
            {
                var value = args != null && i < args.Length ? args[i] : null;
                command.Parameters.AddWithValue("@p" + (i + 1), ToStored(value));
            }
            return command;
        }

        object ToStored(object value)
        {
            switch (value)
            {
                case null:
                    return DBNull.Value;
                case DateTime dateTime:
                    return StoreDateTimeAsTicks ? (object)dateTime.Ticks : dateTime.ToString("yyyy-MM-dd HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture);
                case DateTimeOffset dateTimeOffset:
                    return dateTimeOffset.UtcTicks;
                case TimeSpan timeSpan:
                    return timeSpan.Ticks;
                case bool flag:
                    return flag ? 1 : 0;
                case Guid guid:
                    return guid.ToString();
                case Enum enumValue:
                    return Convert.ToInt64(enumValue);
                default:
                    return value;
            }
        }

        internal static object FromStored(object value, Type type, bool storeDateTimeAsTicks)
        {
            var underlying = Nullable.GetUnderlyingType(type);
            if (value == null || value is DBNull)
                return type.IsValueType && underlying == null ? Activator.CreateInstance(type) : null;
            var target = underlying ?? type;
            if (target == typeof(object) || target.IsInstanceOfType(value))
                return value;
            if (target == typeof(DateTime))
                return value is string text ? DateTime.Parse(text, System.Globalization.CultureInfo.InvariantCulture) : new DateTime(Convert.ToInt64(value));
            if (target == typeof(DateTimeOffset))
                return new DateTimeOffset(Convert.ToInt64(value), TimeSpan.Zero);
            if (target == typeof(TimeSpan))
                return new TimeSpan(Convert.ToInt64(value));
            if (target == typeof(Guid))
                return Guid.Parse(value.ToString());
            if (target == typeof(bool))
                return Convert.ToInt64(value) != 0;
            if (target.IsEnum)
                return Enum.ToObject(target, Convert.ToInt64(value));
            if (target == typeof(string))
                return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            return Convert.ChangeType(value, target, System.Globalization.CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
