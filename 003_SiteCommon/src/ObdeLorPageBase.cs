using System;
using System.Web.UI.WebControls ;
using System.Web.UI;
using System.Web;
using ALRITRA.ClassLibrary.Helper;

namespace SiteCommon
{
    /// <summary>
    /// 采购平台基类
    /// </summary>
   public  class ObdeLorPageBase : System.Web.UI.Page
    {
        /// <summary>
        /// 注册站点用户ID
        /// </summary>
        protected int LoginUserID = 0;
        /// <summary>
        /// 站点ID
        /// </summary>
        protected int SiteID = 0;
        /// <summary>
        /// 用户ID
        /// </summary>
        protected int UserID = 0;
        /// <summary>
        /// 联系人
        /// </summary>
        protected string Contact = string.Empty;
        /// <summary>
        /// 最后操作时间
        /// </summary>
        protected DateTime LoginLastTime;
      

        /// <summary>
        /// These names duplicate the keys in ObdeLorSession and must stay identical, or every page
        /// will treat the user as logged out.
        /// </summary>
        protected static string _SiteLoginUserName = "ObdeLorSiteLoginUserID";
        protected static string _siteIDSessionName = "ObdeLorSiteID";
        protected static string _useridSessionName = "ObdeLorUserID";
        protected static string _ContactSessionName = "ObdeLorContact";
        protected static string _LoginLastTimeSessionName = "ObdeLorLoginLastTime";
         
        /// <summary>
        /// 验证账号合法性
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // A missing key, or an ID of 0 or less, sends the top frame to the login page. A
            // non-numeric value throws here instead.
            if (Session[_SiteLoginUserName] == null ||  int.Parse(Session[_SiteLoginUserName].ToString()) <= 0)
            {
                Response.Write("<script type=\"text/javascript\">window.top.location.href='/obdelor/login.aspx'</script>");
                // Response.End aborts the request with ThreadAbortException, so the parses below
                // never run for an unauthenticated user.
                Response.End();
            }
            LoginUserID = int.Parse(Session[_SiteLoginUserName].ToString());
            // These keys are assumed present whenever the login ID is. A null entry throws
            // NullReferenceException on ToString, except Contact, which becomes empty.
            SiteID = int.Parse(Session[_siteIDSessionName].ToString());
            UserID = int.Parse(Session[_useridSessionName].ToString());
            Contact = Convert.ToString(Session[_ContactSessionName]);
            LoginLastTime = DateTime.Parse(Session[_LoginLastTimeSessionName].ToString());
            
            // The base OnLoad runs only after the fields are filled, so page Load handlers can
            // rely on them.
            base.OnLoad(e);
        }

    }
}
