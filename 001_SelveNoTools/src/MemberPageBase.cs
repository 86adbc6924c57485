using System;
using System.Web;
using System.Web.UI;

namespace SelveNo.Tools
{
    /// <summary>
    /// 用户页面基类
    /// </summary>
    public class MemberPageBase : System.Web.UI.Page
    {
        /// <summary>
        /// 功能：获取当前用户IP
        /// </summary>
        protected string _CurrentIP
        {
            get { return Request.UserHostAddress; }
        }
        /// <summary>
        /// 加载页面时的验证
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            #region 如果没有登录，跳至登录页面

            int userID = 0, userType = 0;string LoginName= string.Empty;
            //把当前的url输出到日志中
            string httpUrl = Request.Url.ToString();
            string admin = WebConfigHelper.GetConfig("Admin_DOMAIN").ToLower();
            string current = WebConfigHelper.GetConfig("Current_DOMAIN").ToLower();
            string oladmin = HttpContext.Current.Request.Url.Host.ToString().ToLower();
            Log.Info(this.GetType() + ", 22行 current=" + current + ", admin=" + admin + ", oladmin=" + oladmin + ", AllUrl=" + httpUrl);
            if (!CookieManage.isLogin(ref userID, ref userType, ref LoginName))
            {
                Log.Info(this.GetType() + ", 35行 userid=" + userID + ",userType=" + userType + ",LoginName=" + LoginName);
                Response.Write(@"<script type=""text/javascript"">window.top.location.href='/login.aspx'</script>");
                Response.End();
            }
            #endregion
            base.OnLoad(e);
        }


        #region 提取请求参数值，并转换成指定类型
        /// <summary>
        /// 提取请求参数值，并转换成数值型，若不是数值型则返回0
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public int RequestInt(string name)
        {
            string val = Request[name];
            if (val == null) { return 0; }
            if (SelveNo.Tools.Utils.IsNumber(val)) { return int.Parse(val); }
            return 0;
        }
        /// <summary>
        /// 提取请求参数值，并转换成布尔类型，若非布尔类型则返回false
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool RequestBool(string name)
        {
            string val = Request[name];
            if (val == null) { return false; }
            try { return bool.Parse(val); }
            catch { return false; }
        }
        /// <summary>
        /// 如果获取参数为null，则返回空字符串
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public string RequestString(string name)
        {
            string val = Request[name];
            if (val == null) { val = string.Empty; }
            return val;
        }
        /// <summary>
        /// 将Request值转换成String，若为空则返回""
        /// </summary>
        /// <param name="requestStr"></param>
        /// <returns></returns>
        public string ConvertString(string requestStr) {
            if (string.IsNullOrEmpty(requestStr))
            {
                return "";
            }
            return requestStr;
        }
        /// <summary>
        /// 将Request值转换成Int，若获取参数不能转换，返回 0
        /// </summary>
        /// <param name="requestStr"></param>
        /// <returns></returns>
        public int ConvertInt(string requestStr)
        {
            if (SelveNo.Tools.Utils.IsNumber(requestStr))
            {
                return int.Parse(requestStr);
            }
            return 0;
        }

        #endregion

    }
}
