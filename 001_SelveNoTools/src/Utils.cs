using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Web;
using System.Net;
using System.Web.UI.WebControls;
using System.Text.RegularExpressions;
using System.Web.Security;
using System.Web.UI;
using System.Xml;
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Drawing;
using System.Drawing.Imaging;

namespace SelveNo.Tools
{
    public class Utils
    {
        #region 获取星期几
        /// <summary>
        /// 闰年？
        /// </summary>
        /// <param name="year"></param>
        /// <returns></returns>
        private static int isLeap_Year(int year)
        {
            if (year % 4 == 0) // 必须能被4整除
            {
                if (year % 100 == 0)
                {
                    // 如果能被100整除，还要被400整除
                    if (year % 400 == 0)
                    {
                        return 1;
                    }
                    else return 0;
                }
                else return 1;
            }
            else return 0;
        }

        public static int GetWeek(DateTime date)
        {
            int year = date.Year;
            int month = date.Month;
            int day = date.Day;

            //月份的第一天
            int[] table1 = { 0, 3, 3, 6, 1, 4, 6, 2, 5, 0, 3, 5 };
            //月份因闰年而产生的差值
            int[] table2 = { 0, 3, 4, 0, 2, 5, 0, 3, 6, 1, 4, 6 };

            int leap;
            int d;
            int s;

            leap = isLeap_Year(year);
            if (leap == 1)
            {
                //该年已经过的天数加上月份的第一天的天数，再加上天数，然后减去月份因闰年而产生的差值
                d = year + (year / 4) + (year / 400) - (year / 100) - 2 + table2[month - 1] + day;
            }
            else
            {
                d = year + (year / 4) + (year / 400) - (year / 100) - 1 + table1[month - 1] + day;
            }
            //余数为0则是周日，依次类推，余数为6则是周六
            s = d % 7;

            return s;
        }

        public static string GetWeekToStr(DateTime date)
        {
            switch (GetWeek(date))
            {
                case 1:
                    return "一";
                     
                case 2:
                    return "二";
                   
                case 3:
                    return "三";
                   
                case 4:
                    return "四";
                   
                case 5:
                    return "五";
                   
                case 6:
                    return "六";
                   
                case 7:
                    return "日";
                case 0:
                    return "日";
                    
            }
            return "";
            
        }
        #endregion


        #region Unicode转换为GB2312字符
        /// <summary>
        /// Unicode转换为GB2312字符
        /// </summary>
        public static string ToUnicode(string str)
        {
            byte[] bts = Encoding.Unicode.GetBytes(str);
            string r = "";
            for (int i = 0; i < bts.Length; i += 2)
                r += "\\u" + bts[i + 1].ToString("x").PadLeft(2, '0') + bts[i].ToString("x").PadLeft(2, '0');
            return r;
        }


        /// <summary>
        /// GB2312字符转换为Unicode字符
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string ToGB2312(string str)
        {
            string r = "";
            MatchCollection mc = Regex.Matches(str, @"\\u([\w]{2})([\w]{2})", RegexOptions.Compiled | RegexOptions.IgnoreCase);
            byte[] bts = new byte[2];
            foreach (Match m in mc)
            {
                bts[0] = (byte)int.Parse(m.Groups[2].Value, System.Globalization.NumberStyles.HexNumber);
                bts[1] = (byte)int.Parse(m.Groups[1].Value, System.Globalization.NumberStyles.HexNumber);
                r += Encoding.Unicode.GetString(bts);
            }
            return r;
        }

