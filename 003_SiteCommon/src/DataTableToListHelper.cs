/*
 * Maps each row of a DataTable to a new T by matching public property names to column names,
 * returning one object per row in row order. Values are converted by reflection according to the
 * property's type. Properties with no matching column, no setter, or a DBNull cell keep whatever
 * T's constructor gave them.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace SiteCommon
{
    public class DataTableToListHelper
    {
        public static List<T> ConvertToList<T>(DataTable dt) where T : class,new()
        {
            // 定义集合
            List<T> ts = new List<T>();

            // 获得此模型的类型
            Type type = typeof(T);
            // 获得此模型的公共属性
            PropertyInfo[] propertys = type.GetProperties();
            string tempName = string.Empty;
            // An empty table yields an empty list, not null.
            foreach (DataRow dr in dt.Rows)
            {
                T t = new T();


                foreach (PropertyInfo pi in propertys)
                {
                    tempName = pi.Name;  // 检查DataTable是否包含此列

                    if (dt.Columns.Contains(tempName))
                    {
                        // 判断此属性是否有Setter


                        if (!pi.CanWrite) continue;

                        object value = dr[tempName];
                        // Skipping DBNull leaves a nullable property null and a value-type
                        // property at its default.
                        if (value == DBNull.Value) continue;

                        if (pi.PropertyType == typeof(string))
                        {
                            pi.SetValue(t, value.ToString(), null);
                        }
                        else if (pi.PropertyType == typeof(int) || pi.PropertyType == typeof(int?))
                        {
                            // Cells go through ToString and int.Parse, so a decimal cell of 5
                            // becomes 5 but 5.5 throws FormatException; int? is covered because
                            // SetValue takes the boxed int.
                            pi.SetValue(t, int.Parse(value.ToString()), null);
                        }
                        else if (pi.PropertyType == typeof(DateTime?) || pi.PropertyType == typeof(DateTime))
                        {
                            // DateTime cells are unboxed directly; cells of other types are parsed
                            // from their text.
                            pi.SetValue(t, value is DateTime ? (DateTime)value : DateTime.Parse(value.ToString()), null);
                        }
                        else if (pi.PropertyType == typeof(float))
                        {
                            // float.Parse and double.Parse use the current culture, so a text cell
                            // like "1.5" depends on the server's decimal separator.
                            pi.SetValue(t, float.Parse(value.ToString()), null);
                        }
                        else if (pi.PropertyType == typeof(double))
                        {
                            pi.SetValue(t, double.Parse(value.ToString()), null);
                        }
                        else
                        {
                            // Any other type is assigned as-is, so the cell's runtime type must
                            // fit the property, such as a bool cell for a bool property; otherwise
                            // SetValue throws ArgumentException.
                            pi.SetValue(t, value, null);
                        }
                    }
                }
                ts.Add(t);
            }
            return ts;
        }
    }
}
