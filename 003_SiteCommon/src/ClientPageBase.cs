/*
 * Gives client pages a common base that sends visitors without a client session to the login page,
 * and wraps session and request access. OnLoad checks the session entry keyed by
 * Constants.ClientSession before the page's own load logic runs. SetClient_Session writes that
 * entry and GetClient_Session reads it back as an int. The Request and Convert helpers map missing
 * or non-numeric input to 0, false or an empty string.
 */
using System;
using System.Web;
using SelveNo.Tools;

namespace SiteCommon
{
    public class ClientPageBase : System.Web.UI.Page
    {
        protected override void OnLoad(EventArgs e)
        {
            // A null entry, or one whose text is empty or only whitespace, counts as logged out;
            // setting window.top makes the redirect also leave any frame the page is shown in.
            if (Session[Constants.ClientSession] == null || Session[Constants.ClientSession].ToString().Trim().Length <= 0)
            {
                Response.Write("<script type=\"text/javascript\">window.top.location.href='/show/Estate/Login.aspx'</script>");
                // Response.End stops the request here, so base.OnLoad and the page's Load handlers
                // do not run for visitors without a session.
                Response.End();
            }
            base.OnLoad(e);
        }

        public int GetClient_Session()
        {
            if (Session[Constants.ClientSession] == null || Session[Constants.ClientSession].ToString().Trim().Length <= 0)
                return 0;
            int userid = 0;
            // If the stored text is not an int, TryParse leaves userid at 0, so callers get 0 both
            // for no session and for a bad value.
            int.TryParse(Session[Constants.ClientSession].ToString(), out userid);
            return userid;
        }

        public void SetClient_Session(int userid)
        {
            // The getter reads this back through ToString, so an int or its text form both work.
            Session[Constants.ClientSession] = userid;
        }

        protected string _CurrentIP
        {
            get
            {
                return Request.UserHostAddress;
            }
        }
        public int RequestInt(string name)
        {
            // Request[name] searches the query string, form, cookies and server variables, so the
            // value may come from any of them.
            string x = Request[name];
            if (x == null)
            {
                return 0;
            }

            if (Utils.IsNumber(x))
            {
                // Utils.IsNumber decides which text reaches int.Parse; anything it rejects yields
                // 0.
                return int.Parse(x);
            }
            else
            {
                return 0;
            }
        }

        public bool RequestBool(string name)
        {
            string x = Request[name];
            if (x == null)
                return false;
            try
            {
                // bool.Parse accepts only "True" or "False" in any case, ignoring surrounding
                // whitespace; "1" or "on" fall into the catch and give false.
                return bool.Parse(x);
            }
            catch
            {
                return false;
            }
        }
        public string RequestString(string name)
        {
            string x = Request[name];
            if (x == null) x = string.Empty;
            return x;
        }

        /// <summary>
        /// 转换STRING
        /// </summary>
        public string ConvertString(string requestStr)
        {
            // Null becomes an empty string; any other value, whitespace included, is returned
            // unchanged.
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
        /// 转换Int
        /// </summary>
        public int ConvertInt(string requestStr)
        {
            // Same rule as RequestInt, applied to text the caller already holds.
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
