using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SelveNo.Tools
{
    /// <summary>
    ///安全设置
    /// </summary>
    public class Security
    {
        /// <summary>
        /// 获取对应的MD5值
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string GetUrlMD5(string str)
        {
            string appMd5 = ConfigurationManager.AppSettings["md5"].ToString();
            return Security.MD5Encrypt(str + appMd5,32);
        }

       

        /// <summary>
        /// 常规md5加密
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
       public static string PwdEncrypt(string str)
       {
           MD5CryptoServiceProvider provider = new MD5CryptoServiceProvider();
           byte[] result_ = provider.ComputeHash(Encoding.UTF8.GetBytes(str));
           return Encoding.GetEncoding("UTF-8").GetString(result_);  
       }

        /// <summary>
        /// md5 加密
        /// </summary>
        /// <param name="str">需要加密的字符串</param>
        /// <returns></returns>
        public static string MD5Encrypt(string strSource)
        {
            return MD5Encrypt(strSource, 16);
        }

        /// <summary>
        /// md5 加密
        /// </summary>
        /// <param name="strSource"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string MD5Encrypt(string strSource, int length)
        {
            byte[] bytSource = Encoding.UTF8.GetBytes(strSource);
            byte[] bytResult = ((HashAlgorithm)CryptoConfig.CreateFromName("MD5")).ComputeHash(bytSource);

            StringBuilder sb = new StringBuilder();
            switch (length)
            {
                case 16:
                    for (int i = 4; i < 12; i++)
                        sb.Append(bytResult[i].ToString("x2"));
                    break;
                case 32:
                    for (int i = 0; i < 16; i++)
                    {
                        sb.Append(bytResult[i].ToString("x2"));
                    }
                    break;
                default:
                    for (int i = 0; i < bytResult.Length; i++)
                        sb.Append(bytResult[i].ToString("x2"));
                    break;
            }
            return sb.ToString();
        }



      

        /// <summary>
        /// 将字符串加密后，再转成base64
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Encode2Base64String(string str)
        {

            string base64Str = Convert.ToBase64String(System.Text.Encoding.GetEncoding("UTF-8").GetBytes(str));
            return base64Str.Length < 3 ? base64Str : base64Str.Insert(3, getDisturbCode());

        }

        /// <summary>
        /// 获取3个随机数，长度为3
        /// str为字符集的
        /// </summary>
        /// <returns></returns>
        private static string getDisturbCode()
        {
            string disturbCode = "";
            string str = "01234567890abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
            Random ran = new Random();
            for (int i = 0; i < 3; i++)
            {
                disturbCode += str[ran.Next(str.Length)]; //生成随机字符串
            }
            return disturbCode;
        }

        /// <summary>
        /// 将base64进行解码
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string DecodeBase64String(string str)
        {
            str = str.Length < 3 ? str : str.Substring(0, 3) + str.Substring(6);
            byte[] outStr = Convert.FromBase64String(str);
            return System.Text.Encoding.GetEncoding("UTF-8").GetString(outStr);
        }


        /// <summary>
        /// 给字符串进行MD5编码
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Encrypt2MD5String(string str, string encode)
        {
            System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] newByte = System.Text.Encoding.GetEncoding(encode).GetBytes(str);
            byte[] targetByte = md5.ComputeHash(newByte);  //编码后新的字节码

            string ciphertext = BitConverter.ToString(targetByte).Replace("-", "");   //密文字符串
            return MixCiphertext(ciphertext);
        }

        /// <summary>
        /// 给字符串进行MD5编码
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Encrypt2MD5String(string str)
        {
            return Encrypt2MD5String(str, "utf-8");
        }

        private static string MixCiphertext(string ciphertext)
        {
           return ciphertext.Length < 20 ? ciphertext : ciphertext.Substring(4, 16);
        }

        #region 加密解密

        static byte[] Keys = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };   //必须八位
        static string encryptDecryptKey = "KEY_HERE";   //必须八位
        public static string EncryptDES(string encryptString)
        {
            try
            {
                byte[] rgbKey = System.Text.Encoding.UTF8.GetBytes(encryptDecryptKey.Substring(0, 8));
                var rgbIV = Keys;
                byte[] inputByteArray = System.Text.Encoding.UTF8.GetBytes(encryptString);
                DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider();
                MemoryStream mStream = new MemoryStream();
                CryptoStream cStream = new CryptoStream(mStream, dCSP.CreateEncryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                cStream.FlushFinalBlock();
                return Convert.ToBase64String(mStream.ToArray());
            }
            catch (Exception e)
            {
                Log.Error(e, "EncryptDES(encryptString)");
                return encryptString;
            }
        }

        /// <summary>
        /// DES解密字符串
        /// </summary>
        /// <param name="decryptString">待解密的字符串</param>
        /// <returns>解密成功返回解密后的字符串，失败返源串</returns>
        public static string DecryptDES(string decryptString)
        {
            try
            {
                byte[] rgbKey = System.Text.Encoding.UTF8.GetBytes(encryptDecryptKey.Substring(0, 8));
                var rgbIV = Keys;
                byte[] inputByteArray = Convert.FromBase64String(decryptString);
                DESCryptoServiceProvider DCSP = new DESCryptoServiceProvider();
                MemoryStream mStream = new MemoryStream();
                CryptoStream cStream = new CryptoStream(mStream, DCSP.CreateDecryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                cStream.FlushFinalBlock();
                return System.Text.Encoding.UTF8.GetString(mStream.ToArray());
            }
            catch (Exception e)
            {
                Log.Error(e, "DecryptDES(decryptString)");
                return decryptString;
            }
        }
        #endregion
    }
}
