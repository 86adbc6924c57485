using System;
using System.Linq;

namespace SelveNo.Tools
{
    /// <summary>
    /// 类型转换
    /// </summary>
    public class TypeParse
    {

        /// <summary>
        /// 判断是否为int
        /// </summary>
        /// <param name="expression">表达式</param>
        /// <returns></returns>
        public static bool IsNumeric(object expression)
        {
            return expression != null && IsNumeric(expression.ToString());
        }

        /// <summary>
        /// 判断是否为int
        /// </summary>
        /// <param name="expression">表达式</param>
        /// <returns></returns>
        public static bool IsNumeric(string expression)
        {
            int numResult;
            return int.TryParse(expression, out numResult);
        }

        /// <summary>
        /// 判断是否为double
        /// </summary>
        /// <param name="expression">表达式</param>
        /// <returns></returns>
        public static bool IsDouble(object expression)
        {
            double numResult;
            return double.TryParse(expression.ToString(), out numResult);
        }

        /// <summary>
        /// 转化string为bool
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="defValue"></param>
        /// <returns></returns>
        public static bool StrToBool(object expression, bool defValue = false)
        {
            return expression != null
                       ? StrToBool(expression.ToString(), defValue)
                       : defValue;
        }

        /// <summary>
        /// 将布尔类型的数据转换为int型数据，0为false，1为true
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int BoolToInt(object obj)
        {
            return Convert.ToBoolean(obj) ? 1 : 0;
        }
        /// <summary>
        /// 转化string为bool
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="defValue"></param>
        /// <returns></returns>
        public static bool StrToBool(string expression, bool defValue)
        {
            if (string.IsNullOrEmpty(expression)) return defValue;
            bool result;
            return Boolean.TryParse(expression, out result) ? result : defValue;
        }

        /// <summary>
        /// 转化string为int
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="defValue"></param>
        /// <returns></returns>
        public static int StrToInt(object expression, int defValue = 0)
        {
            return expression != null
                       ? StrToInt(expression.ToString(), defValue)
                       : defValue;
        }

        /// <summary>
        /// 转化string为int
        /// </summary>
        /// <param name="str"></param>
        /// <param name="defValue"></param>
        /// <returns></returns>
        public static int StrToInt(string str, int defValue = 0)
        {
            if (string.IsNullOrEmpty(str)) return defValue;
            int result;
            return Int32.TryParse(str, out result) ? result : defValue;
        }

        /// <summary>
        /// 转化string为float
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="defValue"></param>
        /// <returns></returns>
        public static float StrToFloat(object strValue, float defValue = 0)
        {
            return strValue == null
                       ? defValue
                       : StrToFloat(strValue.ToString(), defValue);
        }

        /// <summary>
        /// 转化string为float
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="defValue"></param>
        /// <returns></returns>
        public static float StrToFloat(string strValue, float defValue = 0)
        {
            if (string.IsNullOrEmpty(strValue)) return defValue;
            float numResult;
            return Single.TryParse(strValue, out numResult) ? numResult : defValue;
        }

        /// <summary>
        /// 转化string为double
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="defValue"></param>
        /// <returns></returns>
        public static double StrToDouble(string strValue, double defValue = 0)
        {
            if (string.IsNullOrEmpty(strValue)) return defValue;
            double numResult;
            return Double.TryParse(strValue, out numResult) ? numResult : defValue;
        }

        /// <summary>
        /// 转化string为double
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="defValue"></param>
        /// <returns></returns>
        public static double StrToDouble(object strValue, double defValue = 0)
        {
            return strValue == null
                       ? defValue
                       : StrToDouble(strValue.ToString(), defValue);
        }

        /// <summary>
        /// 转化string为decimal
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="defValue"></param>
        /// <returns></returns>
        public static decimal StrToDecimal(object strValue, decimal defValue)
        {
            if (strValue == null) return defValue;

            try
            {
                decimal result;
                if (Decimal.TryParse(strValue.ToString(), out result)) defValue = result;
            }
            catch
            {
                // ignored
            }
            return defValue;
        }

