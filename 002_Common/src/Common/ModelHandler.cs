/*
 * Converts between ADO.NET tables and lists of plain objects by matching column names to public
 * property names. The DataSet and DataTable overloads of FillModel narrow the input down to one
 * table and copy each row into a new T. FillDataSet and FillDataTable go the other way: they build
 * the table's columns from T's properties through CreateData and fill one row per object. Null or
 * empty input gives null from FillModel and FillDataSet, but FillDataTable gives an empty table
 * that still has its columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Common
{
    /// <summary>
    /// 数据集与实体对象互转
    /// </summary>
    public static class ModelHandler
    {
        #region DataSet --> Model

        /// <summary>
        /// list对象转换(默认数据集第一个表)
        /// </summary>
        public static List<T> FillModel<T>(DataSet ds) where T : new()
        {
            // Callers get null, never an empty list, for a null data set, a data set with no
            // tables, or an empty first table.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return null;
            return FillModel<T>(ds.Tables[0]);
        }

        /// <summary>
        /// list对象转换(index指定数据集指定表)
        /// </summary>
        public static List<T> FillModel<T>(DataSet ds, int index) where T : new()
        {
            // An index past the last table returns null instead of throwing.
            if (ds == null || ds.Tables.Count <= index || ds.Tables[index].Rows.Count == 0)
                return null;
            return FillModel<T>(ds.Tables[index]);
        }

        /// <summary>
        /// list对象转换
        /// </summary>
        public static List<T> FillModel<T>(DataTable dt) where T : new()
        {
            if (dt == null || dt.Rows.Count == 0) return null;

            //定义集合
            var ts = new List<T>();

            foreach (DataRow dr in dt.Rows)
            {
                var s = new T();
                for (var i = 0; i < dr.Table.Columns.Count; i++)
                {
                    // Matching uses the exact, case-sensitive property name. Columns with no
                    // matching public property are ignored, and DBNull cells leave the property at
                    // its default value.
                    var p = s.GetType().GetProperty(dr.Table.Columns[i].ColumnName);
                    // The cell value is assigned as it is, so the property must accept the
                    // column's type; a string column mapped to an int property throws
                    // ArgumentException.
                    if (p != null && dr[i] != DBNull.Value)
                        p.SetValue(s, dr[i], null);
                }

                ts.Add(s);
            }
            return ts;
        }

        /// <summary>
        /// 数据行转换
        /// </summary>
        public static T FillModel<T>(DataRow dr) where T : new()
        {
            if (dr == null) return default(T);

            var s = new T();
            for (var i = 0; i < dr.Table.Columns.Count; i++)
            {
                var p = s.GetType().GetProperty(dr.Table.Columns[i].ColumnName);
                if (p != null && dr[i] != DBNull.Value)
                    p.SetValue(s, dr[i], null);
            }
            return s;
        }
        #endregion

        #region Model --> DataSet

        /// <summary>
        /// 数据集
        /// </summary>
        public static DataSet FillDataSet<T>(List<T> modelList) where T : new()
        {
            if (modelList == null || modelList.Count == 0) return null;

            return new DataSet
            {
                Tables = { FillDataTable(modelList) }
            };
        }

        /// <summary>
        /// 数据表
        /// </summary>
        public static DataTable FillDataTable<T>(List<T> modelList) where T : new()
        {
            // default(T) only drives type inference, and the columns come from typeof(T) alone. A
            // null or empty list therefore still returns a table with the full schema.
            var tb = CreateData(default(T));

            if (modelList == null || modelList.Count == 0) return tb;

            foreach (T model in modelList)
            {
                DataRow tbRow = tb.NewRow();
                foreach (PropertyInfo info in typeof(T).GetProperties())
                {
                    var type = info.PropertyType;
                    var value = info.GetValue(model, null);
                    // Both branches store DBNull for a null value, whether or not the property is
                    // Nullable<>.
                    if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>) && value == null)
                        tbRow[info.Name] = DBNull.Value;
                    else
                        tbRow[info.Name] = info.GetValue(model, null) ?? DBNull.Value;
                }
                tb.Rows.Add(tbRow);
            }
            return tb;
        }

        public static DataTable FillDataTable<T>(T model) where T : new()
        {
            var tb = CreateData(model);

            // A null model gives the schema with no rows.
            if (model == null) return tb;

            DataRow tbRow = tb.NewRow();
            foreach (PropertyInfo info in typeof(T).GetProperties())
                tbRow[info.Name] = info.GetValue(model, null) ?? DBNull.Value;
            tb.Rows.Add(tbRow);
            return tb;
        }

        /// <summary>
        /// 根据实体创建表
        /// </summary>
        private static DataTable CreateData<T>(T model) where T : new()
        {
            var tb = new DataTable(typeof(T).Name);
            foreach (PropertyInfo info in typeof(T).GetProperties())
            {
                var type = info.PropertyType;
                // 判断该属性是否是 Nullable<>的； 获取可为 null 者为类型参数的类型
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
                    type = type.GetGenericArguments()[0];
                // A Nullable<T> property gets a column of the underlying type. For example, an
                // int? Age property becomes an Age column of type Int32 that still accepts DBNull.
                tb.Columns.Add(new DataColumn(info.Name, type));
            }

            return tb;
        }

        #endregion
    }
}
