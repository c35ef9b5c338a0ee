// Stands in for SQLiteNetExtensions (namespace SQLiteNetExtensions.Extensions): a working replacement of the calls the app
// makes — reading rows with their OneToOne/OneToMany children, writing a row with its children, deleting with children.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using SQLite.Net;
using SQLiteNetExtensions.Attributes;

namespace SQLiteNetExtensions.Extensions
{
    public static class ReadOperations
    {
        public static List<T> GetAllWithChildren<T>(this SQLiteConnection conn, Expression<Func<T, bool>> filter = null, bool recursive = false) where T : class
        {
            IEnumerable<T> rows = conn.Table<T>();
            if (filter != null)
            {
                rows = rows.Where(filter.Compile());
            }
            var list = rows.ToList();
            foreach (var row in list)
            {
                GetChildren(conn, row, recursive, 0);
            }
            return list;
        }

        public static T GetWithChildren<T>(this SQLiteConnection conn, object primaryKey, bool recursive = false) where T : class
        {
            var row = conn.Find<T>(primaryKey);
            if (row != null)
            {
                GetChildren(conn, row, recursive, 0);
            }
            return row;
        }

        public static void GetChildren<T>(this SQLiteConnection conn, T element, bool recursive = false)
        {
            GetChildren(conn, element, recursive, 0);
        }

        static void GetChildren(SQLiteConnection conn, object element, bool recursive, int depth)
        {
            // A recursive read stops after a few levels so that two-way relationships end.
            if (element == null || depth > 3)
            {
                return;
            }
            var mapping = TableMapping.Get(element.GetType());
            // Only OneToOne and OneToMany properties are filled here, whereas SQLite-Net
            // Extensions also loads ManyToOne, ManyToMany and TextBlob properties.
            foreach (var property in element.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var oneToOne = property.GetCustomAttribute<OneToOneAttribute>(true);
                var oneToMany = property.GetCustomAttribute<OneToManyAttribute>(true);
                if (oneToOne != null && property.CanWrite)
                {
                    // The key is read only from the property named by the attribute's ForeignKey,
                    // so a OneToOne without that name always gets a null child here; the library
                    // also finds the key through ForeignKey attributes on either side of the
                    // relationship.
                    var keyProperty = Relations.Property(element.GetType(), oneToOne.ForeignKey);
                    var key = keyProperty?.GetValue(element);
                    object child = null;
                    if (key != null)
                    {
                        var childMapping = TableMapping.Get(property.PropertyType);
                        child = childMapping.PrimaryKey == null ? null : conn.Query(childMapping,
                            "select * from \"" + childMapping.TableName + "\" where \"" + childMapping.PrimaryKey.Name + "\" = ?", key).FirstOrDefault();
                    }
                    property.SetValue(element, child);
                    if (recursive)
                    {
                        GetChildren(conn, child, true, depth + 1);
                    }
                }
                else if (oneToMany != null && property.CanWrite && mapping.PrimaryKey != null)
                {
                    var itemType = Relations.ItemType(property.PropertyType);
                    var childMapping = TableMapping.Get(itemType);
                    var keyColumn = childMapping.Columns.FirstOrDefault(c => string.Equals(c.Name, oneToMany.InverseForeignKey, StringComparison.OrdinalIgnoreCase));
                    var children = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(itemType));
                    if (keyColumn != null)
                    {
                        var key = mapping.PrimaryKey.Property.GetValue(element);
                        foreach (var child in conn.Query(childMapping, "select * from \"" + childMapping.TableName + "\" where \"" + keyColumn.Name + "\" = ?", key))
                        {
                            children.Add(child);
                            if (recursive)
                            {
                                GetChildren(conn, child, true, depth + 1);
                            }
                        }
                    }
                    property.SetValue(element, children);
                }
            }
        }
    }

    public static class WriteOperations
    {
        /// <summary>Updates the row, then stores its OneToMany children with their foreign key set to the row's key.</summary>
        public static void UpdateWithChildren(this SQLiteConnection conn, object element)
        {
            conn.Update(element);
            var mapping = TableMapping.Get(element.GetType());
            foreach (var property in element.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var oneToMany = property.GetCustomAttribute<OneToManyAttribute>(true);
                if (oneToMany == null || mapping.PrimaryKey == null)
                {
                    continue;
                }
                var children = property.GetValue(element) as IEnumerable;
                if (children == null)
                {
                    continue;
                }
                var key = mapping.PrimaryKey.Property.GetValue(element);
                foreach (var child in children)
                {
                    var keyProperty = Relations.Property(child.GetType(), oneToMany.InverseForeignKey);
                    if (keyProperty != null && keyProperty.CanWrite)
                    {
                        keyProperty.SetValue(child, Convert.ChangeType(key, Nullable.GetUnderlyingType(keyProperty.PropertyType) ?? keyProperty.PropertyType));
                    }
                    // Each child row is written whole with InsertOrReplace here, while the
                    // library's UpdateWithChildren only updates the children's foreign key columns
                    // and does not insert them.
                    conn.InsertOrReplace(child);
                }
            }
        }

        /// <summary>Deletes the row; with recursive, also the rows of its OneToMany lists and OneToOne properties.</summary>
        public static void Delete(this SQLiteConnection conn, object element, bool recursive)
        {
            if (recursive)
            {
                foreach (var property in element.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    // Every OneToMany and OneToOne child is deleted here, whatever the attribute's
                    // cascade setting; the library cascades only through relationships marked
                    // CascadeDelete.
                    if (property.GetCustomAttribute<OneToManyAttribute>(true) != null && property.GetValue(element) is IEnumerable children)
                    {
                        foreach (var child in children.Cast<object>().ToList())
                        {
                            conn.Delete(child, true);
                        }
                    }
                    else if (property.GetCustomAttribute<OneToOneAttribute>(true) != null)
                    {
                        var child = property.GetValue(element);
                        if (child != null)
                        {
                            conn.Delete(child, true);
                        }
                    }
                }
            }
            conn.Delete(element);
        }
    }

    static class Relations
    {
        internal static PropertyInfo Property(Type type, string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        internal static Type ItemType(Type listType)
        {
            if (listType.IsArray)
            {
                return listType.GetElementType();
            }
            return listType.GetGenericArguments().FirstOrDefault() ?? typeof(object);
        }
    }
}