        /// <summary>
        /// 字符串转Unicode
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static string StringToUnicode(string s)
        {
            char[] charbuffers = s.ToCharArray();
            byte[] buffer;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < charbuffers.Length; i++)
            {
                buffer = System.Text.Encoding.Unicode.GetBytes(charbuffers[i].ToString());
                sb.Append(String.Format("\\u{0:X2}{1:X2}", buffer[1], buffer[0]));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Unicode转字符串
        /// </summary>
        /// <param name="srcText"></param>
        /// <returns></returns>
        public static string UnicodeToString(string srcText)
        {
            string dst = "";
            string src = srcText;
            int len = srcText.Length / 6;
            for (int i = 0; i <= len - 1; i++)
            {

                string str = "";
                str = src.Substring(0, 6).Substring(2);
                src = src.Substring(6);
                byte[] bytes = new byte[2];
                bytes[1] = byte.Parse(int.Parse(str.Substring(0, 2), System.Globalization.NumberStyles.HexNumber).ToString());
                bytes[0] = byte.Parse(int.Parse(str.Substring(2, 2), System.Globalization.NumberStyles.HexNumber).ToString());
                dst += Encoding.Unicode.GetString(bytes);

            }
            return dst;
        }
        #endregion


        /// <summary>
        ///  删除编辑器中图片
        /// </summary>
        /// <param name="Content">内容</param>
        public static bool DeleteContents(string Content)
        {
            try
            {
                List<string> list = new List<string>();
                string strRegEx = @"<img src=""(?<values>.+?)"" />";
                Regex objRegEx = new Regex(strRegEx, RegexOptions.IgnoreCase);
                MatchCollection mc = objRegEx.Matches(Content);
                for (int i = 0; i < mc.Count; i++)
                {
                    if (mc[i].Groups["values"].Value.Trim().ToLower().IndexOf("UploadFile".ToLower()) >= 0)
                        list.Add(mc[i].Groups["values"].Value.Trim());
                }
                if (mc.Count <= 0)
                {
                    strRegEx = @"<img src=""(?<values>.+?)"" />";
                    objRegEx = new Regex(strRegEx, RegexOptions.IgnoreCase);
                    mc = objRegEx.Matches(Content);
                    for (int i = 0; i < mc.Count; i++)
                    {
                        if (mc[i].Groups["values"].Value.Trim().ToLower().IndexOf("UploadFile".ToLower()) >= 0)
                            list.Add(mc[i].Groups["values"].Value.Trim());
                    }
                }
                for (int i = 0; i < list.Count; i++)
                {
                    DeleteFile(list[i]);
                }
                return true;
            }
            catch (Exception ex) {
                Log.Error(ex, "");
                return false;
            }

        }

        public static void DeleteFile(string filePath)
        {
            string FileName = "";

            FileName = Constants.IMGPATH.Length<=0? HttpContext.Current.Request.PhysicalApplicationPath : Constants.IMGPATH;
            DelUploadFile(FileName + filePath);

        }


        /// <summary>
        /// 检测是否使用代理
        /// </summary>
        /// <returns></returns>
        public static bool checkIpPro(ref string ALL_HTTP) {
            bool bRet = false;
            ALL_HTTP = HttpContext.Current.Request.ServerVariables["ALL_HTTP"].ToLower();
          if (   ALL_HTTP.IndexOf("proxy") > 0||
                ALL_HTTP.IndexOf("http_via") > 0 || ALL_HTTP.IndexOf("http_pragma") > 0 
                || HttpContext.Current.Request.ServerVariables["HTTP_PROXY_CONNECTION"] != null
                || HttpContext.Current.Request.ServerVariables["HTTP_VIA"] != null
                || HttpContext.Current.Request.ServerVariables["HTTP_USER_AGENT_VIA"] != null
                || HttpContext.Current.Request.ServerVariables["HTTP_X_FORWARDED_FOR"] != null
                || HttpContext.Current.Request.ServerVariables["HTTP_PROXY_CONNECTION"] != null
                || HttpContext.Current.Request.ServerVariables["HTTP_CACHE_CONTROL"] != null
                || HttpContext.Current.Request.ServerVariables["HTTP_CACHE_INFO"] != null

                ) {
              bRet = true;
          }

            return bRet;
        }

        /// <summary>
        /// 读取访问ip
        /// </summary>
        /// <returns></returns>
        public static string DoGetHostAddresses()
        {
            try
            {

                 string requestIp = HttpContext.Current.Request.UserHostAddress;
                 if (requestIp != null && requestIp.Length > 1) return requestIp;

                IPAddress[] addressList = Dns.GetHostAddresses(Dns.GetHostName());
                string  hostAddress = "";

                foreach (IPAddress address in addressList)
                {

                    hostAddress += address + ",";
                }

                return hostAddress;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// 读取访问ip
        /// </summary>
        /// <returns></returns>
        public static string DoGetHostAddressesTop()
        {
            try
            {

                string requestIp = HttpContext.Current.Request.UserHostAddress;
                if (requestIp != null && requestIp.Length > 1) return requestIp;

                IPAddress[] addressList = Dns.GetHostAddresses(Dns.GetHostName());
                string hostAddress = "";

                foreach (IPAddress address in addressList)
                {

                    hostAddress += address;
                     break;
                }

                return hostAddress;
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// 返回正则式符合验证的值
        /// </summary>
        /// <param name="pattern">正则式</param>
        /// <param name="html">要验证的字符串</param>
        /// <param name="values">分组名称</param>
        /// <returns></returns>
        public static string GetRegexMatchValues(string pattern, string html, string values)
        {
            Regex reg = new Regex(pattern, RegexOptions.IgnoreCase);
            Match m = reg.Match(html);
            if (m.Success)
                return m.Groups[values].Value;
            else
                return "";
        }

        /// <summary>
        /// 返回正则式符合验证的值
        /// </summary>
        /// <param name="pattern">正则式</param>
        /// <param name="html">要验证的字符串</param>
        /// <param name="groups">分组名称,如:values1,values2</param>
        /// <returns></returns>
        public static bool GetRegexMatchValues(string pattern, string html, string groups, ref string v1, ref string v2)
        {
            Regex reg = new Regex(pattern, RegexOptions.IgnoreCase);
            Match m = reg.Match(html);
            if (m.Success)
            {
                string[] a = groups.Split(',');
                if (a.Length == 2)
                {
                    v1 = m.Groups[a[0]].Value;
                    v2 = m.Groups[a[1]].Value;
                    return true;
                }
                return false;

            }
            else
                return false;
        }


        /// <summary>
        /// 返回正则式符合验证的值
        /// </summary>
        /// <param name="pattern">正则式</param>
        /// <param name="html">要验证的字符串</param>
        /// <param name="groups">分组名称,如:values1,values2</param>
        /// <returns></returns>
        public static bool GetRegexMatchValues(string pattern, string html, string groups, ref string v1, ref string v2, ref string v3)
        {
            Regex reg = new Regex(pattern, RegexOptions.IgnoreCase);
            Match m = reg.Match(html);
            if (m.Success)
            {
                string[] a = groups.Split(',');
                if (a.Length == 3)
                {
                    v1 = m.Groups[a[0]].Value;
                    v2 = m.Groups[a[1]].Value;
                    v3 = m.Groups[a[2]].Value;
                    return true;
                }
                return false;

            }
            else
                return false;
        }


        /// <summary>
        /// 返回正则式符合验证的值
        /// </summary>
        /// <param name="pattern">正则式</param>
        /// <param name="html">要验证的字符串</param>
        /// <param name="groups">分组名称,如:values1,values2</param>
        /// <returns></returns>
        public static bool GetRegexMatchValues(string pattern, string html, string groups, ref string v1, ref string v2, ref string v3, ref string v4)
        {
            Regex reg = new Regex(pattern, RegexOptions.IgnoreCase);
            Match m = reg.Match(html);
            if (m.Success)
            {
                string[] a = groups.Split(',');
                if (a.Length == 4)
                {
                    v1 = m.Groups[a[0]].Value;
                    v2 = m.Groups[a[1]].Value;
                    v3 = m.Groups[a[2]].Value;
                    v4 = m.Groups[a[3]].Value;
                    return true;
                }
                return false;

            }
            else
                return false;
        }
      
        /// <summary>
        ///  文件上传
        /// </summary>
        /// <param name="FileUpload">Web文件控件ID</param>
        /// <param name="path">文件保存路径</param>
        /// <param name="fileName">文件名，如果等于“”则使用默认的</param>
        /// <param name="fileLength">文件大小</param>
        /// <returns></returns>
        public static string UploadImg(HttpPostedFile FileUpload, string path, string fileName, int fileLength)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                //以年月日时分秒的方式命名图片名
                DateTime now = DateTime.Now;
                fileName = now.ToString("yyyyMMddHHmmss") + now.Millisecond.ToString();
            }
            string fileType = FileUpload.ContentType.ToLower();
            if (fileType != "image/jpeg" && fileType != "image/pjpeg" && fileType != "image/jpg" &&
                fileType != "image/gif" && fileType != "image/png" && fileType != "image/x-png")
            {
                return "-1";
            }
            else if (FileUpload.ContentLength >= fileLength * 1024)
            {
                return "-2";
            }
            else
            {
                fileType = FileUpload.FileName.Substring(FileUpload.FileName.LastIndexOf(".") + 1).ToLower();
                if (!IsImageExtension(fileType))
                {
                    return "-1";
                }
                string FileName = fileName + "." + fileType;
                try
                {
                   
                    path = Path.IsPathRooted(path) ? path : Constants.IMGPATH + path;
                    if (!Directory.Exists(path)) //判断目录是否存在
                    {
                        Directory.CreateDirectory(path); //如果不存在就建立目录
                    }
                    FileUpload.SaveAs(path + FileName); //图片保存

                    if (!IsAllowedExtension(path + FileName, FileType.Img))
                    {
                        if (File.Exists(path + FileName))
                        {
                            File.Delete(path + FileName);
                        }
                        return "-1";
                    }
                }
                catch (Exception ex)
                {
                  
                    throw ex;
                }
                finally
                {
                }
                return FileName;
            }
        }


        /// <summary>
        ///  文件上传
        /// </summary>
        /// <param name="FileUpload">Web文件控件ID</param>
        /// <param name="path">文件保存路径</param>
        /// <param name="fileName">文件名，如果等于“”则使用默认的</param>
        /// <param name="fileLength">文件大小</param>
        /// <returns></returns>
        public static string Upload_MP3(System.Web.UI.HtmlControls.HtmlInputFile FileUpload, string path, string fileName, int fileLength)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                //以年月日时分秒的方式命名图片名
                DateTime now = DateTime.Now;
                fileName = now.ToString("yyyyMMddHHmmss") + now.Millisecond.ToString();
            }
            string fileType = FileUpload.PostedFile.ContentType.ToLower();
            if (FileUpload.PostedFile.ContentLength >= fileLength * 1024)
            {
                return "-2";
            }
            else
            {
                fileType = FileUpload.PostedFile.FileName.Substring(FileUpload.PostedFile.FileName.LastIndexOf(".") + 1).ToLower();
                string FileName = fileName + "." + fileType;
                try
                {

                    path = Path.IsPathRooted(path) ? path : Constants.IMGPATH + path;
                    if (!Directory.Exists(path)) //判断目录是否存在
                    {
                        Directory.CreateDirectory(path); //如果不存在就建立目录
                    }
                    FileUpload.PostedFile.SaveAs(path + FileName); //图片保存

                    if (!IsAllowedExtension_MP3(path + FileName))
                    {
                        if (File.Exists(path + FileName))
                        {
                            File.Delete(path + FileName);
                        }
                        return "-1";
                    }
                }
                catch (Exception ex)
                {

                    throw ex;
                }
                finally
                {
                }
                return FileName;
            }
        }

        /// <summary>
        ///  文件上传
        /// </summary>
        /// <param name="FileUpload">Web文件控件ID</param>
        /// <param name="path">文件保存路径</param>
        /// <param name="fileName">文件名，如果等于“”则使用默认的</param>
        /// <param name="fileLength">文件大小</param>
        /// <returns></returns>
        public static string Upload_RAR(System.Web.UI.HtmlControls.HtmlInputFile FileUpload, string path, string fileName, int fileLength)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                //以年月日时分秒的方式命名图片名
                DateTime now = DateTime.Now;
                fileName = now.ToString("yyyyMMddHHmmss") + now.Millisecond.ToString();
            }
            string fileType = FileUpload.PostedFile.ContentType.ToLower();
            if (fileType != "application/octet-stream")
            {
                return "-1";
            }
            else if (FileUpload.PostedFile.ContentLength >= fileLength * 1024)
            {
                return "-2";
            }
            else
            {
                fileType = FileUpload.PostedFile.FileName.Substring(FileUpload.PostedFile.FileName.LastIndexOf(".") + 1).ToLower();
                string FileName = fileName + "." + fileType;
                try
                {

                    path = Path.IsPathRooted(path) ? path : Constants.IMGPATH + path;
                    if (!Directory.Exists(path)) //判断目录是否存在
                    {
                        Directory.CreateDirectory(path); //如果不存在就建立目录
                    }
                    FileUpload.PostedFile.SaveAs(path + FileName); //图片保存

                    if (!IsAllowedExtension_MP3(path + FileName))
                    {
                        if (File.Exists(path + FileName))
                        {
                            File.Delete(path + FileName);
                        }
                        return "-1";
                    }
                }
                catch (Exception ex)
                {

                    throw ex;
                }
                finally
                {
                }
                return FileName;
            }
        }

