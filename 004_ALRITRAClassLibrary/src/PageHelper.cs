/*
 * Static helpers for ASP.NET Web Forms pages that read and write the current request: body and
 * parameters, alerts and redirects sent as script, the application cache, encrypted cookies,
 * session state, file download and upload, and Excel export. The cache helpers go through
 * HttpRuntime.Cache; most other methods read HttpContext.Current and so must run on a request
 * thread. Cookie writers encrypt each value with StringHelper.RC2Encrypt and the shared m_key, and
 * GetCookies decrypts with the same key, so cookies round-trip only through this class. Several
 * methods end or close the response, after which nothing more can be written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.Caching;
using System.IO;
using System.Data;
using System.Web.UI.WebControls;
using System.Web.Security;

namespace ALRITRA.ClassLibrary
{
    /// <summary>
    /// 网页操作类
    /// </summary>
    public sealed class PageHelper
    {
        #region Request
        /// <summary>
        ///  获取Post数据
        /// </summary>
        /// <returns>Post数据</returns>
        public static string GetPostData()
        {
            return GetPostData(Encoding.UTF8);
        }
        /// <summary>
        /// 获取Post数据
        /// </summary>
        /// <param name="encode">编码</param>
        /// <returns>Post数据</returns>
        public static string GetPostData(Encoding encode)
        {
            // The whole body is read in one call using the stream's Length, and the stream is then
            // closed, so it cannot be read again later in the same request. An empty body returns
            // "" without closing it.
            Stream stream = HttpContext.Current.Request.InputStream;
            int length = (int)stream.Length;
            if (length == 0)
            {
                return "";
            }
            else
            {
                byte[] data = new byte[length];
                stream.Read(data, 0, length);
                stream.Close();
                // The bytes are decoded with the given encoding. GetPageEncode supplies the
                // request's declared ContentEncoding, which can be passed here.
                string result = encode.GetString(data);
                return result;
            }
        }
        /// <summary>
        /// 获取页面编码
        /// </summary>
        /// <returns>页面编码</returns>
        public static Encoding GetPageEncode()
        {
            HttpRequest request = HttpContext.Current.Request;
            Encoding pageEncode = request.ContentEncoding;
            return pageEncode;
        }

        /// <summary>
        /// 获取完整的域名
        /// 带有端口
        /// </summary>
        /// <returns>域名</returns>
        public static string GetFullHost()
        {
            HttpRequest request = HttpContext.Current.Request;
            // The port is appended only when it is not the scheme's default. For example, port
            // 8080 on http gives "host:8080", while port 80 gives just "host"; no scheme is
            // included.
            if (!request.Url.IsDefaultPort)
            {
                return string.Format("{0}:{1}", request.Url.Host, request.Url.Port.ToString());
            }
            return request.Url.Host;
        }

        /// <summary>
        /// 获取域名
        /// </summary>
        /// <returns>域名</returns>
        public static string GetDomain()
        {
            Uri uri = HttpContext.Current.Request.Url;
            string url = uri.Scheme + "://" + uri.Authority.ToString();
            return url;
        }

        /// <summary>
        /// 获取URL查询
        /// </summary>
        /// <returns>URL查询</returns>
        public static string GetUrlQuery()
        {
            // Query keeps its leading "?" and is "" when the url has none.
            string query = HttpContext.Current.Request.Url.Query;
            return query;
        }
        /// <summary>
        /// 获取当前链接地址
        /// </summary>
        /// <returns>当前链接地址</returns>
        public static string GetUrl()
        {
            // Scheme, authority and path without the query string: a request for "/a/b.aspx?x=1"
            // yields the domain followed by "/a/b.aspx".
            string url = GetDomain() + HttpContext.Current.Request.Url.LocalPath;
            return url;
        }

        /// <summary>
        /// 获取完整的url链接
        /// </summary>
        /// <returns>URL</returns>
        public static string GetFullUrl()
        {
            // Unlike GetUrl, this keeps the query string.
            return HttpContext.Current.Request.Url.ToString();
        }
        /// <summary>
        /// 字符串url编码
        /// </summary>
        /// <param name="url">地址</param>
        /// <returns></returns>
        public static string UrlEncode(string url)
        {
            // HttpUtility encodes with UTF-8 and turns spaces into "+".
            return HttpUtility.UrlEncode(url);
        }

        /// <summary>
        /// 字符串url解码
        /// </summary>
        /// <param name="url">地址</param>
        public static string UrlDecode(string url)
        {
            return HttpUtility.UrlDecode(url);
        }
        #endregion

        #region 获取Ip
        /// <summary>
        /// 获取ip地址
        /// </summary>
        /// <returns>Ip</returns>
        public static string GetIp()
        {
            // Any address shorter than six characters is replaced with the IPv4 loopback text.
            // This turns the IPv6 loopback "::1" into a dotted form, while every IPv4 address is
            // at least seven characters long.
            string ip = HttpContext.Current.Request.UserHostAddress;
            if (ip.Length < 6)
            {
                ip = "127.0.0.1";
            }
            return ip;
        }
        #endregion

        #region 获取参数
        /// <summary>
        /// 获取页面的字符串参数
        /// </summary>
        /// <param name="name">名</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns>参数值</returns>
        public static string GetString(string name, string defaultValue = "")
        {
            HttpRequest request = HttpContext.Current.Request;
            string str = defaultValue;
            // The query string takes precedence, and Form is read only when the name is absent
            // from the query altogether. A name present with a blank value, such as "?id="
            // alongside a form field id=5, yields "" here and therefore defaultValue.
            if (request.QueryString[name] == null)
            {
                str = request.Form[name];
            }
            else
            {
                str = request.QueryString[name];
            }
            // Whitespace-only values count as missing, just like absent names; any other value is
            // returned untrimmed.
            if (string.IsNullOrWhiteSpace(str))
            {
                return defaultValue;
            }
            else
            {
                return str;
            }
        }

        /// <summary>
        /// 获取页面的整数参数
        /// </summary>
        /// <param name="name">名</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns>参数值</returns>
        public static int GetInt(string name, int defaultValue = 0)
        {
            HttpRequest request = HttpContext.Current.Request;
            string str = "";
            // Same lookup order as GetString, so a blank query value hides the form value.
            if (request.QueryString[name] == null)
            {
                str = request.Form[name];
            }
            else
            {
                str = request.QueryString[name];
            }
            if (string.IsNullOrWhiteSpace(str))
            {
                return defaultValue;
            }
            else
            {
                // Non-blank text is passed with defaultValue to TypeParse.ToInt for conversion.
                return TypeParse.ToInt(str, defaultValue);
            }
        }
        #endregion

        #region 弹出信息框
        /// <summary>
        /// 弹出提示消息
        /// </summary>
        /// <param name="msg">消息</param>
        /// <param name="page">页</param>
        public static void ShowMessage(string msg, Page page = null)
        {
            // Without a page, the script is written into the response at the current output
            // position. With a page, it is registered as a startup script. JavaScriptStringEncode
            // escapes quotes, backslashes and line breaks, so msg cannot end the string literal.
            if (TypeParse.IsNull(page))
            {
                //弹出信息框
                HttpContext.Current.Response.Write("<script language='javascript' defer>alert('" + HttpUtility.JavaScriptStringEncode(msg) + "');</script>");
                return;
            }
            //弹出信息框
            page.ClientScript.RegisterStartupScript(page.GetType(), "", "<script>alert('" + HttpUtility.JavaScriptStringEncode(msg) + "')</script>");
        }

        /// <summary>
        /// 定向URL
        /// </summary>
        /// <param name="url">地址</param>
        /// <param name="page">页</param>
        public static void RedirectUrl(string url, Page page = null)
        {
            // Without a page, the redirect targets top.location and so leaves any frameset; with a
            // page, only window.location changes. All of these helpers register under the page
            // type and an empty key. ClientScriptManager emits only the first script registered
            // under one type and key, so a second helper call on the same page in one request is
            // dropped.
            if (TypeParse.IsNull(page))
            {
                //定向指定的页
                HttpContext.Current.Response.Write("<script language='javascript' defer>top.location.href='" + HttpUtility.JavaScriptStringEncode(url) + "';</script>");
                return;
            }
            //定向指定的页
            page.ClientScript.RegisterStartupScript(page.GetType(), "", "<script>window.location.href='" + HttpUtility.JavaScriptStringEncode(url) + "'</script>");
        }

        /// <summary>
        /// 弹出提示信息并定向url
        /// </summary>
        /// <param name="msg">消息</param>
        /// <param name="url">通向</param>
        /// <param name="page">页</param>
        public static void ShowMessageRedirectUrl(string msg, string url, Page page = null)
        {
            // alert blocks until dismissed, so navigation happens only after the user closes the
            // box.
            if (TypeParse.IsNull(page))
            {
                //弹出信息框
                HttpContext.Current.Response.Write("<script language='javascript' defer>alert('" + HttpUtility.JavaScriptStringEncode(msg.ToString()) + "');top.location.href='" + HttpUtility.JavaScriptStringEncode(url) + "';</script>");
                return;
            }
            //弹出信息框
            page.ClientScript.RegisterStartupScript(page.GetType(), "", "<script>alert('" + HttpUtility.JavaScriptStringEncode(msg) + "');window.location.href='" + HttpUtility.JavaScriptStringEncode(url) + "'</script>");
        }

        #endregion

        #region 执行js函数
        /// <summary>
        /// 执行js函数
        /// </summary>
        /// <param name="script">脚本</param>
        /// <param name="page">页</param>
        public static void ExecuteJavaScript(string script, Page page = null)
        {
            // The script is inserted as given, with no encoding, and must be valid JavaScript by
            // itself.
            if (TypeParse.IsNull(page))
            {
                //执行js脚本
                HttpContext.Current.Response.Write("<script language='javascript' defer>" + script + "</script>");
                return;
            }
            //执行js脚本
            page.ClientScript.RegisterStartupScript(page.GetType(), "", "<script>" + script + "</script>");
        }

        #endregion

        #region cache相关
        /// <summary>
        /// 检验是否存在缓存
        /// </summary>
        /// <param name="key">键</param>
        /// <returns>true表示存在，false表示不存在</returns>
        public static bool ExistsCache(string key)
        {
            // HttpRuntime.Cache is shared by the whole application, and an entry can expire or be
            // evicted between this check and a later read.
            Cache cache = HttpRuntime.Cache;
            return !(cache[key] == null);
        }

        /// <summary>
        /// 获取缓存数据
        /// </summary>
        /// <param name="key">键</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns>object对象</returns>
        public static object GetCache(string key, object defaultValue = null)
        {
            Cache cache = HttpRuntime.Cache;
            if (cache[key] == null)
            {
                return defaultValue;
            }
            else
            {
                return cache[key];
            }
        }

        /// <summary>
        /// 设置缓存数据
        /// </summary>
        /// <param name="key">键</param>
        /// <param name="value">值</param>
        public static void SetCache(string key, object value)
        {
            Cache cache = HttpRuntime.Cache;
            // Both branches store the value with no expiration or dependency. An existing entry is
            // replaced and loses whatever expiration it had.
            if (cache[key] == null)
            {
                cache.Insert(key, value);
            }
            else
            {
                cache[key] = value;
            }
        }

        /// <summary>
        /// 设置缓存数据
        /// </summary>
        /// <param name="key">键</param>
        /// <param name="value">值</param>
        /// <param name="slidingExpiration">滑动过期时间</param>
        public static void SetCache(string key, object value, TimeSpan slidingExpiration)
        {
            Cache cache = HttpRuntime.Cache;
            // Removing then inserting replaces any old entry. DateTime.MaxValue equals
            // Cache.NoAbsoluteExpiration, so only the sliding window applies, and each read
            // restarts it. For example, a 20-minute window keeps an entry that is read every 10
            // minutes alive indefinitely.
            if (cache[key] != null)
            {
                cache.Remove(key);
            }
            cache.Insert(key, value, null, DateTime.MaxValue, slidingExpiration);
        }

        /// <summary>
        /// 设置缓存数据
        /// </summary>
        /// <param name="key">键</param>
        /// <param name="value">值</param>
        /// <param name="absoluteExpiration">绝对过期时间</param>
        /// <param name="slidingExpiration">滑动过期时间</param>
        public static void SetCache(string key, object value, DateTime absoluteExpiration, TimeSpan slidingExpiration)
        {
            Cache cache = HttpRuntime.Cache;
            // Cache.Insert throws ArgumentException when an absolute time other than
            // NoAbsoluteExpiration and a sliding span other than NoSlidingExpiration are both
            // given. Callers must therefore set one of the two to its "none" value.
            if (cache[key] != null)
            {
                cache.Remove(key);
            }
            cache.Insert(key, value, null, absoluteExpiration, slidingExpiration);
        }

        /// <summary>
        /// 删除缓存数据
        /// </summary>
        /// <param name="key">键</param>
        public static void RemoveCache(string key)
        {
            Cache cache = HttpRuntime.Cache;
            if (cache[key] != null)
            {
                cache.Remove(key);
            }
        }

        /// <summary>
        /// 删除所有缓存数据
        /// </summary>
        public static void RemoveCache()
        {
            // Removes every entry the enumerator yields, including ones stored by other code in
            // the same application.
            Cache cache = HttpRuntime.Cache;
            IDictionaryEnumerator enumerator = cache.GetEnumerator();
            while (enumerator.MoveNext())
            {
                cache.Remove(enumerator.Key.ToString());
            }
        }
        #endregion

        #region Cookies相关
        /// <summary>
        /// 检验是否存在Cookies
        /// </summary>
        /// <param name="name">Coockie名</param>
        /// <param name="key">键</param>
        /// <returns>true表示存在，false表示不存在</returns>
        public static bool ExistsCookies(string name, string key=null)
        {
            HttpCookie cookie = HttpContext.Current.Request.Cookies[name];
            if (cookie == null)
            {
                return false;
            }
            else
            {
                // A blank key counts as no key, so a cookie with that name is enough; otherwise
                // that subkey must also be present.
                if (string.IsNullOrWhiteSpace(key))
                {
                    return true;
                }
                else
                {
                    return !(cookie[key] == null);
                }
            }
        }

        /// <summary>
        /// 获取Cookies的值
        /// </summary>
        /// <param name="name">Coockie名</param>
        /// <param name="key">键</param>
        /// <returns>指定的value值</returns>
        public static string GetCookies(string name, string key = null)
        {
            // Returns null when the cookie is absent. With no key, the whole value is decrypted,
            // matching the single-value SetCookies overloads. With a key, only that subkey is
            // decrypted, matching the overloads that encrypt per key.
            HttpCookie cookie = HttpContext.Current.Request.Cookies[name];
            if (cookie != null)
            {
                if (string.IsNullOrWhiteSpace(key))
                {
                    return StringHelper.RC2Decrypt(cookie.Value, m_key, null);
                }
                else
                {
                    return StringHelper.RC2Decrypt(cookie[key], m_key, null);
                }
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Shared key passed to RC2Encrypt and RC2Decrypt for every cookie value. Changing it means
        /// cookies already held by browsers no longer decrypt to their stored values.
        /// </summary>
        private static string m_key = "YOUR_COOKIE_KEY";
        /// <summary>
        /// 设置Cookies的值
        /// </summary>
        /// <param name="name">Coockie名</param>
        /// <param name="value">值</param>
        public static void SetCookies(string name, string value)
        {
            // An existing cookie of the same name is first expired through RemoveCooikes. The new
            // cookie carries only the value given here, and nothing from the old one is copied.
            if (ExistsCookies(name))
            {
                RemoveCooikes(name);
            }
            value = StringHelper.RC2Encrypt(value, m_key, null);
            HttpCookie cookie = new HttpCookie(name);
            cookie.Value = value;
            // DateTime.MaxValue makes a persistent cookie with the furthest possible expiry, so it
            // survives browser restarts.
            cookie.Expires = DateTime.MaxValue;
            HttpContext.Current.Response.Cookies.Add(cookie);
        }

        /// <summary>
        /// 设置Cookies的值
        /// </summary>
        /// <param name="name">Coockie名</param>
        /// <param name="value">值</param>
        /// <param name="expires">过期时间</param>
        public static void SetCookies(string name, string value, DateTime expires)
        {
            if (ExistsCookies(name))
            {
                RemoveCooikes(name);
            }
            value = StringHelper.RC2Encrypt(value, m_key, null);
            HttpCookie cookie = new HttpCookie(name);
            cookie.Value = value;
            // A past date makes the browser discard the cookie, the same way RemoveCooikes does.
            cookie.Expires = expires;
            HttpContext.Current.Response.Cookies.Add(cookie);
        }

        /// <summary>
        /// 设置Cookies的值
        /// </summary>
        /// <param name="name">Coockie名</param>
        /// <param name="key">键</param>
        /// <param name="value">值</param>
        public static void SetCookies(string name, string key, string value)
        {
            if (ExistsCookies(name))
            {
                RemoveCooikes(name);
            }
            value = StringHelper.RC2Encrypt(value, m_key, null);
            HttpCookie cookie = new HttpCookie(name);
            // Holds one subkey, encrypted on its own so that GetCookies(name, key) can decrypt it.
            cookie.Values.Add(key, value);
            cookie.Expires = DateTime.MaxValue;
            HttpContext.Current.Response.Cookies.Add(cookie);
        }

        /// <summary>
        /// 设置Cookies的值
        /// </summary>
        /// <param name="name">Coockie名</param>
        /// <param name="key">键</param>
        /// <param name="value">值</param>
        /// <param name="expires">过期时间</param>
        public static void SetCookies(string name, string key, string value, DateTime expires)
        {
            if (ExistsCookies(name))
            {
                RemoveCooikes(name);
            }
            value = StringHelper.RC2Encrypt(value, m_key, null);
            HttpCookie cookie = new HttpCookie(name);
            cookie.Values.Add(key, value);
            cookie.Expires = expires;
            HttpContext.Current.Response.Cookies.Add(cookie);
        }

        /// <summary>
        /// 设置Cookies的值
        /// </summary>
        /// <param name="name">Coockie名</param>
        /// <param name="data">数据</param>
        public static void SetCookies(string name, Dictionary<string, string> data)
        {
            if (ExistsCookies(name))
            {
                RemoveCooikes(name);
            }
            HttpCookie cookie = new HttpCookie(name);
            // Each value is encrypted separately while the keys stay readable; an empty dictionary
            // produces a cookie with no subkeys.
            foreach (KeyValuePair<string, string> pair in data)
            {
                cookie.Values.Add(pair.Key, StringHelper.RC2Encrypt(pair.Value, m_key, null));
            }
            cookie.Expires = DateTime.MaxValue;
            HttpContext.Current.Response.Cookies.Add(cookie);
        }

        /// <summary>
        /// 设置Cookies的值
        /// </summary>
        /// <param name="name">Coockie名</param>
        /// <param name="data">数据</param>
        /// <param name="expires">过期时间</param>
        public static void SetCookies(string name, Dictionary<string, string> data, DateTime expires)
        {
            if (ExistsCookies(name))
            {
                RemoveCooikes(name);
            }
            HttpCookie cookie = new HttpCookie(name);
            foreach (KeyValuePair<string, string> pair in data)
            {
                cookie.Values.Add(pair.Key, StringHelper.RC2Encrypt(pair.Value, m_key, null));
            }
            cookie.Expires = expires;
            HttpContext.Current.Response.Cookies.Add(cookie);
        }

        /// <summary>
        /// 移除cooikes
        /// </summary>
        /// <param name="name">名称</param>
        public static void RemoveCooikes(string name)
        {
            if (ExistsCookies(name))
            {
                // Deletion sends the request's cookie back with an expiry one year in the past,
                // which makes the browser drop it.
                HttpCookie cookie = HttpContext.Current.Request.Cookies[name];
                cookie.Expires = DateTime.Now.AddYears(-1);
                HttpContext.Current.Response.Cookies.Add(cookie);
            }
        }

        /// <summary>
        /// 移除cooikes
        /// </summary>
        /// <param name="name">公共名</param>
        /// <param name="key">name的下属key</param>
        public static void RemoveCooikes(string name, string key)
        {
            if (ExistsCookies(name, key))
            {
                // The remaining subkeys go back in the request cookie's copy, which carries no
                // expiry, so the browser keeps the rewritten cookie only until it closes.
                HttpCookie cookie = HttpContext.Current.Request.Cookies[name];
                cookie.Values.Remove(key);
                HttpContext.Current.Response.Cookies.Add(cookie);
            }
        }
        #endregion

        #region Session
        /// <summary>
        /// 检验是否存在session
        /// </summary>
        /// <param name="name">名</param>
        /// <returns>true表示存在，false表示不存在</returns>
        public static bool ExistsSession(string name)
        {
            // A stored null counts as absent.
            return !(HttpContext.Current.Session[name]==null);
        }

        /// <summary>
        /// 获取session
        /// </summary>
        /// <param name="name">名</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns>值</returns>
        public static object GetSession(string name,object defaultValue=null)
        {
            if (ExistsSession(name))
            {
                return HttpContext.Current.Session[name];
            }
            return defaultValue;
        }

        /// <summary>
        /// 设置session数据
        /// </summary>
        /// <param name="name">名</param>
        /// <param name="value">值</param>
        /// <param name="expires">过期时间,默认120分钟</param>
        public static void SetSession(string name, object value, int expires = 120)
        {
            HttpContext.Current.Session[name] = value;
            // Timeout applies to the whole session, not to this item, so every call resets the
            // lifetime of all stored values to the given minutes (120 by default).
            HttpContext.Current.Session.Timeout = expires;//过期时间
        }

        /// <summary>
        /// 移除session
        /// </summary>
        /// <param name="name">session名</param>
        public static void RemoveSession(string name)
        {
            // Setting null leaves the key in place, but ExistsSession then reports false and
            // GetSession returns its default.
            HttpContext.Current.Session[name] = null;
        }
        #endregion

        #region 文件相关
        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="fileName">文件路径</param>
        public static void DownloadFile(string fileName)
        {
            // fileName is a virtual path resolved with MapPath, for example "~/files/a.pdf".
            string fName = HttpContext.Current.Server.MapPath(fileName);//文件路径
            FileInfo info = new FileInfo(fName);
            HttpContext.Current.Response.Clear();
            HttpContext.Current.Response.ClearHeaders();
            // With buffering off, the file is streamed as it is written. The name is URL-encoded
            // as UTF-8 so non-ASCII names survive the header.
            HttpContext.Current.Response.Buffer = false;
            HttpContext.Current.Response.AppendHeader("Content-Disposition", "attachment;filename=" + HttpUtility.UrlEncode(Path.GetFileName(fName), Encoding.UTF8));
            HttpContext.Current.Response.AppendHeader("Content-Length", info.Length.ToString());
            HttpContext.Current.Response.ContentType = "application/octet-stream";
            HttpContext.Current.Response.WriteFile(fName);
            HttpContext.Current.Response.Flush();
            // Response.End stops the page; in the classic pipeline it raises ThreadAbortException,
            // so no code after this call runs and any surrounding catch sees that exception.
            HttpContext.Current.Response.End();
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="fileName">文件路径</param>
        public static void DownLoadBlockFile(string fileName)
        {
            string filePath = HttpContext.Current.Server.MapPath(fileName);//文件路径
            // The file goes out in 204800-byte blocks, each flushed as it is read, so memory stays
            // at one block whatever the file size. For example, a 500 KB file is sent as 204800,
            // 204800 and 102400 bytes, after which fileLength reaches 0.
            int blockSize = 200 * 1024;
            byte[] buffer = new byte[blockSize];
            FileStream fs = null;
            try
            {
                fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                long fileLength = fs.Length;
                HttpContext.Current.Response.ContentType = "application/octet-stream";
                HttpContext.Current.Response.AddHeader("Content-Disposition", "attachement;filename=" + HttpUtility.UrlEncode(Path.GetFileName(filePath)));
                HttpContext.Current.Response.AddHeader("Content-Length", fileLength.ToString());
                while (fileLength > 0)
                {
                    // When the client has disconnected, fileLength is set to -1 to leave the loop
                    // without reading the rest.
                    if (HttpContext.Current.Response.IsClientConnected)
                    {
                        int readLength = fs.Read(buffer, 0, Convert.ToInt32(blockSize));
                        HttpContext.Current.Response.OutputStream.Write(buffer, 0, readLength);
                        HttpContext.Current.Response.Flush();
                        HttpContext.Current.Response.Clear();
                        fileLength = fileLength - readLength;
                    }
                    else
                    {
                        fileLength = -1;
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // The file and the response connection are closed whether the transfer finished,
                // was cut short or threw.
                if (fs != null) fs.Close();
                HttpContext.Current.Response.Close();
            }
        }

        /// <summary>
        /// 上载文件
        /// </summary>
        /// <param name="upload">上传文件的FileUpload组件</param>
        /// <param name="savePath">保存的文件名（不带扩展名）</param>
        /// <returns>文件的扩展名</returns>
        public static string UploadFile(FileUpload upload, string savePath)
        {
            // The extension comes from the client's file name with its dot and original case. For
            // example, "Photo.JPG" gives ".JPG", and the file is saved as savePath + ".JPG".
            string type = Path.GetExtension(upload.PostedFile.FileName);//扩展名
            upload.SaveAs(HttpContext.Current.Server.MapPath(savePath + type));//保存
            return type;
        }

        /// <summary>
        /// 上载文件
        /// </summary>
        /// <param name="upload">上传文件的FileUpload组件</param>
        /// <param name="savePath">保存的文件名（不带扩展名）</param>
        /// <param name="extens">包括的扩展名</param>
        /// <returns>文件的扩展名</returns>
        public static string UploadFile(FileUpload upload, string savePath, params string[] extens)
        {
            // The extension is lowered before the check, so extens entries must be lowercase with
            // the dot, such as ".jpg", and must match exactly. A name without an extension gives
            // "", which passes only if "" is listed. Any other mismatch throws before anything is
            // saved.
            string type = Path.GetExtension(upload.PostedFile.FileName).ToLower();//扩展名
            if (extens.Contains(type))
            {
                upload.SaveAs(HttpContext.Current.Server.MapPath(savePath + type));//保存
                return type;
            }
            throw new Exception("文件格式不符合");
        }
        #endregion

        #region excel相关
        /// <summary>
        /// 输出Excle
        /// </summary>
        /// <param name="dtData">数据</param>
        /// <param name="fileName">文件名</param>
        public static void ExportToExcel(DataTable dtData, string fileName)
        {
            GridView gvData = null;
            HttpContext receive = HttpContext.Current;
            StringWriter stringWriter = null;
            HtmlTextWriter htmlTextWriter = null;
            // A null table writes nothing and returns normally; otherwise the response ends after
            // the table is written.
            if (dtData != null)
            {
                HttpUtility.UrlEncode(fileName, Encoding.UTF8);
                // The download is a GridView-rendered HTML table sent with an Excel content type.
                // The name is UTF-8 URL-encoded, and ".xls" is appended.
                receive.Response.AddHeader("content-disposition", "attachment;filename=" + HttpUtility.UrlEncode(fileName, Encoding.UTF8) + ".xls");
                receive.Response.ContentType = "application/vnd.ms-excel";
                receive.Response.ContentEncoding = Encoding.UTF8;
                receive.Response.Charset = "UTF-8";
                stringWriter = new StringWriter();
                htmlTextWriter = new HtmlTextWriter(stringWriter);
                gvData = new GridView();
                // DefaultView applies any sort or row filter set on the table.
                gvData.DataSource = dtData.DefaultView;
                gvData.AllowPaging = false;
                gvData.DataBind();
                gvData.RenderControl(htmlTextWriter);
                receive.Response.Write(stringWriter.ToString());
                receive.Response.End();
            }
        }

        /// <summary>
        /// 输出excle
        /// </summary>
        /// <param name="grid">GridView</param>
        /// <param name="fileName">文件名</param>
        public static void ExportData(GridView grid, string fileName)
        {
            string style = "";
            // With rows, a style block defines a "text" class with mso-number-format:\@, which
            // makes Excel treat cells carrying that class as text. With no rows, the literal "no
            // data." is written ahead of the grid markup.
            if (grid.Rows.Count > 0)
            {
                style = @"<style> .text { mso-number-format:\@; } </style> ";

            }
            else
            {
                style = "no data.";
            }

            // Clears any buffered output, then sends GB2312 text. Here the file name is not
            // URL-encoded, unlike in ExportToExcel.
            HttpContext.Current.Response.ClearContent();
            HttpContext.Current.Response.AddHeader("content-disposition", "attachment; filename=" + fileName + ".xls");
            HttpContext.Current.Response.ContentType = "application/ms-excel";
            HttpContext.Current.Response.Charset = "GB2312";
            HttpContext.Current.Response.ContentEncoding = Encoding.GetEncoding("GB2312");
            StringWriter sw = new StringWriter();
            HtmlTextWriter htw = new HtmlTextWriter(sw);
            // Rendering a GridView that sits on a page makes ASP.NET check that it is inside a
            // server form, so the hosting page may need to override VerifyRenderingInServerForm.
            grid.RenderControl(htw);
            HttpContext.Current.Response.Write(style);
            HttpContext.Current.Response.Write(sw.ToString());
            HttpContext.Current.Response.End();
        }
        #endregion
    }
}
