using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using SelveNo.Tools;

namespace ALRITRA.ClassLibrary
{
    /// <summary>
    /// 字符串处理
    /// </summary>
    public class StringHelper
    {
        /// <summary>
        /// RC2加密，返回Base64字符串；iv为空时用key做向量
        /// </summary>
        public static string RC2Encrypt(string value, string key, byte[] iv)
        {
            using (RC2 rc2 = CreateRC2(key, iv))
            {
                byte[] data = Encoding.UTF8.GetBytes(value ?? string.Empty);
                return Convert.ToBase64String(rc2.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>
        /// RC2解密
        /// </summary>
        public static string RC2Decrypt(string value, string key, byte[] iv)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            using (RC2 rc2 = CreateRC2(key, iv))
            {
                byte[] data = Convert.FromBase64String(value);
                return Encoding.UTF8.GetString(rc2.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        private static RC2 CreateRC2(string key, byte[] iv)
        {
            byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(key));
            RC2 rc2 = RC2.Create();
            rc2.Key = hash;
            rc2.IV = iv ?? hash.Take(8).ToArray();
            return rc2;
        }

        /// <summary>
        /// 全角转半角
        /// </summary>
        public static string ConvertSemiangle(string input)
        {
            return Utils.ToDBC(input);
        }

        /// <summary>
        /// 半角转全角
        /// </summary>
        public static string ConvertHolomorph(string input)
        {
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == 32)
                    c[i] = (char)12288;
                else if (c[i] > 32 && c[i] < 127)
                    c[i] = (char)(c[i] + 65248);
            }
            return new string(c);
        }

        /// <summary>
        /// 清理HTML标签
        /// </summary>
        public static string ConvertText(string html)
        {
            return Utils.RemoveHtml(html);
        }

        /// <summary>
        /// 过滤左右空格和全角半角空格
        /// </summary>
        public static string FilterSpace(string input)
        {
            return input.Trim().Trim('\u3000').Trim();
        }

        /// <summary>
        /// html格式化：过滤style和script，只保留p,br,strong
        /// </summary>
        public static string ConvertHtmlCode(string content)
        {
            content = Regex.Replace(content, @"<(style|script)[^>]*>[\s\S]*?</\1>", "", RegexOptions.IgnoreCase);
            return Regex.Replace(content, @"<(?!/?(p|br|strong)\b)[^>]*>", "", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// 格式化富文本：每行用p标签包起来
        /// </summary>
        public static string ConvertHtmlFormat(string content)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string line in SplitString(content.Replace("\r", ""), "\n"))
            {
                if (line.Trim().Length > 0)
                    sb.Append("<p>" + line.Trim() + "</p>");
            }
            return sb.ToString();
        }

        /// <summary>
        /// 字符串是否包含组中的某一个
        /// </summary>
        public static bool IsContains(string str, bool IsCaseSensitive, params string[] arr)
        {
            StringComparison comparison = IsCaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            return arr.Any(s => str.IndexOf(s, comparison) >= 0);
        }

        /// <summary>
        /// MD5 Hash，返回大写的16进制字符串
        /// </summary>
        public static string GetMD5Hash(string input)
        {
            return Utils.Md5(input).ToUpper();
        }

        /// <summary>
        /// SHA1 Hash，返回16进制字符串
        /// </summary>
        public static string GetSHA1Hash(string input)
        {
            return Sha1.SHA1_code(input);
        }

        /// <summary>
        /// 从startIndex起截取length个字符，超出部分可加省略号
        /// </summary>
        public static string CutString(string content, int startIndex, int? length, bool ellipsis)
        {
            if (string.IsNullOrEmpty(content) || startIndex >= content.Length)
                return string.Empty;
            int rest = content.Length - startIndex;
            if (length == null || length.Value >= rest)
                return content.Substring(startIndex);
            return content.Substring(startIndex, length.Value) + (ellipsis ? "..." : "");
        }

        /// <summary>
        /// 截取前length个字符
        /// </summary>
        public static string CutString(string content, int length, bool ellipsis)
        {
            return CutString(content, 0, length, ellipsis);
        }

        /// <summary>
        /// 按分隔字符串拆分
        /// </summary>
        public static string[] SplitString(string content, string separator)
        {
            return content.Split(new[] { separator }, StringSplitOptions.None);
        }
    }

    /// <summary>
    /// Unix时间戳(秒)
    /// </summary>
    public class DateTimeHelper
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public static long ConvertTimestamp(DateTime time)
        {
            return (long)(time.ToUniversalTime() - Epoch).TotalSeconds;
        }

        public static DateTime ConvertDateTime(long timestamp)
        {
            return Epoch.AddSeconds(timestamp).ToLocalTime();
        }
    }

    /// <summary>
    /// 方法说明
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class DesAttribute : Attribute
    {
        public string Name { get; private set; }
        public string Description { get; private set; }

        public DesAttribute(string name, string description)
        {
            Name = name;
            Description = description;
        }
    }
}
