/*
 * Maps between table rows and record objects by matching property names to column names, and
 * builds the SQL for selects, inserts and updates around that match. SelectSql decides whether a
 * string is a whole statement or a where condition, and ToObjects copies result columns into new
 * records. Insert and Update both call Columns. Columns reads the table's column list from an
 * empty select and collects each matching property as a '@name', value pair for
 * base_db.dbFunction. Insert takes the generated key from a 'returning' clause and writes it back
 * into the record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text.RegularExpressions;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表的行与 o_X 记录之间的映射：o_X 的属性名即表的列名。
    /// PostgreSQL 把未加引号的列名折成小写，所以列名与属性名不分大小写对应（DataTable 的列按名称查找时本就不分大小写）
    /// </summary>
    public static class db_Mapper
    {
        /// <summary>
        /// 整条 select 语句照原样执行；否则是条件，查表 tableName 中满足它的行（空条件查全部）
        /// </summary>
        public static string SelectSql(string tableName, string strCond)
        {
            // Text that starts with 'select' followed by whitespace, in any case and after
            // optional leading spaces, runs as is. For example, '  SELECT * from x' is kept whole,
            // while 'selected=1' is a condition. Null counts as an empty condition.
            if (Regex.IsMatch(strCond ?? "", @"^\s*select\s", RegexOptions.IgnoreCase))
            {
                return strCond;
            }
            // A null or blank condition gives 'select * from T'; anything else gives 'select *
            // from T where cond'.
            return "select * from " + tableName + ((strCond ?? "").Trim() == "" ? "" : " where " + strCond);
        }

        /// <summary>
        /// 每行一个 T：与列同名的属性取该列的值，空值保留属性的默认值
        /// </summary>
        public static T[] ToObjects<T>(DataTable dt) where T : new()
        {
            // One slot per row, so an empty table gives an empty array.
            T[] objs = new T[dt.Rows.Count];
            for (int i = 0; i < objs.Length; i++)
            {
                objs[i] = new T();
                foreach (PropertyInfo p in typeof(T).GetProperties())
                {
                    // Read-only properties, properties with no same-named column, and null cells
                    // are skipped. Those properties keep whatever the parameterless constructor
                    // set.
                    if (!p.CanWrite || !dt.Columns.Contains(p.Name) || dt.Rows[i][p.Name] == DBNull.Value)
                    {
                        continue;
                    }
                    object v = dt.Rows[i][p.Name];
                    // Enum properties take the raw value through Enum.ToObject, and nullable
                    // properties are converted to their underlying type; for example, an int?
                    // property is filled with Convert.ChangeType(v, typeof(int)). A value that
                    // cannot be converted throws and ends the whole mapping.
                    p.SetValue(objs[i], p.PropertyType.IsEnum ? Enum.ToObject(p.PropertyType, v) : Convert.ChangeType(v, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType));
                }
            }
            return objs;
        }

        /// <summary>
        /// 新增一行：写入与表的列同名的属性（键列除外，由数据库生成），把新键值写回记录并返回它
        /// </summary>
        public static int Insert(string tableName, string keyName, object o)
        {
            List<object> nameValues = new List<object>();
            string strCols = "", strValues = "";
            foreach (PropertyInfo p in Columns(tableName, keyName, o, nameValues))
            {
                // Column names and parameter names are built in the same order. For example,
                // properties 名称 and 有效 give '名称, 有效' and '@名称, @有效'.
                strCols += (strCols == "" ? "" : ", ") + p.Name;
                strValues += (strValues == "" ? "" : ", ") + "@" + p.Name;
            }
            // The 'returning keyName' clause makes ExecuteScalar yield the key the database
            // generated.
            int intKey = Convert.ToInt32(base_db.dbFunction.ExecuteScalar(
                "insert into " + tableName + " (" + strCols + ") values (" + strValues + ") returning " + keyName, nameValues.ToArray()));
            // The record needs a property named exactly keyName (GetProperty matches case here)
            // whose type accepts an int. Otherwise this throws after the row has already been
            // inserted.
            o.GetType().GetProperty(keyName).SetValue(o, intKey);
            return intKey;
        }

        /// <summary>
        /// 按键值改一行：写入与表的列同名的全部属性，返回改动的行数
        /// </summary>
        public static int Update(string tableName, string keyName, object o)
        {
            List<object> nameValues = new List<object>();
            string strSet = "";
            foreach (PropertyInfo p in Columns(tableName, keyName, o, nameValues))
            {
                // Builds text such as '名称=@名称, 有效=@有效'; Columns has already left the key out.
                strSet += (strSet == "" ? "" : ", ") + p.Name + "=@" + p.Name;
            }
            // The key pair goes last, after every column pair. Its value comes from the record's
            // keyName property, which must exist under that exact name.
            nameValues.Add("@" + keyName);
            nameValues.Add(o.GetType().GetProperty(keyName).GetValue(o));
            return base_db.dbFunction.ExecuteSQL("update " + tableName + " set " + strSet + " where " + keyName + "=@" + keyName, nameValues.ToArray());
        }

        /// <summary>
        /// 记录中与表的列同名的属性（键列除外），其参数名与值依次加进 nameValues
        /// </summary>
        private static List<PropertyInfo> Columns(string tableName, string keyName, object o, List<object> nameValues)
        {
            // 'where 1=0' returns no rows but the full column list, which is what properties are
            // matched against. This is one database round trip per Insert or Update.
            DataTable dt = base_db.dbFunction.GetDataTable("select * from " + tableName + " where 1=0");
            List<PropertyInfo> cols = new List<PropertyInfo>();
            foreach (PropertyInfo p in o.GetType().GetProperties())
            {
                // Skips write-only properties, properties with no column, and the key in any
                // letter case, so the key is never inserted or set.
                if (!p.CanRead || !dt.Columns.Contains(p.Name) || string.Equals(p.Name, keyName, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                object v = p.GetValue(o);
                cols.Add(p);
                nameValues.Add("@" + p.Name);
                // Enums are sent as their int value; every other value, null included, is sent as
                // read.
                nameValues.Add(v is Enum ? Convert.ToInt32(v) : v);
            }
            return cols;
        }
    }
}
