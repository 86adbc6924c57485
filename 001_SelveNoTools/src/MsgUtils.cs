using System;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Text.RegularExpressions;

namespace SelveNo.Tools
{
    public class MsgUtils
    {
        /// <summary>
        /// 根据文件路径删除物理文件
        /// </summary>
        /// <param name="path">全路径</param>
        /// <param name="filename">文件名</param>
        /// <returns></returns>
        public static bool DeleteImageFileByFielname(string path, string filename)
        {
            if (!filename.Trim().Equals(""))
            {
                try
                {
                    if (System.IO.File.Exists(path + filename)) System.IO.File.Delete(path + filename);
                    return true;
                }
                catch { return false; }
            }
            else
                return true;
        }

        /// <summary>
        /// 保存失败执行此操作
        /// </summary>
        public static void SaveErrorToUrl(string urlInfo, string msgInfo, string title)
        {
            HttpContext.Current.Response.Redirect("SaveError.aspx?msgInfo=" + HttpUtility.UrlEncode(msgInfo) + "&urlInfo=" + HttpUtility.UrlEncode(urlInfo) + "&title=" + HttpUtility.UrlEncode(title), false);

        }
        /// <summary>
        /// 保存成功执行此操作
        /// </summary>
        public static void SaveSuccessToUrl(string urlInfo, string msgInfo, string title)
        {
            HttpContext.Current.Response.Redirect("SaveSuccess.aspx?msgInfo=" + HttpUtility.UrlEncode(msgInfo) + "&urlInfo=" + HttpUtility.UrlEncode(urlInfo) + "&title=" + HttpUtility.UrlEncode(title), false);
        }

        /// <summary>
        /// 根据时间得到年月文件夹共用于图片文件
        /// </summary>
        /// <returns></returns>
        public static string GetFolder_Y_M_ByDataTime()
        {
            return DateTime.Now.Year + "-" + DateTime.Now.Month;
        }

        /// <summary>
        /// 回车空格转换
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string ConvertToHtml(string str)
        {
            if (str != null && str != "")
            {
                str = str.Replace(" ", "&nbsp;");
                str = str.Replace("\r\n", "<br />");
            }
            return str;
        }
        /// <summary>
        /// 弹出信息对话框
        /// </summary>
        public static void AlertMsg(string MsgStr)
        {
            string js = "<Script language='javascript'>alert('系统提示信息：" + HttpUtility.JavaScriptStringEncode(MsgStr.Replace("'", "")) + "');</Script>";
            HttpContext.Current.Response.Write(js);

        }
        /// <summary>
        /// 页面弹出信息对话框，确定返回
        /// </summary>
        public static void AlertPageMsg(string MsgStr)
        {
            MsgStr = HttpUtility.JavaScriptStringEncode(MsgStr.Replace("'", ""));
            Page page = (Page)(HttpContext.Current.CurrentHandler);
            page.ClientScript.RegisterStartupScript(page.GetType(), "alert", string.Format("alert('{0}');", MsgStr), true);
        }
        /// <summary>
        /// 页面弹出信息对话框，确定执行后跳转
        /// </summary>
        public static void AlertPageMsg(string MsgStr, string url)
        {
            MsgStr = HttpUtility.JavaScriptStringEncode(MsgStr.Replace("'", ""));
            Page page = (Page)(HttpContext.Current.CurrentHandler);
            page.ClientScript.RegisterStartupScript(page.GetType(), "alert", string.Format("alert('{0}');window.location='{1}';", MsgStr, url), true);
        }
        /// <summary>
        /// 页面跳转
        /// </summary>
        public static void PageLocation(string url)
        {
            Page page = (Page)(HttpContext.Current.CurrentHandler);
            page.ClientScript.RegisterStartupScript(page.GetType(), "location", string.Format("window.location='{0}';", url), true);
        }

        
        /// <summary>
        /// 弹出客户端弹出窗口
        /// </summary>
        /// <param name="strAlertText">提示的信息</param>
        public static void AlertWindow(string strAlertText)
        {
            Page page = (Page)(HttpContext.Current.CurrentHandler);
            if (!page.ClientScript.IsStartupScriptRegistered("dgscript_window_alert"))
            {
                page.ClientScript.RegisterStartupScript(page.GetType(), "dgscript_window_alert", string.Format("<script language=\"javascript\">alert(\"{0}\");</script>", HttpUtility.JavaScriptStringEncode(strAlertText)));
            }

        }