        /// <summary>
        ///  文件上传
        /// </summary>
        /// <param name="FileUpload">Web文件控件ID</param>
        /// <param name="path">文件保存路径</param>
        /// <param name="fileName">文件名，如果等于“”则使用默认的</param>
        /// <param name="fileLength">文件大小</param>
        /// <returns></returns>
        public static string UploadImg(System.Web.UI.HtmlControls.HtmlInputFile FileUpload, string path, string fileName, int fileLength)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                //以年月日时分秒的方式命名图片名
                DateTime now = DateTime.Now;
                fileName = now.ToString("yyyyMMddHHmmss") + now.Millisecond.ToString();
            }
            string fileType = FileUpload.PostedFile.ContentType.ToLower();
            if (fileType != "image/jpeg" && fileType != "image/pjpeg" && fileType != "image/jpg" &&
                fileType != "image/gif" && fileType != "image/png" && fileType != "image/x-png")
            {
                return "-1";
            }
            else if (FileUpload.PostedFile.ContentLength >= fileLength * 1024)
            {
                return "-2";
            }
            else
            {
                fileType = FileUpload.PostedFile.FileName.Substring(FileUpload.PostedFile.FileName.LastIndexOf(".") + 1).ToLower();
                if (!IsImageExtension(fileType))
                {
                    return "-1";
                }
                string FileName = fileName + "." + fileType;
                try
                {

                    path = Path.IsPathRooted(path) ? path : Constants.IMGPATH + path;
                    if (!Directory.Exists(path)) //判断目录是否存在
                    {
                        Directory.CreateDirectory(path); //如果不存在就建立目录
                    }
                    FileUpload.PostedFile.SaveAs(path + FileName); //图片保存

                    if (!IsAllowedExtension(path + FileName, FileType.Img))
                    {
                        if (File.Exists(path + FileName))
                        {
                            File.Delete(path + FileName);
                        }
                        return "-1";
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex, "");
                    throw ex;
                }
                finally
                {
                }
                return FileName;
            }
        }

        /// <summary>
        ///  文件上传
        /// </summary>
        /// <param name="FileUpload">Web文件控件ID</param>
        /// <param name="path">文件保存路径</param>
        /// <param name="fileName">文件名，如果等于“”则使用默认的</param>
        /// <param name="fileLength">文件大小</param>
        /// <returns></returns>
        public static string UploadImg(FileUpload fileUpload, string path, string fileName, int fileLength)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                //以年月日时分秒的方式命名图片名
                DateTime now = DateTime.Now;
                fileName = now.ToString("yyyyMMddHHmmss") + now.Millisecond.ToString();
            }
            string fileType = fileUpload.PostedFile.ContentType.ToLower();
            if (fileType != "image/jpeg" && fileType != "image/pjpeg" && fileType != "image/jpg" &&
                fileType != "image/gif" && fileType != "image/png" && fileType != "image/x-png")
            {
                return "-1";
            }
            else if (fileUpload.PostedFile.ContentLength >= fileLength * 1024)
            {
                return "-2";
            }
            else
            {
                fileType = fileUpload.PostedFile.FileName.Substring(fileUpload.PostedFile.FileName.LastIndexOf(".") + 1).ToLower();
                if (!IsImageExtension(fileType))
                {
                    return "-1";
                }
                string FileName = fileName + "." + fileType;
                try
                {

                    path = Path.IsPathRooted(path) ? path : Constants.IMGPATH + path;
                    if (!Directory.Exists(path)) //判断目录是否存在
                    {
                        Directory.CreateDirectory(path); //如果不存在就建立目录
                    }
                    fileUpload.PostedFile.SaveAs(path + FileName); //图片保存

                    if (!IsAllowedExtension(path + FileName, FileType.Img))
                    {
                        if (File.Exists(path + FileName))
                        {
                            File.Delete(path + FileName);
                        }
                        return "-1";
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                }
                return FileName;
            }
        }

        /// <summary>
        ///  调整图片大小，不足的地方以白色填充
        /// </summary>
        /// <param name="path">原图路径</param>
        /// <param name="newpath">新图路径（由于可能是生成缩略图，必须是原图路径+文件夹或+后询，以"/"分开）</param>
        /// <param name="w">新图的宽度（必填）</param>
        /// <param name="h">新图的高度（必填）</param>
        /// <param name="watermark">水印文字，不超过100字符，不需加密（为空或null表示不用加水印）</param>
        /// <returns>true成功 false失败</returns>
        public static bool NarImage(string path, string newpath, double w, double h, string watermark)
        {
            bool res = false;
            double newWidth = w;
            double newHeight = h;
            path = Path.IsPathRooted(path) ? path : Constants.IMGPATH + path;
            newpath = Path.IsPathRooted(newpath) ? newpath : Constants.IMGPATH + newpath;
            try
            {
                // 获取原图片
                System.Drawing.Image imgFrom = System.Drawing.Image.FromFile(path);

                // 原图片宽高
                double fromWidth = imgFrom.Width;
                double fromHeight = imgFrom.Height;

                double ratios, toWidth, toHeight;

                if (fromWidth > fromHeight)
                {
                    // 原始图片宽度大于高度
                    if (fromWidth > newWidth)
                    {
                        ratios = fromWidth / newWidth;
                        toWidth = newWidth;
                    }
                    else
                    {
                        ratios = 1;
                        toWidth = fromWidth;
                    }

                    toHeight = fromHeight / ratios;

                    if (toHeight > newHeight)
                    {
                        ratios = toHeight / newHeight;
                        toHeight = newHeight;
                        toWidth = toWidth / ratios;
                    }
                }
                else
                {
                    // 原始图片宽度小于等于高度

                    if (fromHeight > newHeight)
                    {
                        ratios = fromHeight / newHeight;
                        toHeight = newHeight;
                    }
                    else
                    {
                        ratios = 1;
                        toHeight = fromHeight;
                    }

                    toWidth = fromWidth / ratios;

                    if (toWidth > newWidth)
                    {
                        ratios = toWidth / newWidth;
                        toWidth = newWidth;
                        toHeight = toHeight / ratios;
                    }
                }
                Bitmap b = new Bitmap(Convert.ToInt32(toWidth), Convert.ToInt32(toHeight), PixelFormat.Format32bppPArgb);
                Graphics graph = Graphics.FromImage(b);
                // 平滑处理的质量
                graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                graph.Clear(Color.White);
                graph.DrawImage(imgFrom, new Rectangle(0, 0, Convert.ToInt32(toWidth), Convert.ToInt32(toHeight)));

                imgFrom.Dispose();
                graph.Dispose();

                //创建一张空白图，正式生成新图
                Bitmap n = new Bitmap((int)w, (int)h);
                Graphics graphh = System.Drawing.Graphics.FromImage(n);
                graphh.Clear(System.Drawing.Color.White); //填充图像背景色（新添加）
                graphh.DrawImage(b, ((int)w - (int)toWidth) / 2, ((int)h - (int)toHeight) / 2);
                if (!string.IsNullOrEmpty(watermark))
                {
                    string fontfamily = "Arials";
                    int fontsize = (int)9;
                    Font f = new Font(fontfamily, fontsize);
                    Color color = Color.White;
                    Brush b1 = new SolidBrush(color);
                    graphh.DrawString(watermark, f, b1, (float)(toHeight / 4), (float)(toHeight / 1.3f));
                }
                graphh.Dispose();
                n.Save(newpath, System.Drawing.Imaging.ImageFormat.Jpeg);
                res = true; //返回成功状态
                b.Dispose();
                n.Dispose();
            }
            catch
            {
                res = false;
            }
            finally
            { }
            return res;
        }

        /// <summary>
        /// 剪裁成正方型
        /// </summary>
        /// <param name="imgPath"></param>
        /// <param name="fileSaveUrl"></param>
        /// <param name="side"></param>
        /// <param name="quality"></param>
        public static void CutForSquare(string imgPath, string fileSaveUrl, int side, int quality)
        {
            #region 判断目录是否存在
            string rootPath = Path.GetDirectoryName(fileSaveUrl);
            //判断目录是否存在
            if (!Directory.Exists(rootPath)) Directory.CreateDirectory(rootPath);
            #endregion

            //初始化原图片
            System.Drawing.Image initImage = System.Drawing.Image.FromFile(imgPath);


            //原图片宽高均小于模版，不作处理，直接保存   
            if (initImage.Width <= side && initImage.Height <= side)
            {
                initImage.Save(fileSaveUrl, System.Drawing.Imaging.ImageFormat.Jpeg);
                initImage.Dispose();
            }
            else
            {

                //原图宽高
                int initWidth = initImage.Width;
                int initHeight = initImage.Height;



                //预处理正方型图片（以宽度为准，先进行正方型处理）
                System.Drawing.Image initPreImage;
                //为了完整显示，将图片画到这个画布上   
                Graphics initPreGraphics;
                if (!(initWidth == initHeight))//不等相等则以小者为尺寸处理，相等不处理
                {
                    initPreImage = null;
                    initPreGraphics = null;
                    if (initWidth > initHeight)
                    {
                        initPreImage = new Bitmap(initHeight, initHeight);
                        initPreGraphics = System.Drawing.Graphics.FromImage(initPreImage);
                        initPreGraphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        initPreGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                        Rectangle initResource = new Rectangle((initWidth - initHeight) / 2, 0, initHeight, initHeight);
                        Rectangle initTarget = new Rectangle(0, 0, initHeight, initHeight);
                        initPreGraphics.DrawImage(initImage, initTarget, initResource, GraphicsUnit.Pixel);
                        initWidth = initHeight;
                    }
                    else
                    {
                        initPreImage = new Bitmap(initWidth, initWidth);
                        initPreGraphics = System.Drawing.Graphics.FromImage(initPreImage);
                        initPreGraphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        initPreGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                        Rectangle initResource = new Rectangle(0, (initHeight - initWidth) / 2, initWidth, initWidth);
                        Rectangle initTarget = new Rectangle(0, 0, initWidth, initWidth);
                        initPreGraphics.DrawImage(initImage, initTarget, initResource, GraphicsUnit.Pixel);
                        initHeight = initWidth;
                    }
                    initImage.Dispose();
                    initImage = (System.Drawing.Image)initPreImage.Clone();

                    initPreGraphics.Dispose();
                    initPreImage.Dispose();
                }

                //初始化小图
                System.Drawing.Image smallImage = new System.Drawing.Bitmap(side, side);

                //为了完整显示，将图片画到这个画布上
                Graphics g = System.Drawing.Graphics.FromImage(smallImage);

                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                //背景填充白色
                g.Clear(Color.White);
                //画
                g.DrawImage(initImage, new Rectangle(0, 0, side, side), new Rectangle(0, 0, initWidth, initHeight), GraphicsUnit.Pixel);

                //获取编码器
                System.Drawing.Imaging.ImageCodecInfo[] eninfo = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
                //最佳编码
                System.Drawing.Imaging.ImageCodecInfo ici = null;
                foreach (System.Drawing.Imaging.ImageCodecInfo ei in eninfo)
                {
                    if (ei.MimeType == "image/jpeg" || ei.MimeType == "image/bmp" || ei.MimeType == "image/png" || ei.MimeType == "image/gif")
                    {
                        ici = ei;
                    }
                }
                //获取参数
                System.Drawing.Imaging.EncoderParameters ep = new System.Drawing.Imaging.EncoderParameters(1);
                ep.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);

                smallImage.Save(fileSaveUrl, ici, ep);

                ep.Dispose();
                g.Dispose();
                smallImage.Dispose();
                initImage.Dispose();
            }
        }




        public static void CutForCustom(string imgPath, string fileSaveUrl, int maxWidth, int maxHeight, int quality)
        {
            System.Drawing.Image image = System.Drawing.Image.FromFile(imgPath);

            if (image.Width <= maxWidth && image.Height <= maxHeight)
            {
                image.Save(fileSaveUrl, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            else
            {
                //预处理缩放图片为正方型保证质量
                double rate = (double)maxWidth / (double)maxHeight;
                double factRate = (double)image.Width / (double)image.Height;
                //符合比例不处理
                if (rate == factRate)
                {
                    //初始化小图
                    System.Drawing.Image radioImage = new System.Drawing.Bitmap(maxWidth, maxHeight);
                    Graphics g = System.Drawing.Graphics.FromImage(radioImage);
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                    g.Clear(Color.White);
                    //画
                    g.DrawImage(image, new Rectangle(0, 0, maxWidth, maxHeight), new Rectangle(0, 0, image.Width, image.Height), GraphicsUnit.Pixel);

                    radioImage.Save(fileSaveUrl, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                else
                {
                    //不等进行中轴裁剪处理
                    System.Drawing.Image pre_image = null;
                    Graphics pre_g = null;
                    Rectangle pre_resource = new Rectangle(0, 0, 0, 0); ;
                    Rectangle pre_target = new Rectangle(0, 0, 0, 0);
                    if (rate > factRate)
                    {
                        pre_image = new Bitmap(image.Width, (int)Math.Floor(image.Width / rate));
                        pre_g = System.Drawing.Graphics.FromImage(pre_image);

                        pre_resource.X = 0;
                        pre_resource.Y = (int)Math.Floor((image.Height - (image.Width / rate)) / 2);
                        pre_resource.Width = image.Width;
                        pre_resource.Height = (int)Math.Floor(image.Width / rate);

                        pre_target.X = 0;
                        pre_target.Y = 0;
                        pre_target.Width = image.Width;
                        pre_target.Height = (int)Math.Floor(image.Width / rate);
                    }
                    else
                    {
                        pre_image = new Bitmap((int)Math.Floor(image.Height * rate), image.Height);
                        pre_g = System.Drawing.Graphics.FromImage(pre_image);

                        pre_resource.X = (int)Math.Floor((image.Width - image.Height * rate) / 2);
                        pre_resource.Y = 0;
                        pre_resource.Width = (int)Math.Floor(image.Height * rate);
                        pre_resource.Height = image.Height;

                        pre_target.X = 0;
                        pre_target.Y = 0;
                        pre_target.Width = (int)Math.Floor(image.Height * rate);
                        pre_target.Height = image.Height;
                    }
                    pre_g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    pre_g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    pre_g.DrawImage(image, pre_target, pre_resource, GraphicsUnit.Pixel);

                    //初始化预缩小图
                    System.Drawing.Image radioImage = new System.Drawing.Bitmap(maxWidth, maxHeight);
                    Graphics radioImageG = System.Drawing.Graphics.FromImage(radioImage);

                    radioImageG.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
                    radioImageG.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                    radioImageG.Clear(Color.White);
                    //画
                    radioImageG.DrawImage(pre_image, new Rectangle(0, 0, maxWidth, maxHeight), new Rectangle(0, 0, pre_image.Width, pre_image.Height), GraphicsUnit.Pixel);

                    //获取编码器
                    System.Drawing.Imaging.ImageCodecInfo[] eninfo = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
                    //最佳编码
                    System.Drawing.Imaging.ImageCodecInfo ici = null;
                    foreach (System.Drawing.Imaging.ImageCodecInfo ei in eninfo)
                    {
                        if (ei.MimeType == "image/jpeg" || ei.MimeType == "image/bmp" || ei.MimeType == "image/png" || ei.MimeType == "image/gif")
                        {
                            ici = ei;
                        }
                    }
                    //获取参数
                    System.Drawing.Imaging.EncoderParameters ep = new System.Drawing.Imaging.EncoderParameters(1);
                    ep.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);

                    //保存文件物理路径
                    radioImage.Save(fileSaveUrl, ici, ep);

                    radioImageG.Dispose();
                    radioImage.Dispose();
                    pre_g.Dispose();
                    pre_image.Dispose();
                }
            }

            image.Dispose();
        }

        #region 自动比例缩放图片,并给图片添加文字水印[图片无需一定要等比例]
        /// <summary> 
        /// 自动比例缩放图片,并给图片添加文字水印[图片无需一定要等比例]
        /// </summary> 
        /// <param name="fromFile">原服务器图片路径</param> 
        /// <param name="savePath">缩放后保存服务器路径</param> 
        /// <param name="targetWidth">缩放后的图片宽度</param> 
        /// <param name="targetHeight">缩放后的图片高度</param> 
        /// <param name="watermarkText">图片上的文字水印内容</param> 
        /// <param name="watermarkImage">图片上的图片水印路径</param> 
        public static void ZoomAuto(System.IO.Stream fromFile, string savePath, double targetWidth, double targetHeight, string watermarkText, string watermarkImage)
        {
            #region 判断目录是否存在
            string rootPath = Path.GetDirectoryName(savePath);
            //判断目录是否存在
            if (!Directory.Exists(rootPath)) Directory.CreateDirectory(rootPath);
            #endregion

            System.Drawing.Image initImage = System.Drawing.Image.FromStream(fromFile, true);
            //原图宽高均小于模版，不作处理，直接保存   
            if (initImage.Width <= targetWidth && initImage.Height <= targetHeight)
            {
                #region 添加文字水印
                if (watermarkText != "")
                {
                    using (Graphics gWater = Graphics.FromImage(initImage))
                    {
                        System.Drawing.Font fontWater = new System.Drawing.Font("黑体", 10);
                        System.Drawing.Brush brushWater = new SolidBrush(System.Drawing.Color.White);
                        gWater.DrawString(watermarkText, fontWater, brushWater, 10, 10);
                        gWater.Dispose();
                    }
                }
                #endregion
                #region 图片水印
                if (watermarkImage != "")
                {
                    if (File.Exists(watermarkImage))
                    {
                        using (System.Drawing.Image wrImage = System.Drawing.Image.FromFile(watermarkImage))
                        {
                            //原始图片大于水印图片时才载入水印
                            if (initImage.Width >= wrImage.Width && initImage.Height >= wrImage.Height)
                            {
                                using (Graphics gWater = Graphics.FromImage(initImage))
                                {
                                    ImageAttributes imgAttr = new ImageAttributes();
                                    ColorMap colorMap = new ColorMap();
                                    colorMap.OldColor = Color.FromArgb(255, 0, 255, 0);
                                    colorMap.NewColor = Color.FromArgb(0, 0, 0, 0);
                                    ColorMap[] remapTable = { colorMap };
                                    imgAttr.SetRemapTable(remapTable, ColorAdjustType.Bitmap);

                                    float[][] colorMatrixElements = { 
														   new float[] { 1.0f,  0.0f,  0.0f,  0.0f, 0.0f},
														   new float[] { 0.0f,  1.0f,  0.0f,  0.0f, 0.0f},
														   new float[] { 0.0f,  0.0f,  1.0f,  0.0f, 0.0f},
														   new float[] { 0.0f,  0.0f,  0.0f,  0.5f, 0.0f},//透明度:0.5
														   new float[] { 0.0f,  0.0f,  0.0f,  0.0f, 1.0f}};
                                    ColorMatrix wmColorMatrix = new ColorMatrix(colorMatrixElements);
                                    imgAttr.SetColorMatrix(wmColorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

                                    gWater.DrawImage(wrImage,
                                        new Rectangle(initImage.Width - wrImage.Width,
                                        initImage.Height - wrImage.Height, wrImage.Width
                                        , wrImage.Height), 0, 0, wrImage.Width, wrImage.Height, GraphicsUnit.Pixel, imgAttr);

                                    gWater.Dispose();
                                }
                            }
                            wrImage.Dispose();
                        }
                    }
                }
                #endregion
                initImage.Save(savePath, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            else
            {

                #region 缩放代码获取等比大小
                //计算比例  
                double newWidth = initImage.Width;
                double newHeight = initImage.Height;
                if (initImage.Width > initImage.Height || initImage.Width == initImage.Height)
                {
                    if (initImage.Width > targetWidth)
                    {
                        newWidth = targetWidth;
                        newHeight = initImage.Height * (targetWidth / initImage.Width);
                    }
                }
                else
                {
                    if (initImage.Height > targetHeight)
                    {
                        newHeight = targetHeight;
                        newWidth = initImage.Width * (targetHeight / initImage.Height);
                    }
                }
                #endregion

                //定义画板   
                System.Drawing.Image newImage = new System.Drawing.Bitmap((int)newWidth, (int)newHeight);
                Graphics gForImage = System.Drawing.Graphics.FromImage(newImage);
                gForImage.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                gForImage.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                gForImage.Clear(Color.White);
                gForImage.DrawImage(initImage, new Rectangle(0, 0, newImage.Width, newImage.Height), new Rectangle(0, 0, initImage.Width, initImage.Height), GraphicsUnit.Pixel);

                #region 添加文字水印
                if (watermarkText != "")
                {
                    using (Graphics gWater = Graphics.FromImage(newImage))
                    {
                        System.Drawing.Font fontWater = new System.Drawing.Font("宋体", 10);
                        System.Drawing.Brush brushWater = new SolidBrush(System.Drawing.Color.White);
                        gWater.DrawString(watermarkText, fontWater, brushWater, 10, 10);
                        gWater.Dispose();
                    }
                }
                #endregion
                #region 图片水印
                if (watermarkImage != "")
                {
                    if (File.Exists(watermarkImage))
                    {
                        using (System.Drawing.Image wrImage = System.Drawing.Image.FromFile(watermarkImage))
                        {
                            //原始图片大于水印图片时才载入水印
                            if (newImage.Width >= wrImage.Width && newImage.Height >= wrImage.Height)
                            {
                                using (Graphics gWater = Graphics.FromImage(newImage))
                                {
                                    ImageAttributes imgAttr = new ImageAttributes();
                                    ColorMap colorMap = new ColorMap();
                                    colorMap.OldColor = Color.FromArgb(255, 0, 255, 0);
                                    colorMap.NewColor = Color.FromArgb(0, 0, 0, 0);
                                    ColorMap[] remapTable = { colorMap };
                                    imgAttr.SetRemapTable(remapTable, ColorAdjustType.Bitmap);

                                    float[][] colorMatrixElements = { 
														   new float[] { 1.0f,  0.0f,  0.0f,  0.0f, 0.0f},
														   new float[] { 0.0f,  1.0f,  0.0f,  0.0f, 0.0f},
														   new float[] { 0.0f,  0.0f,  1.0f,  0.0f, 0.0f},
														   new float[] { 0.0f,  0.0f,  0.0f,  0.5f, 0.0f},//透明度:0.5
														   new float[] { 0.0f,  0.0f,  0.0f,  0.0f, 1.0f}};
                                    ColorMatrix wmColorMatrix = new ColorMatrix(colorMatrixElements);
                                    imgAttr.SetColorMatrix(wmColorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

                                    gWater.DrawImage(wrImage,
                                        new Rectangle(newImage.Width - wrImage.Width,
                                        newImage.Height - wrImage.Height, wrImage.Width
                                        , wrImage.Height), 0, 0, wrImage.Width, wrImage.Height, GraphicsUnit.Pixel, imgAttr);

                                    gWater.Dispose();
                                }
                            }
                            wrImage.Dispose();
                        }
                    }
                }
                #endregion

                newImage.Save(savePath, System.Drawing.Imaging.ImageFormat.Jpeg);

                gForImage.Dispose();
                newImage.Dispose();
                initImage.Dispose();
            }
        }
        #endregion


        /// <summary>
        /// 检查是否是WEB支持的图片格式
        /// </summary>
        /// <param name="contentType"></param>
        /// <returns></returns>
        public static bool IsWebImage(string contentType)
        {
            if (contentType == "image/pjpeg" || contentType == "image/jpeg" || contentType == "image/gif" || contentType == "image/bmp" || contentType == "image/png")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 图片宽度与高度是否达到最大尺寸
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="w"></param>
        /// <param name="h"></param>
        /// <returns></returns>
        public static bool IsRequire(string filePath, double w, double h)
        {
            System.Drawing.Image img = System.Drawing.Image.FromFile(filePath);
            if (img.Width == w && img.Height == h)
            {
                return false;
            }
            else
            {
                img.Dispose();
                return true;
            }
        }


        private static bool IsImageExtension(string extension)
        {
            return extension == "jpg" || extension == "jpeg" || extension == "gif" || extension == "png" || extension == "bmp";
        }

        private static bool IsAllowedExtension(string hifilePath, FileType type)
        {
            FileStream fs = new FileStream(hifilePath, FileMode.Open, FileAccess.Read);
            BinaryReader r = new BinaryReader(fs);
            string fileclass = "";

            try
            {
                byte buffer;
                buffer = r.ReadByte();
                fileclass = buffer.ToString();
                buffer = r.ReadByte();
                fileclass += buffer.ToString();
            }
            catch { }
            finally
            {
                r.Close();
                fs.Close();
            }

            if (Utils.Allowed(type, fileclass))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
	
        private enum FileType
        {
            Img, Rar, Xls, Exe, Pdf
        }

        private static bool Allowed(FileType type, string fileClass)
        {
            bool res = false;
            switch (type)
            {
                case FileType.Img:
                    res = fileClass == "255216" || fileClass == "7173" || fileClass == "6677" || fileClass == "13780";
                    break;
                case FileType.Rar:
                    res = fileClass == "8297" || fileClass == "8075";
                    break;
                case FileType.Xls:
                    res = fileClass == "208207";
                    break;
                case FileType.Exe:
                    res = fileClass == "7790";
                    break;
                case FileType.Pdf:
                    res = fileClass == "3780";
                    break;
            }
            return res;
        }

        #region 删除上传文件
        /// <summary>
        /// 删除已上传的文件
        /// </summary>
        /// <param name="filePath">文件地址</param>
        /// <returns>无返回值</returns>
        public static void DelUploadFile(string filePath)
        {
            try
            {
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
            }
            finally
            {
            }
        }
        #endregion

        #region 移动文件
        public static bool Move_File(string sourceFileName, string destFileName)
        {
            try
            {
                if (File.Exists(sourceFileName))
                {
                    File.Move(sourceFileName, destFileName);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "移动文件时出错! sourceFileName=" + sourceFileName + ", destFileName=" + destFileName);
                return false;
            }
            finally
            {
            }
        }
        #endregion

        public static string Keyword_Replace(string keyword)
        {
            return
                keyword.Replace("(", "")
                .Replace(")", "")
                .Replace("-", "")
                .Replace("_", "")
                .Replace("&alpha;", "")
                .Replace("&beta;", "")
                .Replace(";、", "-")
                .Replace("、", "")
                .Replace("&chi;", "")
                .Replace("&gamma;", "")
                .Replace("&", "")
                .Replace("、", "")
                .Replace(";", "")
                .Replace("/", "")
                .Replace("\"", "")
                .Replace(".", "")
                .Replace(" ", "")
                .Replace("◥◣", "")
                .Replace("◢◤", "")
                .Replace("￠", "")
                .Replace("【", "")
                .Replace("】", "")
                .Replace("[", "")
                .Replace("]", "")
                .Replace("~", "")
                .Replace("{", "")
                .Replace("}", "")
                .Replace("!", "")
                .Replace("！", "")
                .Replace("?", "")
                .Replace("\\", "")
                .Replace("//", "")
                .Replace("'", "")
                .Replace("＂", "")
                .Replace("ｖ", "")
                .Replace("--", "")
                .Trim();
        }

        public static string CheckS_JS_Value(object str)
        {
            if (str == null) return "";
            if (!(str.ToString().Length > 0)) return "";
            return str.ToString().Replace("'", "’").Replace("\"", "“");
        }





        public static char[] _charA_Z_1_9 = new char[] { 'a', 'b', 'c', 'd', 'e', 'f', 'g', 'h', 'i', 'j', 'k', 'l', 'm', 'n', 'o', 'p', 'q', 'r', 's', 't', 'u', 'v', 'w', 'x', 'y', 'z', '1', '2', '3', '4', '5', '6', '7', '8', '9', '0' };

        public static StringBuilder _str = new StringBuilder();

        public static string Get_PinYinAll(object obj)
        {
            if (obj == null || obj.ToString().Trim().Length <= 0) return "";
            //字符数组
            char[] Array_char = new char[obj.ToString().Trim().Length];
            //赋值
            obj.ToString().CopyTo(0, Array_char, 0, obj.ToString().Trim().Length);
            //返回得的拼音列表
            string str_return = "";
            //判断字规则失符则计步器加1，到50步时结束遍历
            int index = 0;
            //遍历字母字母数组进行匹配
            for (int s = 0; s < Array_char.Length; s++)
            {
                for (int i = 0; i < _charA_Z_1_9.Length; i++)
                {
                    //忽略大小比较
                    if (_charA_Z_1_9[i].ToString().ToLower() == Array_char[s].ToString().ToLower())
                    {
                        //一旦匹配成功说话成功一个，计步器加1
                        index++;
                        if (index >= 50) return str_return;
                        //获取当前的字母转到大写
                        str_return += _charA_Z_1_9[i].ToString().ToUpper();
                    }
                }
            }
            return str_return;

        }




        public static string FindFirstLetterByString(string str)
        {
            try
            {

                //字符数组
                char[] Array_char = new char[str.Trim().Length];
                //赋值
                str.CopyTo(0, Array_char, 0, str.Trim().Length);
                //遍历字母字母数组进行匹配
                for (int s = 0; s < Array_char.Length; s++)
                {
                    for (int i = 0; i < _charA_Z_1_9.Length; i++)
                    {
                        //忽略大小比较
                        if (_charA_Z_1_9[i].ToString().ToLower() == Array_char[s].ToString().ToLower()) return _charA_Z_1_9[i].ToString().ToUpper();
                    }
                }
                //如果字符与字母表中的字母都不匹配，则默认返回"A"
                //返回格式大写格式
                Log.Info(null, "一个也没找到 ( str=" + str + " )");
                return "A";
            }
            catch (Exception ex)
            {
                Log.Error(ex, "FindFirstLetterByString( str=" + str + " )");
                return "A";
            }
        }

        public string UploadFileImg(string MapPath, string path, FileUpload FileUpload1, string fileListName)
        {
            fileListName = fileListName.ToUpper();
            if (FileUpload1.HasFile)
            {
                string fileType = FileUpload1.PostedFile.FileName.ToUpper();
                fileType = fileType.Substring(fileType.LastIndexOf("."), fileType.Length - fileType.LastIndexOf("."));
                if (fileListName.IndexOf(fileType) > -1)
                {

                    string fileName = FileUpload1.PostedFile.FileName;
                    if (fileName.Trim().Equals(""))
                    {
                        return "0"; //0空文件名
                    }
                    else
                    {
                        HttpPostedFile fdata = FileUpload1.PostedFile;
                        int fileLength = fdata.ContentLength;  //获取文件大小
                        if (fileLength > 524288)
                        {
                            return "-1"; //文件大小超过范围
                        }
                        else
                        {
                            //获取图片名子
                            int intTemp = fileName.LastIndexOf("\\") + 1;
                            string gainFileName = fileName.Substring(intTemp, fileName.Length - intTemp);
                            //获取图片属性
                            string extension = gainFileName.Substring(gainFileName.LastIndexOf(".") + 1, gainFileName.Length - (gainFileName.LastIndexOf(".") + 1));
                            //获取图片名
                            string gainFileName_ = gainFileName.Substring(0, gainFileName.LastIndexOf("."));
                            gainFileName_ = System.DateTime.Now.Year.ToString() + System.DateTime.Now.Month.ToString() + System.DateTime.Now.Day.ToString() + System.DateTime.Now.Hour.ToString() + System.DateTime.Now.Minute.ToString() + System.DateTime.Now.Millisecond.ToString();
                            if (!Directory.Exists(MapPath + path)) Directory.CreateDirectory(MapPath + path);
                            string NewfileName = gainFileName_ + "." + extension;
                            FileUpload1.PostedFile.SaveAs(MapPath + path + NewfileName);

                            if (!IsAllowedExtension(MapPath + path + NewfileName))
                            {
                                if (File.Exists(MapPath + path + NewfileName))
                                    File.Delete(MapPath + path + NewfileName);
                                return "-2";//无文件权限
                            }
                            else
                            {
                                return NewfileName;
                            }
                        }

                    }
                }
                else
                {
                    return "-2"; //无文件权限
                }
            }
            else
            {
                return "0";//空文件名
            }
        }


        #region 文件上传权限
        public static bool IsAllowedExtension(string hifilePath)
        {
            FileStream fs = new FileStream(hifilePath, FileMode.Open, FileAccess.Read);
            BinaryReader r = new BinaryReader(fs);
            string fileclass = "";

            try
            {
                byte buffer;
                buffer = r.ReadByte();
                fileclass = buffer.ToString();
                buffer = r.ReadByte();
                fileclass += buffer.ToString();
            }
            catch { }
            finally
            {
                r.Close();
                fs.Close();
            }
            if (fileclass == "255216" || fileclass == "7173" || fileclass == "6677" || fileclass == "13780"
                || fileclass == "8297" || fileclass == "3780")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 文件上传权限
        /// </summary>
        /// <param name="hifilePath">文件路径</param>
        /// <returns></returns>
        public static bool IsAllowedExtension_MP3(string hifilePath)
        {
            FileStream fs = new FileStream(hifilePath, FileMode.Open, FileAccess.Read);
            BinaryReader r = new BinaryReader(fs);
            string fileclass = "";

            try
            {
                byte buffer;
                buffer = r.ReadByte();
                fileclass = buffer.ToString();
                buffer = r.ReadByte();
                fileclass += buffer.ToString();
            }
            catch { }
            finally
            {
                r.Close();
                fs.Close();
            }
            return true;
        }
        #endregion












        /// <summary>
        /// 通过产品名产生Html文件名
        /// </summary>
        /// <param name="productName"></param>
        /// <returns></returns>
        public static string ProductNamt2FileName(string productName)
        {
            return System.Text.RegularExpressions.Regex.Replace(productName, @"[\W]+", "_") + ".html";
        }

        /// <summary>
        /// 序列化对象为BYTE[]
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static byte[] SerializeGetBytes(object obj)
        {
            try
            {
                BinaryFormatter bin = new BinaryFormatter();
                MemoryStream ms = new MemoryStream();
                bin.Serialize(ms, obj);
                byte[] by = ms.ToArray();
                return by;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "SerializeGetBytes()");
                throw ex;
            }
        }

        public static object DeserializeGetObject(byte[] s)
        {
            try
            {
                System.Diagnostics.Stopwatch ws = new System.Diagnostics.Stopwatch();
                ws.Start();
                byte[] by = s;
                BinaryFormatter Bin = new BinaryFormatter();
                return Bin.Deserialize(new MemoryStream(by));
            }
            catch (Exception ex)
            {
                Log.Error(ex, "DeserializeGetObject()");
                throw ex;
            }
        }


        /// <summary>
        /// 截断字符串(中文为2字节计算)
        /// </summary>
        /// <param name="strInput"></param>
        /// <param name="intLen"></param>
        /// <returns></returns>
        public static string CutString(/*此字串为指定截断*/string strInput,/*此长度以字节计算。中文为2字节。英文为1字节*/ int intLen)
        {
            strInput = strInput.Trim();
            byte[] bytes = System.Text.Encoding.Default.GetBytes(strInput);
            if (bytes.Length > intLen)
            {
                //截取指定长度后的字符串，最后3个字符显示为...，可让用户知道后面有且未显示出来。
                string strResult = "";
                for (int i = 0; i != strInput.Length; i++)
                {
                    byte[] temp = System.Text.Encoding.Default.GetBytes(strResult);
                    if (temp.Length >= intLen - 4) //对字符加占位符号 避免长度不够
                        break;
                    strResult += strInput.Substring(i, 1);
                }
                //先截取l-3个后再加...确保总长度不超过l。            
                strResult = strResult + "...";
                return strResult;
            }
            //否则按照原字符串输出。
            else
                return strInput;
        }


        /// <summary>
        /// 词类型转换成数值
        /// </summary>
        /// <param name="str">词类型</param>
        /// <returns></returns>
        public static int GetWordType(string str)
        {
            int result = 0;
            switch (str.Trim())
            {
                case "过去式":
                    result = 1;
                    break;
                case "过去分词":
                    result = 2;
                    break;
                case "现在分词":
                    result = 3;
                    break;
                case "名词复数":
                    result = 4;
                    break;
                case "单词原形":
                    result = 5;
                    break;
                case "形容词比较级":
                    result = 6;
                    break;
                case "形容词最高级":
                    result = 7;
                    break;
                case "动词变化型":
                    result = 8;
                    break;
                case "单三形式":
                    result = 9;
                    break;
                case "现在进行时":
                    result = 10;
                    break;
                default:
                    result = 0;
                    break;
            }
            return result;
        }

        /// <summary>
        /// 换行转换HTML
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string ToHtmlText(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return "";
            }
            else
            {
                StringBuilder b = new StringBuilder();
                b.Append(str);
                b.Replace("&", "&amp;");
                b.Replace("<", "&lt;");
                b.Replace(">", "&gt;");
                b.Replace("\"", "&quot;");
                b.Replace("\r", "<br>");
                b.Replace(" ", "&nbsp;");
                return b.ToString();
            }
        }
        /// <summary>
        /// 还原HTML
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string RemoveHtmlText(string str)
        {
            str = str.Replace("&amp;", "&");
            str = str.Replace("&quot;", "");
            str = str.Replace("&#39;", "'");
            return str;
        }

        /// <summary>
        /// 还原HTML
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string RemoveHtmlText1(string str)
        {
            str = str.Replace("&amp;", "&");
            str = str.Replace("&quot;", "");
            str = str.Replace("&#39;", "'");
            return str;
        }


        /// <summary>
        /// 去掉所有的HTML标签，保留文本 (表格转CSV中的单元格数据用)
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string RemoveHtml(string str)
        {
            string strPattern = "<.*?>"; //去掉所有的HTML标签，保留文本
            Regex objRegex = new Regex(strPattern);
            str = objRegex.Replace(str, "");
            str = str.Replace("&nbsp;", " ");
            return str;
        }

        /// <summary>
        /// 返回链接里面的文本。 如：<a href="##">aaa</a> 则返回  aaa
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string GetA_String(string str)
        {
            string strPattern = "<a(?<temp>.+?)>(?<username>.+?)</a>"; //匹配<a></a>之间的字符串
            Regex objRegex = new Regex(strPattern.Trim(), RegexOptions.IgnoreCase);

            Match ss = objRegex.Match(str);
            if (ss.Success)
                return ss.Groups["username"].ToString().Trim();
            else
                return str;
        }

        /// <summary>
        /// 去除html中的raw数据
        /// </summary>
        /// <param name="Htmlstring"></param>
        /// <param name="tagString">如 "script,div"</param>
        /// <returns></returns>
        public static string DelAllHtml(string Htmlstring, string tagString)
        {
            //删除脚本
            if (tagString.Contains("script"))
                Htmlstring = Regex.Replace(Htmlstring, @"<script[^>]*?>.*?</script>", "", RegexOptions.IgnoreCase);
            //删除DIV
            if (tagString.Contains("div"))
                Htmlstring = Regex.Replace(Htmlstring, @"<div[^>]*?>.*?</div>", "", RegexOptions.IgnoreCase);
            return Htmlstring;
        }

        /// <summary>
        /// 生成一个 Path 名称
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string GetPath(string str)
        {
            string strPath = Regex.Replace(str, @"[^a-zA-Z0-9]{1,}", "-");
            return strPath;
        }

        /// <summary>
        /// 对URL部分编码
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string UrlEncode(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return "";
            }
            return System.Web.HttpContext.Current.Server.UrlEncode(str);
        }

        #region  字符加密
        /// <summary>
        /// 字符加密
        /// </summary>
        /// <param name="str">值</param>
        /// <param name="code">编码,为16或32,为其它时默认为32</param>
        /// <returns></returns>
        public static string Md5(string str, int code)
        {
            if (code == 16)
            {
                return FormsAuthentication.HashPasswordForStoringInConfigFile(str, "MD5").ToLower().Substring(8, 16);
            }
            else if (code == 32)
            {
                return FormsAuthentication.HashPasswordForStoringInConfigFile(str, "MD5").ToLower();
            }
            else
            {
                return FormsAuthentication.HashPasswordForStoringInConfigFile(str, "MD5").ToLower();
            }
        }
        /// <summary>
        /// 字符加密
        /// </summary>
        /// <param name="str">值</param>
        /// <returns></returns>
        public static string Md5(string str)
        {
            return FormsAuthentication.HashPasswordForStoringInConfigFile(str, "MD5").ToLower();
        }
        #endregion


        #region  判断是否为数字
        /// <summary>
        /// 判断是否为数字
        /// </summary>
        /// <param name="checkStr">值</param>
        /// <returns></returns>
        public static bool IsNumber(string checkStr)
        {
            if (string.IsNullOrEmpty(checkStr))
            {
                return false;
            }
            return Regex.IsMatch(checkStr, @"^[-]{0,1}\d+$");
        }
        #endregion

        #region 处理request参数（防止NULL参数引起的错误）
        /// <summary>
        /// 处理request参数（防止NULL参数引起的错误）
        /// </summary>
        /// <param name="requestStr">值</param> 
        /// <returns></returns>
        public static string RequestString(string requestStr)
        {
            if (string.IsNullOrEmpty(requestStr))
            {
                return "";
            }
            else
            {
                return requestStr;
            }
        }
        #endregion

        #region 处理request参数（防止NULL参数引起的错误）
        /// <summary>
        /// 处理request参数（防止NULL参数引起的错误）
        /// </summary>
        /// <param name="requestStr">值</param> 
        /// <returns></returns>
        public static int RequestInt(string requestStr)
        {
            if (IsNumber(requestStr))
            {
                return int.Parse(requestStr);
            }
            else
            {
                return 0;
            }
        }
        #endregion



        #region 删除一组文件
        /// <summary>
        /// 删除一组文件
        /// </summary>
        /// <param name="filePath">文件夹位置</param>
        /// <param name="fileName">以|分隔的一组文件名</param>
        /// <returns></returns>
        public static void DeleteFile(string filePath, string fileName)
        {
            //名子
            string[] row = fileName.Split('|');
            foreach (string s in row)
            {
                if (s.Trim() != "")
                {
                    string url = System.Web.HttpContext.Current.Server.MapPath(filePath + s.Trim());
                    //删除普通文件
                    if (File.Exists(url))
                    {
                        File.Delete(url);
                    }
                    //删除缩略图
                    int index = url.Trim().LastIndexOf('.');
                    if (index > 0)
                    {
                        string sm_url = url.Substring(0, index) + "s" + url.Substring(index);
                        if (File.Exists(sm_url))
                        {
                            File.Delete(sm_url);
                        }
                    }
                }
            }
        }
        #endregion


        #region 获取交易订单号
        /// <summary>
        /// 获取交易订单号（8位网站ID+8位CASHID+记录生成时间+2位随机数+标识）
        /// </summary>
        /// <param name="SiteID">网站ID</param>
        /// <param name="deviceId">设备ID</param>
        /// <param name="cashId">设备CashID</param>
        /// <param name="type">标识</param>
        /// <returns></returns>
        public static string GetOut_trade_NORandom(int SiteID, int deviceId, int cashId, string type)
        {
            return string.Format("{0:00000000}", SiteID) + string.Format("{0:00000000}", cashId) + GetDataRandom() + GetRandom(2) + type;
        }
        #endregion


        #region 根据当前时间获取---年月日时分秒毫秒
        /// <summary>
        /// 根据时间获取 年月日时分秒毫秒的字符串表达
        /// </summary>
        /// <returns></returns>
        public static string GetDataRandom()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmssf");
        }
        #endregion

        #region 根据长度获取随机数
        /// <summary>
        /// 获取指定长度随机数
        /// </summary>
        /// <param name="len">len位随机数</param>
        /// <returns></returns>
        public static string GetRandom(int len)
        {
            StringBuilder sb = new StringBuilder();
            Random ra = new Random(DateTime.Now.Millisecond);
            for (int i = 0; i < len; i++)
            {
                sb.Append(ra.Next(1, 9));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 获得随机字母+数字
        /// </summary>
        /// <param name="length"></param>
        /// <param name="r"></param>
        /// <returns></returns>
        public static string GetRandom(int length, Random r)
        {
            string dictionary = "1234567890abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
            string result = string.Empty;
            for (int j = 0; j < length; j++)
            {
                int index = r.Next(0, 62);
                string ch = dictionary.Substring(index, 1);
                result += ch;
            }
            return result;
        }
        #endregion

        /// <summary>
        /// 将文件大小转换成KB、MB
        /// </summary>
        /// <param name="filesize">文件大小</param>
        /// <returns></returns>
        public static string GetFileSize(float filesize)
        {
            float t = filesize / 1024f;
            if (t < 1024f)
            {
                return (Math.Ceiling(t)) + "K";
            }
            else
            {
                t = t / 1024f;
                return (Math.Round(t, 2)) + "M";
            }
        }


        /// <summary>
        /// 读文件流，将所有内容放在某个容器中
        /// </summary>
        /// <param name="fielPath">文件地址</param>
        /// <param name="str">容器</param>
        /// <returns></returns>
        public static bool ReaderFileContent(string fielPath, StringBuilder str)
        {
            StreamReader sr = null;
            try
            {
                if (!File.Exists(fielPath))
                {
                    Log.Warning("该文件不存在 fielPath:" + fielPath);
                    return false;
                }
                sr = new StreamReader(fielPath);
                str.Append(sr.ReadToEnd());
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "读取文件时出错 fielPath:" + fielPath);
                return false;
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                    sr.Dispose();
                }
            }
        }

        /// <summary>
        /// 创建一个文件,并写入文件
        /// </summary>
        /// <param name="path_filename">要写入的文件完全路径</param>
        /// <param name="text">内容</param>
        /// <param name="encoding">编码格式</param>
        /// <returns></returns>
        public static bool WriterFile(string path_filename, string text, Encoding encoding)
        {
            StreamWriter sw = null;
            try
            {
                sw = new StreamWriter(path_filename, true, encoding);
                sw.Write(text);
                sw.Flush();
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                    sw.Dispose();
                }
            }
        }
        /// <summary>
        /// 创建一个文件,并写入文件
        /// </summary>
        /// <param name="path_filename">要写入的文件完全路径</param>
        /// <param name="text">内容</param>
        /// <param name="encoding">编码格式</param>
        /// <returns></returns>
        public static bool WriterFile(string path_filename, StringBuilder text, Encoding encoding)
        {
            StreamWriter sw = null;
            try
            {
                sw = new StreamWriter(path_filename, true, encoding);
                sw.Write(text);
                sw.Flush();
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                    sw.Dispose();
                }
            }
        }

        /// <summary>
        /// 远程下载文件
        /// </summary>
        /// <param name="url">远程URL</param>
        /// <param name="savePath">本地保存地址</param>
        /// <returns></returns>
        public static bool DownLoadFile(string url, string savePath)
        {
            try
            {
                System.Net.WebClient client = new System.Net.WebClient();
                client.DownloadFile(url, savePath);
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// 远程下载文件
        /// </summary>
        /// <param name="url">远程URL</param>
        /// <param name="savePath">本地保存地址</param>
        /// <returns></returns>
        public static float DownLoadFile(string url, string savePath, string referer)
        {
            try
            {
                long l = 0;
                HttpWebRequest myRequestDown = (HttpWebRequest)WebRequest.Create(url);
                myRequestDown.ContentType = "application/x-www-form-urlencoded";
                myRequestDown.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.01; Windows NT 5.0)";
                myRequestDown.Referer = referer;
                myRequestDown.Timeout = 10000;
                myRequestDown.Method = "GET";
                HttpWebResponse myResponseDown = myRequestDown.GetResponse() as HttpWebResponse;
                Stream myStreamDown = myResponseDown.GetResponseStream();
                byte[] btArray = new byte[1024];
                int contentSize = 0;
                contentSize = myStreamDown.Read(btArray, 0, 1024);
                FileStream FsDown = File.Create(savePath);
                try
                {
                    while (contentSize > 0)
                    {
                        l = l + contentSize;
                        FsDown.Write(btArray, 0, contentSize);
                        contentSize = myStreamDown.Read(btArray, 0, 1024); //读取
                    }
                }
                catch
                {
                    l = 0;
                }
                finally
                {
                    FsDown.Close();
                }
                myResponseDown.Close();
                myStreamDown.Close();
                myRequestDown.Abort();

                if (l < 1024 && l > 0)
                {
                    return 1;
                }
                return l / 1024;
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// 处理单引号
        /// </summary>
        /// <param name="sqlValue"></param>
        /// <returns></returns>
        public static string CheckSqlValue(string sqlValue)
        {
            string tmpString = sqlValue;
            if (tmpString == null) tmpString = "";
            tmpString = tmpString.Replace("'", "''");
            return tmpString;
        }

        /// <summary>
        /// 网页内容关键字过滤
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string CheckStr(string str)
        {
            return str.Replace("'", "’").Replace("--", "－－").Replace("*", "＊").Replace("%", "％").Replace("|", "｜").Replace("(", "（").Replace(")", "）");
        }

        /// <summary>
        /// 处理sql模糊查询关健字
        /// </summary>
        /// <param name="keyword"></param>
        /// <returns></returns>
        public static string CheckSqlKeyword(string keyword)
        {
            string tmpString = keyword;
            if (tmpString == null) tmpString = "";
            tmpString = tmpString.Replace("'", "''");
            tmpString = tmpString.Replace("%", "[%]");
            tmpString = tmpString.Replace("_", "[_]");
            return tmpString;
        }



        /// <summary>
        /// 更新被阅读的数量
        /// </summary>
        /// <param name="count"></param>
        public static void UpdateXmlValue(int id, int allcount, int count, string singNode, string xmlPath)
        {
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.Load(xmlPath);
                XmlNodeList xnl = xmldoc.SelectSingleNode(singNode).ChildNodes;

                int i = 0;
                foreach (XmlNode xmlNode in xnl)
                {

                    //将节点转换为元素，便于得到节点的属性值
                    XmlElement xe = (XmlElement)xmlNode;
                    //设置Key属性的值
                    switch (i)
                    {
                        case 0:
                            xe.SetAttribute("value", id.ToString());
                            break;
                        case 1:
                            xe.SetAttribute("value", allcount.ToString());
                            break;
                        case 2:
                            xe.SetAttribute("value", count.ToString());
                            break;
                    }
                    i++;
                }

                //保存上面的修改
                xmldoc.Save(xmlPath);

            }
            catch (Exception ex) {

                Log.Error(ex, "xmlPath=" + xmlPath);
            }
        }

        /// <summary>
        /// 读取被阅读的数量
        /// </summary>
        /// <param name="count"></param>
        public static void GetXmlValue(ref  int id, ref  int allcount, ref  int count, string singNode, string xmlPath)
        {
            string strNum = string.Empty;
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(xmlPath);
            XmlNodeList xnl = xmldoc.SelectSingleNode(singNode).ChildNodes;
            int i = 0;
            foreach (XmlNode xmlNode in xnl)
            {
                //将节点转换为元素，便于得到节点的属性值
                XmlElement xe = (XmlElement)xmlNode;
                //读取Key属性的值
                switch (i)
                {
                    case 0:
                        id = Convert.ToInt32(xe.GetAttribute("value").ToString());
                        break;
                    case 1:
                        allcount = Convert.ToInt32(xe.GetAttribute("value"));
                        break;
                    case 2:
                        count = Convert.ToInt32(xe.GetAttribute("value"));
                        break;
                }
                i++;
            }
        }


        /// <summary>
        /// 读取节点的value属性
        /// </summary>
        public static string GetXmlValue(string singNode, string xmlPath)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(xmlPath);
            XmlNode xnl = xmldoc.SelectSingleNode(singNode);
            //将节点转换为元素，便于得到节点的属性值
            XmlElement xe = (XmlElement)xnl;
            return xe.GetAttribute("value").ToString();

        }

        /// <summary>
        /// 更新节点的value属性
        /// </summary>
        public static void UpdateXmlValue(string singNode, string xmlPath, string value)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(xmlPath);
            XmlNode xnl = xmldoc.SelectSingleNode(singNode);
            //将节点转换为元素，便于得到节点的属性值
            XmlElement xe = (XmlElement)xnl;
            xe.SetAttribute("value", value);
            xmldoc.Save(xmlPath);

        }


        /// <summary>
        /// 字符串转换为Xml
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ConvertStringToXml(string value)
        {
            StringBuilder strBuilder = new StringBuilder();
            value = value.Replace("&", "&amp;").Replace(">", "&gt;").Replace("<", "&lt;").Replace("\"", "&quot;").Replace("'", "&apos;");
            string[] aNode = Regex.Split(value, "[#]+", RegexOptions.IgnoreCase);
            foreach (string node in aNode)
            {
                if (!string.IsNullOrEmpty(node))
                {
                    string[] aProperty = Regex.Split(node, "[@]+");
                    strBuilder.AppendFormat("<Node name=\"{0}\">", aProperty[0]);
                    if (aProperty.Length > 1)
                    {
                        string[] contents = aProperty[1].Split(',');
                        foreach (string img in contents)
                        {
                            strBuilder.AppendFormat("<value>{0}</value>", img);
                        }
                    }
                    else
                        strBuilder.Append("<value></value>");
                    strBuilder.Append("</Node>");
                }
            }

            return string.Format("<?xml version=\"1.0\" encoding=\"utf-8\" ?><Attribute>{0}</Attribute>", strBuilder.ToString());

        }

        /// <summary>
        ///Premium^黄金会员@^Yes^,Premium-Text^黄金会员文字介绍^,Banner^黄金会员-Banner,会员^黄金会员基本说明#会员^黄金会员说明
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public static string ConvertXmlToString(string xml)
        {

            StringBuilder strBuilder = new StringBuilder();
            XmlDocument xmldoc = new XmlDocument();

            if (!string.IsNullOrEmpty(xml))
            {
                xmldoc.LoadXml(xml);
                XmlNodeList xnl = xmldoc.DocumentElement.SelectNodes("Node");
                foreach (XmlNode xmlNode in xnl)
                {
                    string str = string.Format("{1}@", strBuilder.ToString(), xmlNode.Attributes["name"].Value);
                    foreach (XmlNode node in xmlNode.ChildNodes)
                    {
                        str += node.InnerText + ",";
                    }
                    strBuilder.AppendFormat("#{0}", str.Substring(0, str.LastIndexOf(",")));
                }
            }
            strBuilder = strBuilder.Replace("&gt;", ">").Replace("&lt;", "<").Replace("&quot;", "\"").Replace("&apos;", ",").Replace("&amp;", "&");
            return strBuilder.ToString();
        }

        /// <summary>
        /// Xml字符串转换为Hashtable
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public static Hashtable ConvertXmlToHash(string xml)
        {
            Hashtable table = new Hashtable();
            if (!string.IsNullOrEmpty(xml.Trim()))
            {
                JSON.Attribute att = new JSON.Attribute(xml);
                if (att == null || xml.StartsWith("["))
                {
                    List<JSON.Node> list = JSON.JSONHelper.Deserialize<List<JSON.Node>>(xml);
                    foreach (JSON.Node n in list)
                    {
                        if (!table.Contains(n.Name))
                            table.Add(n.Name, n.ValueToString());
                    }
                }
                else
                {
                    try
                    {
                        XmlDocument xmldoc = new XmlDocument();
                        xml = TransferXMLChar(xml.Trim()).Trim();
                        xmldoc.LoadXml(xml);
                        XmlNodeList xnl = xmldoc.DocumentElement.SelectNodes("Node");
                        foreach (XmlNode xmlNode in xnl)
                        {
                            string key = xmlNode.Attributes["name"].Value;
                            string value = string.Empty;

                            foreach (XmlNode node in xmlNode.ChildNodes)
                            {
                                value += node.InnerText + ",";
                            }

                            if (!table.Contains(key) && !string.IsNullOrEmpty(value))
                                table.Add(key, value.Substring(0, value.LastIndexOf(',')));
                        }
                    }
                    catch { }
                }
            }
            return table;
        }


        /// <summary>
        /// 今后所有转换都引用这个转换程序
        /// </summary>
        public static string TransferXMLChar(string xml)
        {
            return Regex.Replace(xml, "&(?!(amp|lt|gt|quot|apos);)", "&amp;");
        }

        /// <summary>
        /// 对象类型转换为XML格式
        /// </summary>
        /// <param name="hash"></param>
        /// <returns></returns>
        public static string ConvertHashTableToXml(Hashtable hash)
        {
            try
            {
                StringBuilder strBuilder = new StringBuilder();
                foreach (DictionaryEntry de in hash)
                {
                    strBuilder.AppendFormat("<Node name=\"{0}\">", de.Key);
                    if (de.Value != null)
                    {
                        foreach (string str in de.Value.ToString().Split(','))
                        {
                            strBuilder.AppendFormat("<value>{0}</value>", str);
                        }
                    }
                    else
                        strBuilder.Append("<value></value>");
                    strBuilder.Append("</Node>");
                }
                string sss = string.Format("<?xml version=\"1.0\" encoding=\"utf-8\" ?><Attribute>{0}</Attribute>", strBuilder.ToString());
                return sss;
            }
            catch (Exception ex)
            {
                Log.Error(ex,"");
                throw ex;
            }
        }

        #region 根据Id获取类型名
        /// <summary>
        /// 根据Id获取经营类型
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetType(int id)
        {
            switch (id)
            {
                case 1:
                    return "Manufacturers";
                case 2:
                    return "Distributor/Wholesaler";
                case 3:
                    return "Importer/Exporter";
                case 4:
                    return "Buying office";
                case 5:
                    return "Dealer";
                case 6:
                    return "Retail chain";
                default:
                    return "Other";
            }
        }
        #endregion



        /// <summary>
        /// 处理相同特殊字符串
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string DeleteSpecialWord(string str)
        {
            try
            {
                if (str == string.Empty || str.Length <= 0) return "";
                StringBuilder _str = new StringBuilder();

                _str.Append(str);
                _str.Replace("&", "&amp;");
                _str.Replace("&nbsp;", "&#160;");
                _str.Replace("&amp;nbsp;", "&#160;");
                _str.Replace("'", "&apos;");
                _str.Replace("\"", "&quot;");
                _str.Replace(">", "&gt;");
                _str.Replace("<", "&lt;");
                return  ReplaceLowOrderASCIICharacters(_str);
            }
            catch (Exception ex)
            {
                Log.Error(ex,"");
                throw  ex;
            }
        }

        /// <summary>
        /// 处理相同特殊字符串
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string DeleteSpecialWord(StringBuilder str)
        {
            try
            {
                if (str == null || str.Length <= 0) return "";
                str.Replace("&", "&amp;");
                str.Replace("&nbsp;", "&#160;");
                str.Replace("&amp;nbsp;", "&#160;");
                str.Replace("'", "&apos;");
                str.Replace("\"", "&quot;");
                str.Replace(">", "&gt;");
                str.Replace("<", "&lt;");
                return  ReplaceLowOrderASCIICharacters(str);
            }
            catch (Exception ex)
            {
                Log.Error(ex,"");
                throw ex;
            }
        }



        /// <summary>
        /// 反向处理处理相同特殊字符串
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string ReductionSpecialWord(string str)
        {
            try
            {
                if (str == string.Empty || str.Length <= 0) return "";
                StringBuilder _str = new StringBuilder();

                _str.Append(str);
                _str.Replace("&gt;", ">");
                _str.Replace("&lt;", "<");
                return _str.ToString();
            }
            catch (Exception ex)
            {
                Log.Error(ex,"");
                throw ex;
            }
        }

        /// <summary>
        /// 反向处理处理相同特殊字符串
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static void ReductionSpecialWord(StringBuilder str)
        {
            try
            {
                if (str == null || str.Length <= 0) return ;
                str.Replace("&gt;", ">");
                str.Replace("&lt;", "<");
               ReplaceLowOrderASCIICharacters(str);
               
            }
            catch (Exception ex)
            {
                Log.Error(ex,"");
                throw ex;
            }
        }

        /// <summary>
        /// 处理文章中的，0-8、11-12、14-31的字数
        /// </summary>
        /// <param name="tmp"></param>
        public static string ReplaceLowOrderASCIICharacters(StringBuilder tmp)
        {
            try
            {
                if (tmp == null || tmp.Length <= 0) return "";
                StringBuilder cleaned = new StringBuilder();
                foreach (char ch in tmp.ToString())
                {
                    int code = ch;
                    if ((0 <= code && code <= 8) || (11 <= code && code <= 12) || (14 <= code && code <= 31))
                        cleaned.AppendFormat(" ", (int)ch);
                    else
                        cleaned.Append(ch);
                }
                return cleaned.ToString();
            }
            catch (Exception ex)
            {
                Log.Error(ex,"");
                throw ex;
            }
        }

        /// <summary>
        /// 处理文章中的，0-8、11-12、14-31的字数
        /// </summary>
        /// <param name="tmp"></param>
        public static string ReplaceLowOrderASCIICharacters(string tmp)
        {
            try
            {
                if (tmp == string.Empty || tmp.Length <= 0) return "";
                StringBuilder cleaned = new StringBuilder();
                foreach (char ch in tmp)
                {
                    int code = ch;
                    if ((0 <= code && code <= 8) || (11 <= code && code <= 12) || (14 <= code && code <= 31))
                        cleaned.AppendFormat(" ", (int)ch);
                    else
                        cleaned.Append(ch);
                }
                return cleaned.ToString();
            }
            catch (Exception ex)
            {
                Log.Error(ex,"");
                throw ex;
            }
        }


        /// <summary>
        /// 全角转半角处理
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string ToDBC(string input)
        {
            try
            {
                char[] c = input.ToCharArray();
                for (int i = 0; i < c.Length; i++)
                {
                    if (c[i] == 12288)
                    {
                        c[i] = (char)32;
                        continue;
                    }
                    if (c[i] > 65280 && c[i] < 65375)
                        c[i] = (char)(c[i] - 65248);
                }
                return new string(c);
            }
            catch (Exception ex)
            {
                Log.Error(ex,"");
                throw ex;
            }
        }



        /// <summary>
        /// 消息提示，弹出窗
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="url">跳转地址</param>
        public static void layerAlert(string msg, string url)
        {
            Page page = (Page)HttpContext.Current.CurrentHandler;
            page.ClientScript.RegisterStartupScript(page.GetType(), "myscript", "<script>layerAlert(\"" + HttpUtility.JavaScriptStringEncode(msg) + "\",\"" + url + "\");</script>");
        }


        /// <summary>
        /// 消息提示，弹出窗
        /// </summary>
        /// <param name="msg"></param>
        public static void layerAlert(string msg)
        {
            Page page = (Page)HttpContext.Current.CurrentHandler;
            page.ClientScript.RegisterStartupScript(page.GetType(), "myscript", "<script>layerMsg(\"" + HttpUtility.JavaScriptStringEncode(msg) + "\");</script>");
        }

        /// <summary>
        /// 消息提示
        /// </summary>
        /// <param name="msg"></param>
        public static void layerMsg(string msg)
        {
            Page page = (Page)HttpContext.Current.CurrentHandler;
            page.ClientScript.RegisterStartupScript(page.GetType(), "myscript", "<script>layerMsg(\"" + HttpUtility.JavaScriptStringEncode(msg) + "\");</script>");
        }


        /// <summary>
        /// 消息提示，带跳转地址2秒后跳转
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="url"></param>
        public static void layerMsg(string msg, string url)
        {
            Page page = (Page)HttpContext.Current.CurrentHandler;
            page.ClientScript.RegisterStartupScript(page.GetType(), "myscript", "<script>layerMsg(\"" + HttpUtility.JavaScriptStringEncode(msg) + "\"); setTimeout(function () {location.href = \"" + url + "\";}, 2000);</script>");
        }
    }

}
