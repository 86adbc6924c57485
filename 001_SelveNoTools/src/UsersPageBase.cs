using System;
using System.Web;
using System.Web.UI;

namespace SelveNo.Tools
{
    public class UsersPageBase : Page
    {
        public int UserID = 0;

        protected override void OnLoad(EventArgs e)
        {
                UserID = CookieManage.GetUsers_Session();
                if (UserID <= 0)
                {
                    Response.Write("<script type=\"text/javascript\">window.top.location.href='/Users/Login.aspx'</script>");
                    Response.End();
                }
                base.OnLoad(e);

        }




        /// <summary>
        /// 获取整型请求值
        /// </summary>
        /// <param name="name">参数名称</param>
        /// <returns></returns>
        public int RequestInt(string name)
        {
            string value = Request[name];
            if (value == null)
            {
                return 0;
            }
            if (Utils.IsNumber(value))
            {
                return int.Parse(value);
            }
            return 0;
        }

        /// <summary>
        /// 获取布尔值
        /// </summary>
        /// <param name="name">参数名称</param>
        /// <returns></returns>
        public bool RequestBool(string name)
        {
            string value = Request[name];
            if (value == null)
            {
                return false;
            }
            try
            {
                return bool.Parse(value);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 获取字符串请求值
        /// </summary>
        /// <param name="name">参数名称</param>
        /// <returns></returns>
        public string RequestString(string name)
        {
            string value = Request[name];
            if (value == null)
            {
                value = string.Empty;
            }
            return value;
        }







        /// <summary>
        /// 转换成字符串
        /// </summary>
        /// <param name="requestStr"></param>
        /// <returns></returns>
        public string ConvertString(string requestStr)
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

        /// <summary>
        /// 请求经常string 转换成为int,自动转化为0
        /// </summary>
        /// <param name="requestStr"></param>
        /// <returns></returns>
        public int ConvertInt(string requestStr)
        {
            if (Utils.IsNumber(requestStr))
            {
                return int.Parse(requestStr);
            }
            else
            {
                return 0;
            }

        }
    }
}
