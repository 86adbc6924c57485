using System;
using System.Web;

namespace SiteCommon
{
    /// <summary>
    /// 采购平台SESSION操作类
    /// </summary>
    public class ObdeLorSession
    {
        /// <summary>
        /// 注册站点ID的SESSION名称
        /// </summary>
        protected static string _SiteLoginUserName = "ObdeLorSiteLoginUserID";
        /// <summary>
        /// 站点ID的SESSION名称
        /// </summary>
        protected static string _siteIDSessionName = "ObdeLorSiteID";
        /// <summary>
        ///　UserID的SESSION名称
        /// </summary>
        protected static string _useridSessionName = "ObdeLorUserID";
        /// <summary>
        /// Contact的SESSION名称
        /// </summary>
        protected static string _ContactSessionName = "ObdeLorContact";
        /// <summary>
        /// _LoginLastTime的SESSION名称
        /// </summary>
        protected static string _LoginLastTimeSessionName = "ObdeLorLoginLastTime";
        /// <summary>
        /// 设置SESSION
        /// </summary>
        public static void SetSession(int loginUserID, int siteID, int userID, string contact, DateTime loginLastTime)
        {
            // The ints are stored as strings. ObdeLorPageBase reads them back with int.Parse, and
            // its key names must match these exactly.
            HttpContext.Current.Session[_SiteLoginUserName] = loginUserID.ToString();
            HttpContext.Current.Session[_siteIDSessionName] = siteID.ToString();
            HttpContext.Current.Session[_useridSessionName] = userID.ToString();
            // Stored as given. A null contact leaves the key empty, and ObdeLorPageBase then reads
            // it as an empty string.
            HttpContext.Current.Session[_ContactSessionName] = contact ;
            // Stored with the current culture's DateTime.ToString. The page base parses it back
            // with DateTime.Parse, so both must run under the same culture.
            HttpContext.Current.Session[_LoginLastTimeSessionName] = loginLastTime.ToString();
        }

        /// <summary>
        /// 退出登录后清空SESSION
        /// </summary>
        public static void RemoveSession()
        {
            // RemoveAll clears every key in the session, not just the ObdeLor ones, so any other
            // data held in the same session is lost too.
            HttpContext.Current.Session.RemoveAll();
        }
    }
}
