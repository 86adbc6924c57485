using System;
using System.Security.Cryptography;
using System.Text;

namespace ALRITRA.ClassLibrary.Helper
{
    /// <summary>
    /// 通用处理
    /// </summary>
    public class CommonHelper
    {
        /// <summary>
        /// 去掉首尾的空行和空白
        /// </summary>
        public static string TBBRTrim(string str)
        {
            return str.Trim();
        }
    }

    /// <summary>
    /// 类型转换
    /// </summary>
    public class TypeHelper
    {
        public static int ObjectToInt(object obj)
        {
            return obj.ToInt(0);
        }
    }

    /// <summary>
    /// AES加解密：密钥为key的SHA256，随机向量放在密文前面，结果为Base64
    /// </summary>
    public class SecureHelper
    {
        public static string AESEncrypt(string plainText, string key)
        {
            using (Aes aes = CreateAes(key))
            {
                aes.GenerateIV();
                byte[] data = Encoding.UTF8.GetBytes(plainText);
                byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(data, 0, data.Length);
                byte[] result = new byte[aes.IV.Length + cipher.Length];
                Buffer.BlockCopy(aes.IV, 0, result, 0, aes.IV.Length);
                Buffer.BlockCopy(cipher, 0, result, aes.IV.Length, cipher.Length);
                return Convert.ToBase64String(result);
            }
        }

        public static string AESDecrypt(string cipherText, string key)
        {
            byte[] data = Convert.FromBase64String(cipherText);
            using (Aes aes = CreateAes(key))
            {
                byte[] iv = new byte[16];
                Buffer.BlockCopy(data, 0, iv, 0, 16);
                aes.IV = iv;
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(data, 16, data.Length - 16));
            }
        }

        private static Aes CreateAes(string key)
        {
            Aes aes = Aes.Create();
            aes.Key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(key ?? string.Empty));
            return aes;
        }
    }
}
