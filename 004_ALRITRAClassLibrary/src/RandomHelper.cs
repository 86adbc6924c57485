/*
 * Generates random integers, strings, array shuffles, GUID text and colours. Every random draw
 * comes from the single System.Random the constructor stores in m_ran, so all methods of one
 * instance share one sequence. GetRandomArray and the string methods build on the same Next calls
 * as GetRandomInt. GetGuid alone uses Guid.NewGuid and never touches m_ran.
 */
using System;
using System.Drawing;

namespace ALRITRA.ClassLibrary
{
    /// <summary>
    /// 随机帮助类
    /// </summary>
    public sealed class RandomHelper
    {
        #region 构造函数
        private Random m_ran;
        /// <summary>
        /// 随机帮助类构造函数
        /// </summary>
        public RandomHelper()
        {
            m_ran = new Random();
        }
        #endregion

        #region 获取整数随机数
        /// <summary>
        /// 返回0到 max 的随机的整数
        /// </summary>
        /// <param name="max">最大值（不包含）</param>
        /// <returns>0到 max 的随机的整数</returns>
        public int GetRandomInt(int max)
        {
            // max must be non-negative: the result lies in [0, max), so GetRandomInt(1) always
            // returns 0, and a negative max throws.
            return m_ran.Next(max);
        }

        /// <summary>
        /// 返回 min 到 max 的随机的整数
        /// </summary>
        /// <param name="min">最小值</param>
        /// <param name="max">最大值（不包含）</param>
        /// <returns>min 到 max 的随机的整数</returns>
        public int GetRandomInt(int min, int max)
        {
            // The lower bound is inclusive and the upper exclusive. min equal to max returns min,
            // and min greater than max throws.
            return m_ran.Next(min, max);
        }
        #endregion

        #region 获取字符串随机数
        /// <summary>
        /// 获得随机字符串
        /// </summary>
        /// <param name="length">长度</param>
        /// <param name="type">
        /// 数字=0
        /// 小写字母=1
        /// 大写字母=2
        /// 特殊字符=3
        /// 数字+小写=4
        /// 数字+大写=5
        /// 数字+特殊=6
        /// 小写+大写=7
        /// 小写+特殊=8
        /// 大写+特殊=9
        /// 数字+小写+大写=10
        /// 数字+小写+特殊=11
        /// 数字+大写+特殊=12
        /// 小写+大写+特殊=13
        /// 数字+小写+大写+特殊=其它
        /// </param>
        /// <returns>随机字符串</returns>
        public string GetRandomString(int length, int type)
        {
            string number = "1234567890";//数字
            string lowerLetter = "abcdefghijklmnopqrstuvwxyz";//小写字母
            string upperLetter = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";//大写字母
            // 31 punctuation characters, including both quote marks and the backslash, each
            // escaped inside the literal.
            string specialch = ",./;'\\[]=-`<>?|{}+_~!@#$%^&*()\"";//特殊字符
            string source = "";
            // Types 0 to 13 pick a fixed pool. Any other value, negative or above 13, uses all
            // four pools together, 93 characters. For example, type 4 gives a 36-character pool.
            switch (type)
            {
                case 0:
                    {
                        source = number;//数字
                        break;
                    }
                case 1:
                    {
                        source = lowerLetter;//小写
                        break;
                    }
                case 2:
                    {
                        source = upperLetter;//大写
                        break;
                    }
                case 3:
                    {
                        source = specialch;//特殊字符
                        break;
                    }
                case 4:
                    {
                        source = number + lowerLetter;//数字+小写
                        break;
                    }
                case 5:
                    {
                        source = number + upperLetter;//数字+大写
                        break;
                    }
                case 6:
                    {
                        source = number + specialch;//数字+特殊
                        break;
                    }
                case 7:
                    {
                        source = lowerLetter + upperLetter;//小写+大写
                        break;
                    }
                case 8:
                    {
                        source = lowerLetter + specialch;//小写+特殊
                        break;
                    }
                case 9:
                    {
                        source = upperLetter + specialch;//大写+特殊
                        break;
                    }
                case 10:
                    {
                        source = number + lowerLetter + upperLetter;//数字+小写+大写
                        break;
                    }
                case 11:
                    {
                        source = number + lowerLetter + specialch;//数字+小写+特殊
                        break;
                    }
                case 12:
                    {
                        source = number + upperLetter + specialch;//数字+大写+特殊
                        break;
                    }
                case 13:
                    {
                        source = lowerLetter + upperLetter + specialch;//小写+大写+特殊
                        break;
                    }
                default:
                    {
                        source = number + lowerLetter + upperLetter + specialch;
                        break;
                    }
            }
            string result = string.Empty;
            // Characters are drawn independently and uniformly from the pool, so repeats are
            // allowed; a length of zero or less returns "".
            for (int i = 0; i < length; i++)
            {
                int p = m_ran.Next(0, source.Length);
                result += source[p];
            }
            return result;
        }
        /// <summary>
        /// 获取数字+小写+大写的随机字符串
        /// </summary>
        /// <param name="length">长度</param>
        /// <returns>随机字符串</returns>
        public string GetRandomString(int length)
        {
            // Type 10 is digits plus both letter cases, a 62-character pool.
            return GetRandomString(length, 10);
        }
        /// <summary>
        /// 获取随机字符串
        /// </summary>
        /// <param name="length">长度</param>
        /// <param name="fullString">全部字符串</param>
        /// <returns>随机字符串</returns>
        public string GetRandomString(int length, string fullString)
        {
            string result = string.Empty;
            for (int i = 0; i < length; i++)
            {
                // An empty fullString with a positive length throws, since Next(0, 0) returns 0
                // and position 0 does not exist. A character that occurs more than once in
                // fullString is drawn proportionally more often.
                int p = m_ran.Next(0, fullString.Length);
                result += fullString[p];
            }
            return result;
        }
        #endregion

