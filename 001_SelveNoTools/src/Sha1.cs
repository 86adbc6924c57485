using System;
using System.Security.Cryptography;
using System.Text;

namespace SelveNo.Tools
{
    /// <summary>
    /// SHA1
    /// </summary>
    public class Sha1
    {
        public static string SHA1_code(string text)
        {

            string str = text;

            //把字符串转化成数组

            var bytes = Encoding.UTF8.GetBytes(str);

            //开始加密
            var result = SHA1.Create().ComputeHash(bytes);
            return BitConverter.ToString(result).Replace("-", "");

        }

        public static string sharch(string text)
        {
            SHA1 sharch = new SHA1CryptoServiceProvider();
            //将字符串编码送入数组
            UTF8Encoding enc = new UTF8Encoding();
            //将数组转换成比特数据
            byte[] dataToHash = enc.GetBytes(text);
            //计算经过编码后的比特数据
            byte[] dataHashed = sharch.ComputeHash(dataToHash);
            //将比特数据转换为16位的string
            string strHashed = BitConverter.ToString(dataHashed).Replace("-", "");//将比特数据转换为字符串类型
            return strHashed;
        }

    }
}
