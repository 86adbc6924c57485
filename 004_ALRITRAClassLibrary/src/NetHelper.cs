/*
 * Wraps outbound HTTP and SMTP work. The static HTTP methods build a request, read the whole
 * response body as text in a caller-chosen encoding (UTF-8 by default) and return it. Only
 * CreateGetHttpResult and CreatePostHttpResult pass the address through MapHost, which can swap a
 * host for another base address through configuration. The mail methods use the SMTP name, user,
 * password and server stored by the constructor, so an instance must exist before any mail is
 * sent. Of the remaining instance methods, two look up addresses by scraping text fetched with
 * CreateGetHttpResult, and GetLanIp uses DNS.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;
using System.Net.Mail;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using SelveNo.Tools;

namespace ALRITRA.ClassLibrary
{
    /// <summary>
    /// 网络访问帮助类
    /// </summary>
    public sealed class NetHelper
    {
        /// <summary>
        /// Display name paired with m_smtpUser to form the From address of every message.
        /// </summary>
        string m_smtpName;
        /// <summary>
        /// Used twice: as the From mail address and as the user name of the SMTP credential, so it
        /// must be an address the server accepts for login.
        /// </summary>
        string m_smtpUser;
        string m_smtpPassword;
        string m_smtpServer;

        /// <summary>
        /// Only stores the four values; nothing is checked until a send, where an empty or
        /// malformed user makes the MailAddress constructor throw.
        /// </summary>
        public NetHelper(string smtpName, string smtpUser, string smtpPassword, string smtpServer)
        {
            this.m_smtpName = smtpName;
            this.m_smtpUser = smtpUser;
            this.m_smtpPassword = smtpPassword;
            this.m_smtpServer = smtpServer;
        }

        #region http访问区
        /// <summary>
        /// 创建get方式的http请求结果
        /// </summary>
        /// <param name="url">请求地址</param>
        /// <returns>string</returns>
        public static string CreateGetHttpResult(string url)
        {
            return CreateGetHttpResult(url, Encoding.UTF8);
        }
        /// <summary>
        /// 创建get方式的http请求结果
        /// </summary>
        /// <param name="url">请求地址</param>
        /// <param name="encode">编码</param>
        /// <returns>string</returns>
        public static string CreateGetHttpResult(string url, Encoding encode)
        {
            string result = "";
            HttpWebRequest request = null;
            HttpWebResponse response = null;
            StreamReader reader = null;
            // Every failure path yields "" rather than an exception. A non-200 status leaves the
            // result empty, and any exception is logged with the url and encoding and turned into
            // "". That includes the WebException that GetResponse raises for error statuses.
            // Callers therefore cannot tell a failed request from an empty body.
            try
            {
                // MapHost may replace the scheme, host and port with a configured value; the
                // original url is still what gets logged on failure.
                request = WebRequest.Create(MapHost(url)) as HttpWebRequest;
                request.ContentType = "application/x-www-form-urlencoded";
                request.Method = "GET";
                response = request.GetResponse() as HttpWebResponse;
                
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    reader = new StreamReader(response.GetResponseStream(), encode);
                    result = reader.ReadToEnd();
                }
                else
                {
                    result = "";
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "url=" + url + ",encode=" + encode.ToString());
                result = "";
            }
            finally
            {
                // Both objects are null-checked, so this cleanup also runs when the failure
                // happened before the response or reader existed.
                if (response != null) { response.Close(); response = null; }
                if (reader != null) reader.Close();
                if (request != null) request = null;
            }
            return result;
        }

        /// <summary>
        /// 创建post方式的http请求结果
        /// </summary>
        /// <param name="url">请求地址</param>
        /// <param name="data">请求数据</param>
        /// <returns>String</returns>
        public static string CreatePostHttpResult(string url, string data)
        {
            // Only this two-argument form catches: it logs url and data and returns "". The
            // encoding overload below lets every exception reach its caller, including
            // WebException for error statuses.
            try
            {
                return CreatePostHttpResult(url, data, Encoding.UTF8);
            }
            catch(Exception ex)
            {
                Log.Error(ex,"url=" + url + ",data=" + data);
                return "";
            }
        }

        /// <summary>
        /// 创建post方式的http请求结果
        /// </summary>
        /// <param name="url">请求地址</param>
        /// <param name="data">请求数据</param>
        /// <param name="encode">编码</param>
        /// <param name="cert">证书地址</param>
        /// <returns>string</returns>
        public static string CreatePostHttpResult(string url, string data, Encoding encode, string cert = "", string password = "")
        {
            // Unlike the GET path, there is no status check and no try block here.
            HttpWebRequest request = WebRequest.Create(MapHost(url)) as HttpWebRequest;
            request.Method = "POST";
            // When a certificate file path is given, it is loaded with its password into the
            // machine key store and offered as a TLS client certificate. TypeParse.IsNull decides
            // whether the path counts as absent.
            if (!TypeParse.IsNull(cert))
            {
                X509Certificate2 certificate = new X509Certificate2(cert, password, X509KeyStorageFlags.MachineKeySet);
                request.ClientCertificates.Add(certificate);
            }
            request.ContentType = "application/x-www-form-urlencoded";
            // The same encoding turns data into bytes and decodes the reply. ContentLength must be
            // the byte count, not the character count; for example, two Chinese characters give
            // six bytes in UTF-8.
            byte[] bytes = encode.GetBytes(data);
            request.ContentLength = bytes.Length;
            // The body must be written and the request stream closed before GetResponse sends the
            // request and waits for the reply.
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(bytes, 0, bytes.Length);
            }
            HttpWebResponse response = request.GetResponse() as HttpWebResponse;
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), encode))
            {
                string result = reader.ReadToEnd();
                return result;
            }
        }

        /// <summary>
        /// 按配置换掉请求地址的主机：appSettings中以主机名为键（如api.weixin.qq.com），值为替代的地址（如http://127.0.0.1:18731），未配置时地址不变
        /// </summary>
        /// <param name="url">请求地址</param>
        /// <returns>string</returns>
        public static string MapHost(string url)
        {
            // new Uri throws UriFormatException for a relative or malformed url, so callers of
            // both request methods must pass absolute addresses.
            Uri uri = new Uri(url);
            string host = WebConfigHelper.GetConfig(uri.Host);
            // Only the path and query survive the swap; the scheme, host and port come from the
            // configured value. Trailing slashes are trimmed from that value because PathAndQuery
            // already starts with one. For example, a value ending in "/" plus a PathAndQuery of
            // "/a?b=1" gives the value without its slash followed by "/a?b=1".
            return TypeParse.IsNull(host) ? url : host.TrimEnd('/') + uri.PathAndQuery;
        }

        /// <summary>
        /// 获取http页面内容
        /// </summary>
        /// <param name="url">地址</param>
        /// <returns>string</returns>
        public static string GetHtmlClient(string url)
        {
            return GetHtmlClient(url, Encoding.UTF8);
        }

        /// <summary>
        /// 获取http页面内容
        /// </summary>
        /// <param name="url">地址</param>
        /// <param name="encode">编码</param>
        /// <returns>string</returns>
        public static string GetHtmlClient(string url, Encoding encode)
        {
            // Goes straight to the given url, without MapHost and without catching, so network and
            // HTTP errors surface as exceptions.
            WebClient client = new WebClient();
            Stream stream = client.OpenRead(url);
            using (StreamReader reader = new StreamReader(stream, encode))
            {
                string html = reader.ReadToEnd();
                return html;
            }
        }

        /// <summary>
        /// 获取http页面内容
        /// </summary>
        /// <param name="url">地址</param>
        /// <returns>string</returns>
        public static string GetHtmlRequest(string url)
        {
            return GetHtmlRequest(url, Encoding.UTF8);
        }

        /// <summary>
        /// 获取http页面内容
        /// </summary>
        /// <param name="url">地址</param>
        /// <param name="encode">编码</param>
        /// <returns>string</returns>
        public static string GetHtmlRequest(string url, Encoding encode)
        {
            Uri uri = new Uri(url);
            // Same contract as GetHtmlClient but built on WebRequest; the response is disposed
            // once the body has been read.
            WebRequest webRequest = WebRequest.Create(uri);

            using (var response = webRequest.GetResponse())
            {
                var respStream = response.GetResponseStream();

                using (StreamReader sr = new StreamReader(respStream, encode))
                {
                    string html = sr.ReadToEnd();
                    return html;
                }
            }
        }
        #endregion

        #region mail相关
        /// <summary>
        /// 发送邮件
        /// </summary>
        /// <param name="acceptAddress">接收地址</param>
        /// <param name="acceptName">接收者名</param>
        /// <param name="subject">主题</param>
        /// <param name="body">内容</param>
        /// <param name="adjunct">附件</param>
        public void SendMail(string acceptAddress, string acceptName, string subject, string body, string adjunct = null)
        {
            //发送地址，smtp授权邮箱
            MailAddress sendAddress = new MailAddress(m_smtpUser, m_smtpName);
            //收件地址，收件人
            MailAddress acceptMailAddress = new MailAddress(acceptAddress, acceptName);
            // The message and the SMTP client are both disposed after Send, which also releases
            // the attachment file.
            using (MailMessage mailMessage = new MailMessage(sendAddress, acceptMailAddress))
            {
                // A null, empty or whitespace-only path means no attachment. Any other value must
                // name a readable file, because the Attachment constructor opens it.
                if (!string.IsNullOrWhiteSpace(adjunct))
                {
                    mailMessage.Attachments.Add(new Attachment(adjunct));
                }
                mailMessage.Subject = subject;//发送邮件主题
                mailMessage.Body = body;//发送邮件内容
                // The body is sent as HTML, so any plain text containing markup characters has to
                // be escaped by the caller.
                mailMessage.IsBodyHtml = true;//是否为html格式
                mailMessage.SubjectEncoding = Encoding.UTF8; //邮件主题编码
                mailMessage.Priority = MailPriority.High;//邮件优先级

                // Only host, credentials and delivery method are set; the port and all other
                // options keep the SmtpClient defaults.
                using (SmtpClient smtp = new SmtpClient
                {
                    Host = m_smtpServer,
                    Credentials = new NetworkCredential(m_smtpUser, m_smtpPassword),
                    DeliveryMethod = SmtpDeliveryMethod.Network
                })
                {
                    smtp.Send(mailMessage);
                }
            }
        }
        /// <summary>
        /// 发送邮件
        /// </summary>
        /// <param name="acceptAddress">接收地址</param>
        /// <param name="acceptName">接收者名</param>
        /// <param name="subject">主题</param>
        /// <param name="body">内容</param>
        /// <param name="adjuncts">附件</param>
        public void SendMail(string acceptAddress, string acceptName, string subject, string body, params string[] adjuncts)
        {
            //发送地址，smtp授权邮箱
            MailAddress sendAddress = new MailAddress(m_smtpUser, m_smtpName);
            //收件地址，收件人
            MailAddress acceptMailAddress = new MailAddress(acceptAddress, acceptName);
            using (MailMessage mailMessage = new MailMessage(sendAddress, acceptMailAddress))
            {
                // Each non-blank path becomes one attachment and blank entries are skipped, so
                // passing none sends a plain message.
                foreach (string adjuct in adjuncts)
                {
                    if (!string.IsNullOrWhiteSpace(adjuct))
                    {
                        mailMessage.Attachments.Add(new Attachment(adjuct));
                    }
                }
                mailMessage.Subject = subject;//发送邮件主题
                mailMessage.Body = body;//发送邮件内容
                mailMessage.IsBodyHtml = true;//是否为html格式
                mailMessage.SubjectEncoding = Encoding.UTF8; //邮件主题编码
                mailMessage.Priority = MailPriority.High;//邮件优先级

                using (SmtpClient smtp = new SmtpClient
                {
                    Host = m_smtpServer,
                    Credentials = new NetworkCredential(m_smtpUser, m_smtpPassword),
                    DeliveryMethod = SmtpDeliveryMethod.Network
                })
                {
                    smtp.Send(mailMessage);
                }
            }
        }

        /// <summary>
        /// 群发邮件
        /// </summary>
        /// <param name="subject">主题</param>
        /// <param name="body">内容</param>
        /// <param name="adjunct">附件</param>
        /// <param name="acceptAddresses">接收者地址s</param>
        public void MassMail(string subject, string body, string adjunct = null, params string[] acceptAddresses)
        {
            //发送地址，smtp授权邮箱
            MailAddress sendAddress = new MailAddress(m_smtpUser, m_smtpName);
            // Unlike SendMail, the parameterless constructor is used and From and To are filled in
            // afterwards, so one message can carry any number of recipients.
            using(MailMessage mailMessage = new MailMessage())
            {
                if (!string.IsNullOrEmpty(adjunct))
                {
                    mailMessage.Attachments.Add(new Attachment(adjunct));
                }
                mailMessage.Subject = subject;//发送邮件主题
                mailMessage.Body = body;//发送邮件内容
                mailMessage.IsBodyHtml = true;//是否为html格式
                mailMessage.SubjectEncoding = Encoding.UTF8; //邮件主题编码
                mailMessage.Priority = MailPriority.High;//邮件优先级
                mailMessage.From = sendAddress;
                // Every address goes into To, so each recipient sees all the others.
                // MailAddressCollection.Add also accepts a comma-separated list in one string.
                // Because adjunct comes before the params array, callers must pass it (null for
                // none) before listing recipients. With no recipients at all, Send throws.
                foreach(string acceptAddress in acceptAddresses)
                {
                    mailMessage.To.Add(acceptAddress);
                }
                
                using (SmtpClient smtp = new SmtpClient
                {
                    Host = m_smtpServer,
                    Credentials = new NetworkCredential(m_smtpUser, m_smtpPassword),
                    DeliveryMethod = SmtpDeliveryMethod.Network
                })
                {
                    smtp.Send(mailMessage);
                }
            }
        }
        #endregion

        /// <summary>
        /// 获取Ip归属地
        /// </summary>
        /// <param name="ip">ip</param>
        /// <returns>所在地区，用逗号分隔</returns>
        public string GetBelongIp(string ip)
        {
            string url = string.Format("http://int.dpool.sina.com.cn/iplookup/iplookup.php?ip={0}", ip);
            // Any fetch failure comes back from CreateGetHttpResult as "", which passes through
            // the cleanup below unchanged.
            string result = CreateGetHttpResult(url, Encoding.GetEncoding("gb2312"));
            RegexHelper reg = new RegexHelper();
            // The reply is reduced to its text fields: digits and negative numbers are deleted,
            // "..." is dropped, tabs become commas, and anything from the last ",," onward is cut.
            // For example, "1\t-1\tA\tB\tC\t\t" loses "1" and "-1", trims to "A\tB\tC" and returns
            // "A,B,C". Likewise "A\tB\t\tC" becomes "A,B,,C" and is cut to "A,B".
            result = Regex.Replace(result, @"-?\d", "").Trim();
            result = result.Replace("...", "").Trim();
            result = result.Replace("\t", ",").Trim();
            int pt = result.LastIndexOf(",,");
            // pt > 0 leaves a ",," at index 0 untouched.
            if (pt > 0)
            {
                result = result.Remove(pt);
            }
            return result;
        }

        /// <summary>
        /// 获取外网IP
        /// </summary>
        /// <returns>IP</returns>
        public string GetWanIp()
        {
            string result = CreateGetHttpResult("http://city.ip138.com/ip2city.asp");
            // The pattern takes the first bracketed run of digits and dots. m.Value still includes
            // the brackets, which the Trim strips. With no match, Value is "", so a failed fetch
            // or a page without brackets returns "".
            Match m = RegexHelper.Match(result, @"\[(?<IP>[0-9\.]*)\]");
            return m.Value.Trim(new char[] { '[', ']' });
        }

        /// <summary>
        /// 获取本机局域网ip地址
        /// </summary>
        /// <returns>ip地址</returns>
        public string GetLanIp()
        {
            // Resolves this machine's own host name and returns the last address in the resolver's
            // list, which may be IPv6 or IPv4 depending on that order; an empty list would throw.
            IPAddress[] ips = Dns.GetHostAddresses(Dns.GetHostName());
            return ips[ips.Count() - 1].ToString();
        }
    }
}