        #region 获取随机数组
        /// <summary>
        /// 打乱数组
        /// </summary>
        /// <typeparam name="T">数组元素类型</typeparam>
        /// <param name="arr">数组</param>
        public void GetRandomArray<T>(T[] arr)
        {
            int length = arr.Length;
            // Fisher–Yates shuffle in place: position i swaps with a random index from i to the
            // end, possibly i itself, so every ordering is equally likely given uniform draws. The
            // caller's array is reordered, and nothing is returned.
            for (int i = 0; i < length; i++)
            {
                int n = GetRandomInt(i, arr.Length);
                T temp = arr[i];
                arr[i] = arr[n];
                arr[n] = temp;
            }
        }
        #endregion

        #region 获取GUID
        /// <summary>
        /// 获取GUID
        /// </summary>
        /// <param name="isBar">是否保留
        /// “-”
        /// 符号</param>
        /// <returns>GUID</returns>
        public string GetGuid(bool isBar = true)
        {
            Guid guid = Guid.NewGuid();
            string result = guid.ToString();
            if (!isBar)
            {
                // Guid.ToString gives the 36-character hyphenated form; removing the hyphens
                // leaves 32 hex digits.
                result = result.Replace("-", "");
            }
            return result;

        }
        #endregion

        #region 获取颜色
        /// <summary>
        /// 获取随机颜色
        /// </summary>
        /// <returns>颜色</returns>
        public Color GetRandomColor()
        {
            // Next(255) yields 0 to 254 for red and green. Blue is 0 when red plus green exceeds
            // 300; otherwise it is 400 minus that sum, capped at 255, so the channel total never
            // drops below 255. For example, r=50, g=60 gives b=255; r=150, g=120 gives b=130; and
            // r=200, g=150 gives b=0.
            int r = m_ran.Next(255);
            int g = m_ran.Next(255);
            int b = 0;
            if (!((r + g) > 300))
            {
                b = 400 - r - g;
                if (b > 255)
                {
                    b = 255;
                }
            }
            Color result = Color.FromArgb(r, g, b);
            return result;
        }
        #endregion
    }
}
