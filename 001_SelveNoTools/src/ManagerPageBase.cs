using System;
using System.Web;
using System.Web.UI;

namespace SelveNo.Tools
{
    /// <summary>
    /// 管理员页面基类
    /// </summary>
    public class ManagerPageBase : System.Web.UI.Page
    {
        protected int managerID = 0;
        /// <summary>
        /// 当前IP
        /// </summary>
        protected string _CurrentIP { get { return Request.UserHostAddress; } }
        /// <summary>
        /// 加载页面时的验证
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            #region 如果没有登录，跳至登录页面
            if (Session[Constants.Manager_Session] == null || Session[Constants.Manager_Session].ToString().Trim().Length <= 0)
            {
                Response.Write(@"<script type=""text/javascript"">window.top.location.href='/login.aspx'</script>");
                Response.End();
            }
            managerID = Convert.ToInt32(Session[Constants.Manager_Session]);
            #endregion

            base.OnLoad(e);
        }
    }
}
