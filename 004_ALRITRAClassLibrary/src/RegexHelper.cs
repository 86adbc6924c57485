/*
 * Regular-expression helpers. Match and Matches build a Regex from the given pattern on every call
 * and return the framework's result objects. The IsMatch methods test input against fixed anchored
 * patterns through Regex.IsMatch, which throws on null input. Several of those patterns accept the
 * empty string, so callers needing a non-empty value must check length themselves.
 */
using System.Text.RegularExpressions;

namespace ALRITRA.ClassLibrary
{
    /// <summary>
    /// 正则帮助类
    /// </summary>
    public sealed class RegexHelper
    {
        #region 正则表达式搜索字符串
        /// <summary>
        /// 正则表达式搜索符合内容的字符串
        /// </summary>
        /// <param name="input">需要搜索的内容</param>
        /// <param name="pattern">验证表达式</param>
        /// <returns>搜索匹配结果</returns>
        public static Match Match(string input, string pattern)
        {
            // A failed search returns an unsuccessful Match with an empty Value rather than null,
            // so callers test Success.
            Regex reg = new Regex(pattern);
            Match m = reg.Match(input);
            return m;
        }

        /// <summary>
        /// 正则表达式搜索内容
        /// </summary>
        /// <param name="input">需要搜索的内容</param>
        /// <param name="pattern">验证表达式</param>
        /// <returns>符合内容的字符串集合</returns>
        public static MatchCollection Matches(string input, string pattern)
        {
            Regex reg = new Regex(pattern);
            // The collection is filled lazily as it is enumerated or counted.
            MatchCollection mc = reg.Matches(input);
            return mc;
        }

        /// <summary>
        /// 正则表达式搜索内容
        /// </summary>
        /// <param name="input">需要搜索的内容</param>
        /// <param name="pattern">验证表达式</param>
        /// <param name="options">匹配类型</param>
        /// <returns>符合内容的字符串集合</returns>
        public static MatchCollection Matches(string input, string pattern, RegexOptions options)
        {
            Regex reg = new Regex(pattern, options);
            MatchCollection mc = reg.Matches(input);
            return mc;
        }
        #endregion

        #region 判断是否匹配
        /// <summary>
        /// 验证是否为邮箱地址
        /// </summary>
        /// <param name="input">需要验证的邮箱地址</param>
        /// <returns>true验证正确，false验证失败</returns>
        public static bool IsMatchMail(string input)
        {
            string pattern = @"^[\w-]+(\.[\w-]+)*@[\w-]+(\.[\w-]+)+$";
            return Regex.IsMatch(input, pattern);
        }

        /// <summary>
        /// 验证是否为手机号
        /// </summary>
        /// <param name="input">需要验证的手机号</param>
        /// <returns>true验证正确，false验证失败</returns>
        public static bool IsMatchMobilePhone(string input)
        {
            // Exactly eleven digits: a leading 1, then 3, 4, 5, 7 or 8, then nine more.
            string pattern = @"^[1][34578]\d{9}$";
            return Regex.IsMatch(input, pattern);
        }

        /// <summary>
        /// 验证是否为电话号码
        /// </summary>
        /// <param name="input">需要验证的电话号码</param>
        /// <returns>true验证正确，false验证失败</returns>
        public static bool IsMatchTelephone(string input)
        {
            // An optional prefix of 0 plus two or three digits and a hyphen, then seven or eight
            // digits; no spaces are allowed.
            string pattern = @"^(0\d{2,3}-)?(\d{7,8})$";
            return Regex.IsMatch(input, pattern);
        }

        /// <summary>
        /// 验证是否为url地址
        /// </summary>
        /// <param name="input">需要验证的url地址</param>
        /// <returns>true验证正确，false验证失败</returns>
        public static bool IsMatchUrl(string input)
        {
            string pattern = @"^([a-zA-Z]+://)?([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?$";
            return Regex.IsMatch(input, pattern);
        }

        /// <summary>
        /// 验证是否为ip地址
        /// </summary>
        /// <param name="input">需要验证的ip地址</param>
        /// <returns>true验证正确，false验证失败</returns>
        public static bool IsMatchIp(string input)
        {
            // Each of the four parts allows 0 to 255. One- and two-digit parts may carry a leading
            // zero such as "05", but three-digit parts must start with 1 or 2, so "099" fails.
            string pattern = @"^(\d{1,2}|1\d\d|2[0-4]\d|25[0-5])\.(\d{1,2}|1\d\d|2[0-4]\d|25[0-5])\.(\d{1,2}|1\d\d|2[0-4]\d|25[0-5])\.(\d{1,2}|1\d\d|2[0-4]\d|25[0-5])$";
            return Regex.IsMatch(input, pattern);
        }

        /// <summary>
        /// 验证是否为年龄
        /// </summary>
        /// <param name="input">需要验证的年龄</param>
        /// <returns>true验证正确，false验证失败</returns>
        public static bool IsMatchAge(string input)
        {
            // Accepts 0 to 99 written with one or two digits, or 100 to 129.
            string pattern = @"^1[0-2]\d$|^\d{1,2}$";
            return Regex.IsMatch(input, pattern);

        }

        /// <summary>
        /// 验证是否为用户密码
        /// </summary>
        /// <param name="input">需要验证的用户密码</param>
        /// <returns>true验证正确，false验证失败</returns>
        public static bool IsMatchPassword(string input)
        {
            // The * lets an empty string pass, and no length is enforced.
            string pattern = @"^[\@A-Za-z0-9~!@#\$%\^\?&\*()_.,]*$";
            return Regex.IsMatch(input, pattern);
        }

        /// <summary>
        /// 验证是否为用户账户
        /// </summary>
        /// <param name="input">需要验证的用户账户</param>
        /// <returns>true验证正确，false验证失败</returns>
        public static bool IsMatchAccount(string input)
        {
            // Must start with an ASCII letter, so the empty string fails.
            string pattern = @"^[a-zA-Z][a-zA-Z0-9_]*$";
            return Regex.IsMatch(input, pattern);
        }

        /// <summary>
        /// 验证是否为汉字
        /// </summary>
        /// <param name="input">需要验证的汉字</param>
        /// <returns>true验证正确，false验证失败</returns>
        public static bool IsMatchHanzi(string input)
        {
            // The range covers the basic CJK Unified Ideographs block, and {0,} lets "" pass.
            string pattern = @"^[\u4e00-\u9fa5]{0,}$";
            return Regex.IsMatch(input, pattern);
        }

        /// <summary>
        /// 验证是否是整型
        /// </summary>
        /// <param name="input">需要验证的整型</param>
        /// <returns>true验证正确，false验证失败</returns>
        public static bool IsMatchInt(string input)
        {
            // Digits only, in any count including none, with no sign and no range check, so "" and
            // values too large for int both pass.
            string pattern = @"^[0-9]*$";
            return Regex.IsMatch(input, pattern);
        }

        /// <summary>
        /// 验证是否为浮点型
        /// </summary>
        /// <param name="input">需要验证的浮点数字</param>
        /// <returns>true验证正确，false验证失败</returns>
        public static bool IsMatchFloat(string input)
        {
            // An optional minus sign, digits, then an optional fraction; ".5", "5." and "+5" all
            // fail.
            string pattern = @"^(-?\d+)(\.\d+)?$";
            return Regex.IsMatch(input, pattern);

        }
        #endregion

    }
}
