using System;
using System.Text;
using System.IO;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SelveNo.Tools
{
    /// <summary>
    /// 功能：CreateHTML的摘要说明
    /// </summary>
    public class CreateHTML
    {
         /// <summary>
        /// 用指定的编码创建HTML文件
        /// </summary>
        /// <param name="content">内容</param>
        /// <param name="fileFolder">文件存放路径</param>
        /// <param name="fileName">文件名</param>
        /// <param name="encoding">编码</param>
        public static void CreateHTMLFromTemplate(string content, string fileFolder, string fileName, System.Text.Encoding encoding)
        {
            StreamWriter sw = null;
            // The extension is always added here, so callers pass a name without ".html". The file
            // is written to fileFolder + "/" + name; for example, "news" in "D:/site" becomes
            // "D:/site/news.html".
            fileName = fileName + ".html";
            try
            {
                // The folder is created first because StreamWriter throws
                // DirectoryNotFoundException when the folder is missing.
                if (!Directory.Exists(fileFolder))
                {
                    Directory.CreateDirectory(fileFolder);
                }
                // Passing false overwrites any existing file rather than appending to it.
                sw = new StreamWriter(fileFolder + "/" + fileName, false, encoding);
                sw.Write(content);
                sw.Flush();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
                throw ex;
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
        /// 根据模板创建HTML页面,全路径
        /// </summary>
        /// <param name="content">内容</param>
        /// <param name="fileNameAndPath">HTML路径及名称</param>
        public static void CreateHTMLFromTemplate(string content, string fileNameAndPath)
        {
            // The folder is the text before the last '/'. If there is no '/', it is the text
            // before the last '\'. For example, "a/b/c.html" gives "a/b" and "a\b\c.html" gives
            // "a\b". A bare name with neither separator makes the index -1, and Substring then
            // throws.
            string fileFolder = fileNameAndPath.Substring(0, (fileNameAndPath.LastIndexOf("/") == -1 ? fileNameAndPath.LastIndexOf("\\") : fileNameAndPath.LastIndexOf("/")));
            try
            {
                if (!Directory.Exists(fileFolder)) Directory.CreateDirectory(fileFolder);
                // This overload always writes GB2312, whatever the content. Characters that GB2312
                // cannot encode are replaced during the write.
                using (StreamWriter sw = new StreamWriter(fileNameAndPath, false, System.Text.Encoding.GetEncoding("gb2312")))
                {
                    try
                    {
                        sw.Write(content);
                        sw.Flush();
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, "");
                        throw ex;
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
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
                throw ex;
            }

        }
         /// <summary>
        /// 根据模板创建HTML页面,全路径
        /// </summary>
        /// <param name="content">内容</param>
        /// <param name="fileNameAndPath">HTML路径及名称</param>
        /// <param name="encoding">编码</param>
        public static void CreateHTMLFromTemplate(string content, string fileNameAndPath, System.Text.Encoding encoding)
        {
            // The folder is found the same way as in the overload above: the last '/' is
            // preferred, then '\'. A path with neither separator throws here, before any file is
            // touched.
            string fileFolder = fileNameAndPath.Substring(0, (fileNameAndPath.LastIndexOf("/") == -1 ? fileNameAndPath.LastIndexOf("\\") : fileNameAndPath.LastIndexOf("/")));
            try
            {
                if (!Directory.Exists(fileFolder)) Directory.CreateDirectory(fileFolder);
                using (StreamWriter sw = new StreamWriter(fileNameAndPath, false, encoding))
                {
                    try
                    {
                        sw.Write(content);
                        sw.Flush();
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, "");
                        throw ex;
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
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
                throw ex;
            }

        }
        /// <summary>
        /// 获取模板
        /// </summary>
        /// <param name="temp">模板路径</param>
        /// <returns>模板数据</returns>
        private static string ReadTemplate(string temp, System.Text.Encoding encoding)
        {
            using (StreamReader sr = new StreamReader(temp, encoding))
            {
                try
                {
                    return sr.ReadToEnd();

                }
                catch (Exception ex)
                {
                    Log.Error(ex, "");
                    throw ex;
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
           
        }
        /// <summary>
        /// 获取模板
        /// </summary>
        public static string GetTemplate(string path, System.Text.Encoding encoding)
        {
            // The cache key comes from the hash of the whole path, not from the file name. Two
            // different paths to the same file are therefore cached separately.
            string name = path.Substring(path.LastIndexOf("/") + 1);
            // A string hash is only stable within one process, so the key is meaningful only for
            // this process's in-memory cache.
            int code = path.GetHashCode();
            StringBuilder strHTML = new StringBuilder();
            // On a miss, the file is read and then cached for one minute from now. Because the
            // sliding time is zero, reads do not extend the entry, and edits to the template show
            // up after at most a minute.
            if (DataCache.GetCache(code.ToString()) == null)
            {
                strHTML.Append(ReadTemplate(path,encoding));
                //避免大量请求造成计算资源和磁盘资源的浪费，目前缓存策略设为1分钟,
                DataCache.SetCache(code.ToString(), strHTML, DateTime.Now.AddMinutes(1), System.TimeSpan.Zero);
            }
            else
            {
                // A StringBuilder is what gets cached, and appending it copies its current text.
                strHTML.Append(DataCache.GetCache(code.ToString()));
            }

            // All line breaks, tabs and double spaces are stripped, the cached text as well as
            // freshly read text. Single spaces are kept, so "<a href" stays as it is.
            return strHTML.ToString().Replace("\n", "").Replace("\t", "").Replace("\r", "").Replace("  ", "");
        }
        /// <summary>
        /// 移除模板缓存
        /// </summary>
        public static void RemoveTemplateCache(string tempName)
        {
            // Pass the same path string that was given to GetTemplate, because the key is built
            // from that path's hash. A file name alone will not match.
            int code = tempName.GetHashCode();
            DataCache.RemoveCache(code.ToString());
        }
       


       
    }
}