        /// <summary>
        /// 转化string为DateTime
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="defValue"></param>
        /// <returns></returns>
        public static DateTime? StrToDateTime(object strValue, DateTime? defValue)
        {
            return strValue == null
                       ? defValue
                       : StrToDateTime(strValue.ToString(), defValue);
        }

        /// <summary>
        /// 转化string为DateTime
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static DateTime? StrToDateTime(object strValue)
        {
            return StrToDateTime(strValue, DateTime.MinValue);
        }

        /// <summary>
        /// 转化string为DateTime
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="defValue"></param>
        /// <returns></returns>
        public static DateTime? StrToDateTime(string strValue, DateTime? defValue)
        {
            if (strValue == null) return defValue;
            try
            {
                return Convert.ToDateTime(strValue);
            }
            catch
            {
                return defValue;
            }
        }

        /// <summary>
        /// 返回日期的中文表示形式
        /// </summary>
        /// <param name="DayOfWeekEN">英文表示形式</param>
        /// <param name="bHavingCSS">中文表示形式是否具有html、Css格式</param>
        /// <returns></returns>
        public static string DayOfWeekCH(DayOfWeek DayOfWeekEN, bool bHavingCSS = false)
        {
            string[] DayOfWeekCH;
            if (bHavingCSS)
            {
                DayOfWeekCH = new[] { "<span style='color:#FF0000'>星期天</span>", "星期一", "星期二", "星期三", "星期四", "星期五", "<span style='color:#CC5500'>星期六</span>" };
                return DayOfWeekCH[(int)DayOfWeekEN];
            }
            DayOfWeekCH = new[] { "星期天", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };
            return DayOfWeekCH[(int)DayOfWeekEN];
        }

        /// <summary>
        /// 返回日期的中文表示形式
        /// </summary>
        /// <param name="DayOfWeekEN">英文表示形式</param>
        /// <returns>中文表示形式</returns>
        public static string DayOfWeekCH(DayOfWeek DayOfWeekEN)
        {
            return DayOfWeekCH(DayOfWeekEN, false);
        }

        /// <summary>
        /// 处理系统内取到的时间
        /// </summary>
        /// <param name="timeLong">系统取到的时间</param>
        /// <param name="iUnit">显示方式0，时间精确到秒，1精确到小时</param>
        /// <returns></returns>
        public static string TimeToStr(object timeLong, int iUnit = 0)
        {
            var str = string.Empty;
            var second = StrToInt(timeLong.ToString(), 0);
            int temp = 0;
            if (iUnit == 0)
            {
                temp = second / (60 * 60 * 24);
                if (temp > 0)
                {
                    str = str + temp + "天";
                    second = second % (60 * 60 * 24);
                }
                temp = second / (60 * 60);
            }
            if (iUnit == 1)
                temp = second / (60 * 60);
            if (temp > 0)
            {
                str = str + temp + "小时";
                second = second % (60 * 60);
            }

            temp = second / 60;
            if (temp > 0)
            {
                str = str + temp + "分";
                second = second % 60;
            }
            if (second > 0) str = str + second + "秒";
            return string.IsNullOrEmpty(str) ? "0秒" : str;
        }

        /// <summary>
        /// 数字类型数组
        /// </summary>
        /// <param name="strNumber"></param>
        /// <returns></returns>
        public static bool IsNumericArray(string[] strNumber)
        {
            if (strNumber == null)
            {
                return false;
            }
            if (strNumber.Length < 1)//验证数组长度  
            {
                return false;
            }
            return strNumber.All(id => IsNumeric(id));
        }

        /// <summary>
        /// 数字类型数组
        /// </summary>
        /// <param name="numList"></param>
        /// <returns></returns>
        public static bool IsNumericList(string numList)
        {
            return numList != "" && numList.Split(',').All(id => IsNumeric(id));
        }

    }
}
