using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace ALRITRA.ClassLibrary
{
    /// <summary>
    /// 类型转化
    /// </summary>
    public static class TypeParse
    {
        /// <summary>
        /// string转Bool
        /// </summary>
        /// <param name="defaultValue">转失败时返回默认值</param>
        /// <returns></returns>
        public static bool ToBool(this object aim, bool defaultValue = false)
        {
            // bool.TryParse accepts only "True" or "False" in any letter case, with surrounding
            // white space allowed, so "1", "yes" or "on" give defaultValue.
            if (aim == null)
            {
                return defaultValue;
            }
            else
            {
                bool result = defaultValue;
                if (bool.TryParse(aim.ToString(), out result))
                {
                    return result;
                }
                return defaultValue;
            }
        }
        /// <summary>
        /// string转Int
        /// </summary>
        /// <param name="defaultValue">转失败时返回默认值</param>
        /// <returns></returns>

        public static int ToInt(this object aim, int defaultValue = 0)
        {
            if (aim == null)
            {
                return defaultValue;
            }
            else
            {
                int result = defaultValue;
                string aimString = aim.ToString();
                if (aimString.Contains("."))
                {
                    return Convert.ToInt32((aimString).ToDouble(0d));
                }
                else if (int.TryParse(aimString, out result))
                {
                    return result;
                }
                // Reached for text that int.TryParse rejects under NumberStyles.Integer, such as
                // "abc", "1,000" or a number beyond the int range.
                return defaultValue;
            }
        }
        /// <summary>
        /// string转int?
        /// </summary>
        /// <param name="defaultValue">转失败时返回默认值</param>
        /// <returns></returns>

        public static int? ToInt_(this object aim, int? defaultValue = null)
        {
            if (aim == null)
            {
                return defaultValue;
            }
            else
            {
                int result = 0;
                string aimString = aim.ToString();
                // Same dotted-text path as ToInt: "3.5" gives 4, and unparseable dotted text gives
                // 0, not null. Other unparseable text returns defaultValue, which is null unless
                // the caller passes one.
                if (aimString.Contains("."))
                {
                    return Convert.ToInt32((aimString).ToDouble(0d));
                }
                else if (int.TryParse(aimString, out result))
                {
                    return result;
                }
                return defaultValue;
            }
        }
        /// <summary>
        /// string转Long
        /// </summary>
        /// <param name="defaultValue">转失败时返回默认值</param>
        /// <returns></returns>
        public static long ToLong(this object aim, long defaultValue = 0)
        {
            if (aim == null)
            {
                return defaultValue;
            }
            else
            {
                long result = defaultValue;
                string aimString = aim.ToString();
                // As in ToInt, dotted text is parsed as a double and rounded by Convert.ToInt64,
                // so "7.5" gives 8 and "6.5" gives 6.
                if (aimString.Contains("."))
                {
                    return Convert.ToInt64((aimString).ToDouble(0d));
                }
                else if (long.TryParse(aimString, out result))
                {
                    return result;
                }
                return defaultValue;
            }
        }
        /// <summary>
        /// string转Long
        /// </summary>
        /// <param name="defaultValue">转失败时返回默认值</param>
        /// <returns></returns>

        public static long? ToLong_(this object aim, long? defaultValue = null)
        {
            if (aim == null)
            {
                return defaultValue;
            }
            else
            {
                long result = 0;
                string aimString = aim.ToString();
                // The dotted path always returns a value, 0 when parsing fails, so only text
                // without a dot can produce defaultValue here.
                if (aimString.Contains("."))
                {
                    return Convert.ToInt64((aimString).ToDouble(0d));
                }
                else if (long.TryParse(aimString, out result))
                {
                    return result;
                }
                return defaultValue;
            }
        }
        /// <summary>
        /// string转double
        /// </summary>
        /// <param name="defaultValue">转失败时返回默认值</param>
        /// <returns></returns>

        public static double ToDouble(this object aim, double defaultValue = 0)
        {
            if (aim == null)
            {
                return defaultValue;
            }
            else
            {
                double result = defaultValue;
                // double.TryParse uses the current culture's number format and accepts exponents
                // and thousands separators, e.g. "1e3" gives 1000.
                if (double.TryParse(aim.ToString(), out result))
                {
                    return result;
                }
                return defaultValue;
            }
        }
        /// <summary>
        /// string转double?
        /// </summary>
        /// <param name="defaultValue">转失败时返回默认值</param>
        /// <returns></returns>

        public static double? ToDouble_(this object aim, double? defaultValue = null)
        {
            if (aim == null)
            {
                return defaultValue;
            }
            else
            {
                double result = 0;
                // A failed parse returns defaultValue, which is null unless the caller passes one.
                if (double.TryParse(aim.ToString(), out result))
                {
                    return result;
                }
                return defaultValue;
            }
        }

        /// <summary>
        /// 转double并保留小数点位数
        /// </summary>
        /// <param name="digits">保留的小数点位数</param>
        /// <param name="defaultValue">保留失败时返回默认值</param>
        /// <returns></returns>
        public static double ToDouble(this object aim, int digits, double defaultValue = 0)
        {
            if (aim == null)
            {
                // A null input returns defaultValue as it is, without the rounding that
                // unparseable text receives.
                return defaultValue;
            }
            else
            {
                // Unparseable text becomes defaultValue and is then rounded. Math.Round rounds half
                // to even, so 0.125 rounded to 2 digits gives 0.12. digits must be within 0..15,
                // otherwise Math.Round throws.
                var value = Math.Round(aim.ToDouble(defaultValue), digits);
                return value;
            }
        }
        /// <summary>
        /// 转double并保留小数点位数
        /// </summary>
        /// <param name="digits">保留的小数点位数</param>
        /// <param name="defaultValue">保留失败时返回默认值</param>
        /// <returns></returns>
        public static double? ToDouble_(this object aim, int digits, double? defaultValue = null)
        {
            if (aim == null)
            {
                // Null input returns defaultValue unrounded.
                return defaultValue;
            }
            else
            {
                // As in the non-nullable overload, unparseable text yields defaultValue, rounded
                // when it has a value.
                var value = aim.ToDouble_(defaultValue);
                return value.HasValue ? Math.Round(value.Value, digits) : value;
            }
        }

        /// <summary>
        /// string转decimal
        /// </summary>
        /// <param name="aim">字符串</param>
        /// <param name="digits">保留小数点位数</param>
        /// <param name="defaultValue">转失败时返回默认值</param>
        /// <returns></returns>
        public static decimal ToDecimal(this string aim, int digits = 2, decimal defaultValue = 0)
        {
            // decimal.TryParse uses the current culture, and the parsed value is rounded half to
            // even, so with digits 2 "1.005" gives 1.00 and "1.015" gives 1.02.
            // Math.Round(decimal, int) throws when digits is outside 0..28. The defaultValue path
            // is not rounded.
            if (aim == null)
            {
                return defaultValue;
            }
            else
            {
                decimal result = defaultValue;
                if (decimal.TryParse(aim.ToString(), out result))
                {
                    return Math.Round(result, digits);
                }
                return defaultValue;
            }
        }

        /// <summary>
        /// object转string
        /// </summary>
        /// <param name="defaultValue">为null时返回默认值</param>
        /// <returns></returns>
        public static string To_String(this object aim, string defaultValue = "")
        {
            // Only null maps to defaultValue; an empty or white-space string is returned as it is,
            // and other objects give whatever their ToString produces.
            if (aim == null)
            {
                return defaultValue;
            }
            return aim.ToString();
        }
        /// <summary>
        /// string转DateTime
        /// </summary>
        /// <param name="aim">字符串</param>
        /// <param name="defaultValue">转失败时返回默认值</param>
        /// <returns></returns>
        public static DateTime ToDateTime(this object aim, DateTime defaultValue)
        {
            if (aim == null)
            {
                return defaultValue;
            }
            else
            {
                DateTime result = defaultValue;
                // DateTime.TryParse follows the current culture, so an all-numeric date with
                // slashes is read month-first or day-first depending on that culture.
                if (DateTime.TryParse(aim.ToString(), out result))
                {
                    return result;
                }
                return defaultValue;
            }
        }
        /// <summary>
        /// T is constrained only to struct, so Enum.TryParse throws ArgumentException when T is not
        /// an enum type. The parse is case-sensitive and accepts member names, comma-separated flag
        /// lists and numeric strings; a numeric string succeeds even when no member has that value,
        /// e.g. "99" gives (T)99.
        /// </summary>
        public static T ToEnum<T>(this string aim, T defaultValue) where T : struct
        {
            if (aim == null)
            {
                return defaultValue;
            }
            else
            {
                T result = defaultValue;
                if (Enum.TryParse(aim, out result))
                {
                    return result;
                }
                return defaultValue;
            }
        }

        /// <summary>
        /// 将集合类转换成DataTable
        /// </summary>
        /// <param name="list">集合</param>
        /// <returns></returns>
        public static DataTable ToDataTable<T>(this IEnumerable<T> aim)
        {
            IEnumerable<T> collection = aim;
            var dt = new DataTable();
            Type t = typeof(T);
            PropertyInfo[] pis = null;

            // Columns come from the first item's runtime type, not from T, so for an interface or
            // base-class T the table shows the concrete type's public properties, and later items
            // must be of a type declaring those properties or GetValue throws. An empty collection
            // returns a table with no columns and no rows; a null item throws at GetType.
            foreach (T item in collection)
            {
                if (dt.Columns.Count == 0)
                {
                    pis = item.GetType().GetProperties();
                    foreach (PropertyInfo pi in pis)
                    {
                        Type columnType = pi.PropertyType;
                        // A DataColumn cannot take a Nullable<T> type, so an int? property becomes
                        // an int column, and its nulls are stored as DBNull below.
                        if ((columnType.IsGenericType) && (columnType.GetGenericTypeDefinition() == typeof(Nullable<>)))
                        {
                            columnType = columnType.GetGenericArguments()[0];
                        }

                        dt.Columns.Add(pi.Name, columnType);
                    }
                }

                DataRow dr = dt.NewRow();
                foreach (PropertyInfo pi in pis)
                {
                    // Null values become DBNull.Value because a DataRow rejects null for
                    // value-typed columns.
                    dr[pi.Name] = pi.GetValue(item, null) == null ? DBNull.Value : pi.GetValue(item, null);
                }
                dt.Rows.Add(dr);
            }
            // AcceptChanges marks every added row Unchanged, so the returned table reports no
            // pending changes.
            dt.AcceptChanges();

            return dt;
        }
        /// <summary>
        /// Properties of T are matched to columns by name, and cell values are assigned without
        /// conversion, so a string column cannot fill an int property and SetValue throws.
        /// </summary>
        public static List<T> ToList<T>(this DataTable aim) where T : class, new()
        {
            var list = new List<T>();

            Type type = typeof(T);
            var tpiList = new List<PropertyInfo>();
            foreach (PropertyInfo tpi in type.GetProperties())
            {
                // Properties with no same-named column keep what new T() gave them; a matching
                // property without a setter makes SetValue throw.
                if (aim.Columns.IndexOf(tpi.Name) != -1)
                    tpiList.Add(tpi);
            }
            foreach (DataRow row in aim.Rows)
            {
                var t = new T();

                foreach (PropertyInfo tpi in tpiList)
                {
                    // DBNull cells are skipped, leaving the property at its constructed value
                    // instead of failing on a null assignment to a value type.
                    if (row[tpi.Name] != DBNull.Value)
                        tpi.SetValue(t, row[tpi.Name], null);
                }

                list.Add(t);
            }

            return list;
        }

        /// <summary>  
        /// 获取分页数据  
        /// </summary>  
        /// <typeparam name="T"></typeparam>  
        /// <param name="pageIndex"></param>  
        /// <param name="pageSize"></param>  
        /// <param name="totalCount">总条数</param>  
        /// <returns></returns>  
        public static IQueryable<T> ListPage<T>(this IQueryable<T> aim, int pageIndex, int pageSize, ref int totalCount)
        {
            // Count runs the query separately before paging. pageIndex is zero-based, so pageIndex
            // 2 with pageSize 10 skips 20 rows and takes rows 21 to 30; the returned query runs
            // only when enumerated.
            totalCount = aim.Count();
            return aim.Skip(pageIndex * pageSize).Take(pageSize);
        }
        /// <summary>  
        /// 获取分页数据  
        /// </summary>  
        /// <typeparam name="T"></typeparam>  
        /// <param name="pageIndex"></param>  
        /// <param name="pageSize"></param>  
        /// <param name="totalCount">总条数</param>  
        /// <returns></returns>  
        public static IEnumerable<T> ListPage<T>(this IEnumerable<T> aim, int pageIndex, int pageSize, ref int totalCount)
        {
            // Count enumerates the whole source unless it is a collection, and the lazy Skip/Take
            // enumerates it again when the result is read.
            totalCount = aim.Count();
            return aim.Skip(pageIndex * pageSize).Take(pageSize);
        }
        /// <summary>  
        /// 集合分页返回
        /// </summary>  
        /// <typeparam name="T"></typeparam>  
        /// <param name="pageIndex"></param>  
        /// <param name="pageSize"></param>  
        /// <param name="totalCount">总条数</param>  
        /// <returns></returns>  
        public static DataTable GetPagedTable(this DataTable aim, int pageIndex, int pageSize, ref int totalCount)
        {
            totalCount = aim.Rows.Count;
            // Copy followed by Clear gives an empty table with the same columns and constraints,
            // so an out-of-range page still returns the schema.
            DataTable newdt = aim.Copy();
            newdt.Clear();
            // Rows are zero-based and rowend is exclusive. With 25 rows and pageSize 10, pageIndex
            // 1 copies rows 10 to 19, pageIndex 2 copies 20 to 24 after rowend is capped from 30
            // to 25, and pageIndex 3 starts at 30 and returns an empty table.
            var rowbegin = pageIndex * pageSize;
            var rowend = (pageIndex + 1) * pageSize;

            if (rowbegin >= aim.Rows.Count)
                return newdt;

            if (rowend > aim.Rows.Count)
                rowend = aim.Rows.Count;
            for (int i = rowbegin; i <= rowend - 1; i++)
            {
                DataRow newdr = newdt.NewRow();
                DataRow dr = aim.Rows[i];
                foreach (DataColumn column in aim.Columns)
                {
                    // Values are copied column by column into a row of the new table because a
                    // DataRow belongs to one table; the new rows stay in the Added state.
                    newdr[column.ColumnName] = dr[column.ColumnName];
                }
                newdt.Rows.Add(newdr);
            }
            return newdt;
        }

        /// <summary>
        /// SQL Or表达式
        /// </summary>
        public static Expression<Func<T, bool>> Or<T>(this Expression<Func<T, bool>> aim, Expression<Func<T, bool>> expr)
        {
            // Expression.Invoke applies the second lambda to the first lambda's parameter, so both
            // bodies read the same argument. Expression.Or is the non-short-circuit |, so both
            // sides are evaluated when the result is compiled and run.
            var invokedExpr = Expression.Invoke(expr, aim.Parameters);
            return Expression.Lambda<Func<T, bool>>
                  (Expression.Or(aim.Body, invokedExpr), aim.Parameters);
        }
        /// <summary>
        /// SQL and表达式
        /// </summary>
        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> aim, Expression<Func<T, bool>> expr)
        {
            // Same construction with the non-short-circuit &: combining x => x.A with x => x.B
            // gives x => x.A & Invoke(x => x.B, x).
            var invokedExpr = Expression.Invoke(expr, aim.Parameters);
            return Expression.Lambda<Func<T, bool>>
                  (Expression.And(aim.Body, invokedExpr), aim.Parameters);
        }

        /// <summary>
        /// DateTime转换为时间戳
        /// </summary>
        /// <returns></returns>
        public static long ToTimestamp(this DateTime aim)
        {
            // Delegates to DateTimeHelper, which decides the timestamp's scale and reference
            // point.
            return DateTimeHelper.ConvertTimestamp(aim);
        }
        /// <summary>
        /// 时间戳转换为DateTime
        /// </summary>
        /// <returns></returns>
        public static DateTime ToDateTime(this long aim)
        {
            return DateTimeHelper.ConvertDateTime(aim);
        }
        /// <summary>
        /// 时间戳转换成格式化时间
        /// </summary>
        /// <param name="format">清参考value.ToDate().ToString(format)</param>
        /// <returns></returns>
        public static string ToTimeFormat(this long aim, string format = "")
        {
            // This call binds to the ToDateTime(long) overload. With the default empty format,
            // DateTime.ToString uses the current culture's general "G" pattern.
            return ToDateTime(aim).ToString(format);
        }
        /// <summary>
        /// 判断是否为null
        /// </summary>
        /// <returns></returns>
        public static bool IsNull(this object aim)
        {
            // Returns true only for null; a string held in an object-typed variable binds to this
            // overload, so an empty string gives false here.
            if (aim == null)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 判断集合是否为null或空
        /// </summary>
        /// <returns></returns>
        public static bool IsNull<T>(this IEnumerable<T> aim)
        {
            if (aim == null)
            {
                return true;
            }
            // Count() walks the whole sequence unless it implements ICollection<T>; any element at
            // all gives false.
            if (aim.Count() == 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 判断字符串是否为null或空
        /// </summary>
        /// <returns></returns>
        public static bool IsNull(this string aim)
        {
            // For expressions typed as string this overload wins over the object and
            // IEnumerable<char> ones, and white-space-only text such as "  " counts as null.
            return string.IsNullOrWhiteSpace(aim);
        }

        /// <summary>
        /// StringHelper does all of the conversion here and in the wrappers below; the Des
        /// attribute only carries descriptive text.
        /// </summary>
        [Des("半角化处理", "半角化处理")]
        public static string ConvertSemiangle(this string aim)
        {
            return StringHelper.ConvertSemiangle(aim);
        }
        [Des("全角化处理", "全角化处理")]
        public static string ConvertHolomorph(this string aim)
        {
            return StringHelper.ConvertHolomorph(aim);
        }

        /// <summary>
        /// 清理HTML标签
        /// </summary>
        /// <param name="Htmlstring"></param>
        /// <returns></returns>
        [Des("清理html标签", "清理html标签")]
        public static string ConvertText(this string aim)
        {
            return StringHelper.ConvertText(aim);
        }

        /// <summary>
        /// 过滤左右空格和全角半角空格
        /// </summary>
        /// <param name="Htmlstring"></param>
        /// <returns></returns>
        [Des("过滤左右空格和全角半角空格", "http://blog.example/p/1.html")]
        public static string FilterSpace(this string aim)
        {
            return StringHelper.FilterSpace(aim);
        }
        /// <summary>
        /// 清理HTML标签
        /// </summary>
        /// <param name="content">字符串</param>
        /// <param name="retainHtml">保留语义的html(p,br,strong)</param>
        /// <param name="filterStyle">过滤style标签</param>
        /// <param name="filterScript">过滤script标签</param>
        /// <returns></returns>
        [Des("html格式化,过滤不良html", "保留p,br,storng;过滤style和script")]
        public static string ConvertHtmlCode(this string aim)
        {
            return StringHelper.ConvertHtmlCode(aim);
        }


        /// <summary>
        /// 格式化Html字符串 p标签
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        [Des("格式化富文本", "格式化富文本")]
        public static string ConvertHtmlFormat(this string aim)
        {
            return StringHelper.ConvertHtmlFormat(aim);
        }

        /// <summary>
        /// 是否包含在内
        /// </summary>
        /// <param name="str">比较的字符串</param>
        /// <param name="IsCaseSensitive">区分大小写</param>
        /// <param name="arr">组字符串</param>
        /// <returns></returns>
        [Des("判断字符串是否包含在内", "判断字符串是否包含在内")]
        public static bool IsContains(this string aim, bool IsCaseSensitive = false, params string[] arr)
        {
            // Because the optional flag comes before the params array, callers who pass items
            // positionally must give the flag first, e.g. s.IsContains(false, "a", "b"), which
            // makes arr hold "a" and "b".
            return StringHelper.IsContains(aim, IsCaseSensitive, arr);
        }

        /// <summary>
        /// 对字符串进行MD5 Hash加密，返回加密后的16进制字符串。
        /// </summary>
        /// <param name="sourceString"></param>
        /// <returns></returns>
        [Des("md5加密", "md5加密")]
        public static string GetMD5Hash(this string aim)
        {
            return StringHelper.GetMD5Hash(aim);
        }
        [Des("sha1加密", "sha1加密")]
        public static string GetSHA1Hash(this string aim)
        {
            return StringHelper.GetSHA1Hash(aim);
        }
        /// <summary>
        /// 截取指定长度（超过部分用省略字符...）
        /// </summary>
        /// <param name="content">内容</param>
        /// <param name="startIndex">开始截取的位置</param>
        /// <param name="length">要截取的满度，超过部分用省略字符串</param>
        /// <param name="ellipsis">是否加省略号，默认是加</param>
        /// <returns></returns>
        [Des("截字符串", "截字符串")]
        public static string CutString(this string aim, int startIndex, int? length = null, bool ellipsis = false)
        {
            // s.CutString(5) binds here with length null, while s.CutString(5, true) binds to the
            // (int, bool) overload below because true cannot become an int?.
            return StringHelper.CutString(aim, startIndex, length, ellipsis);
        }
        /// <summary>
        /// 截取指定长度
        /// </summary>
        /// <param name="length">总长度</param>
        /// <param name="ellipsis">是否加省略号，默认是加</param>
        [Des("截字符串", "截字符串")]
        public static string CutString(this string aim, int length, bool ellipsis)
        {
            return StringHelper.CutString(aim, length, ellipsis);
        }


    }
}
