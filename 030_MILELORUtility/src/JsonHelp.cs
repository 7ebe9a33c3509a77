/*
 * Moves data between JSON text, DataTables and typed lists, using Newtonsoft.Json for JSON and
 * reflection over public instance properties for tables. ToDataTable turns each property into a
 * column; DataTableChangeList matches columns back to properties by name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using Newtonsoft.Json;

namespace MILELOR.Utility
{
    /// <summary>
    /// JSON与DataTable转换(Newtonsoft.Json)
    /// </summary>
    public static class JsonHelp
    {
        public static T ToObject<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        public static string ToString<T>(T obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        /// <summary>
        /// DataTable转为JSON数组(每行一个对象)
        /// </summary>
        public static string ToJson(DataTable dt)
        {
            return JsonConvert.SerializeObject(dt);
        }

        /// <summary>
        /// 列表转为DataTable:列名与顺序取T的公共属性,可空类型取其基础类型,null存为DBNull
        /// </summary>
        public static DataTable ToDataTable<T>(List<T> list)
        {
            PropertyInfo[] props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            DataTable dt = new DataTable(typeof(T).Name);
            foreach (PropertyInfo p in props)
            {
                // Nullable types are unwrapped because a DataColumn cannot be of type Nullable<T>;
                // an int? Age property becomes an Int32 column.
                dt.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            }
            // A null list still yields the empty table with all columns.
            if (list != null)
            {
                foreach (T item in list)
                {
                    DataRow row = dt.NewRow();
                    foreach (PropertyInfo p in props)
                    {
                        // A DataRow cell cannot hold null, so a null property value is stored as
                        // DBNull.
                        row[p.Name] = p.GetValue(item, null) ?? DBNull.Value;
                    }
                    dt.Rows.Add(row);
                }
            }
            return dt;
        }

        /// <summary>
        /// DataTable转为列表:按列名(不分大小写)给同名可写属性赋值,DBNull取默认值
        /// </summary>
        public static List<T> DataTableChangeList<T>(DataTable dt) where T : new()
        {
            List<T> list = new List<T>();
            if (dt == null) return list;
            foreach (DataRow row in dt.Rows)
            {
                T item = new T();
                foreach (PropertyInfo p in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    // IndexOf falls back to a case-insensitive match, so column AGE fills property
                    // Age; unmatched, read-only and DBNull cases leave the property at its initial
                    // value.
                    int i = dt.Columns.IndexOf(p.Name);
                    if (i < 0 || !p.CanWrite || row[i] is DBNull) continue;
                    Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    object v = row[i];
                    if (!type.IsInstanceOfType(v))
                    {
                        // An Int32 2 becomes the enum member with value 2, string properties get
                        // the value's ToString text, and an Int64 5 becomes int 5 through
                        // Convert.ChangeType, which throws when no conversion exists.
                        v = type.IsEnum ? Enum.ToObject(type, v) : type == typeof(string) ? v.ToString() : Convert.ChangeType(v, type, CultureInfo.InvariantCulture);
                    }
                    p.SetValue(item, v, null);
                }
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// 当前Unix时间戳(秒)
        /// </summary>
        public static string GetTimeStamp()
        {
            // The cast drops fractional seconds rather than rounding.
            return ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds).ToString();
        }
    }
}