        /// <summary>
        /// 弹出客户端弹出窗口
        /// </summary>
        /// <param name="strAlertText">提示的信息</param>
        public static void AlertWindow(string strAlertText, string url)
        {
            Page page = (Page)(HttpContext.Current.CurrentHandler);
            if (!page.ClientScript.IsStartupScriptRegistered("dgscript_window_alert_url"))
            {
                page.ClientScript.RegisterStartupScript(page.GetType(), "dgscript_window_alert_url", "<script language=\"javascript\">alert(\"" + HttpUtility.JavaScriptStringEncode(strAlertText) + "\");window.location='" + url + "';</script>");
            }

        }
        /// <summary>
        /// 弹出客户端弹出窗口
        /// </summary>
        /// <param name="strAlertText">提示的信息</param>
        public static void AlertWindow_historyBack(string strAlertText)
        {
            Page page = (Page)(HttpContext.Current.CurrentHandler);
            if (!page.ClientScript.IsStartupScriptRegistered("dgscript_window_history_back"))
            {
                page.ClientScript.RegisterStartupScript(page.GetType(), "dgscript_window_history_back", "<script Language=\"javascript\">alert(\"" + HttpUtility.JavaScriptStringEncode(strAlertText) + "\");window.history.back(-1);</script>");
            }
        }
        /// <summary>
        /// 弹出客户端弹出窗口
        /// </summary>
        /// <param name="strAlertText">提示的信息</param>
        public static void AlertWindow_windowClose(string strAlertText)
        {
            Page page = (Page)(HttpContext.Current.CurrentHandler);
            if (!page.ClientScript.IsStartupScriptRegistered("dgscript_window_close"))
            {
                page.ClientScript.RegisterStartupScript(page.GetType(), "dgscript_window_close", "<script Language=\"javascript\">alert(\"" + HttpUtility.JavaScriptStringEncode(strAlertText) + "\");window.close();</script>");
            }

        }


        /// <summary>
        /// 获得按字节长度截断的字符串
        /// </summary>
        /// <param name="p_str"></param>
        /// <param name="p_intN"></param>
        /// <returns></returns>
        public static string GetCustomBtyeString(string p_str, int p_intN)
        {
            if (p_str == null || p_str.Equals("")) return "";
            int l_intStrLen = 0;
            string l_strRtn = p_str;
            char l_chrTemp;
            char[] l_arrChTemp = p_str.ToCharArray();
            for (int i = 0; i < l_arrChTemp.Length; i++)
            {
                l_chrTemp = l_arrChTemp[i];
                if (Regex.IsMatch(l_chrTemp.ToString(), "[^\x00-\xff]"))
                {
                    p_intN--;
                    if (p_intN == 0)
                    {
                        p_str = p_str.Substring(0, l_intStrLen);
                        break;
                    }
                }
                p_intN--;
                if (p_intN == 0)
                {
                    p_str = p_str.Substring(0, l_intStrLen + 1);
                    break;
                }
                l_intStrLen++;
            }
            if (l_strRtn.Equals(p_str)) return p_str;
            else return p_str + "..";
        }
        /// <summary>
        /// 获取字符串长度,汉字2 字母、数字1
        /// </summary>
        /// <param name="str">要获取长度的字符串</param>
        /// <returns>字符串的长度</returns>
        public static int GetStrLen(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return 0;
            }

            int len = 0;
            char[] chs = str.ToCharArray();
            foreach (char ch in chs)
            {
                if (Regex.IsMatch(ch.ToString(), "[^\x00-\xff]"))
                {
                    len += 2;
                }
                else
                {
                    len++;
                }
            }
            return len;
        }


    }
}
