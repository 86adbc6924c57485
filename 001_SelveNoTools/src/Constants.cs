namespace SelveNo.Tools
{
    /// <summary>
    /// 对常量操作
    /// </summary>
    public class Constants
    {
        /// <summary>
        /// JS路径
        /// </summary>
        public static string CN_SELVENO_PATH_JS = WebConfigHelper.GetConfig("CN_SELVENO_PATH_JS");
        /// <summary>
        /// 所有类JS名称
        /// </summary>
        public static string CN_SELVENO_ProductClassJSFileName = WebConfigHelper.GetConfig("CN_SELVENO_ProductClassJSFileName");
        /// <summary>
        /// 属性类JS名称
        /// </summary>
        public static string CN_SELVENO_Product_PropertyValJSFileName = WebConfigHelper.GetConfig("CN_SELVENO_Product_PropertyValJSFileName");
        /// <summary>
        /// 包含文件路径
        /// </summary>
        public static string CN_SELVENO_IncludePath = WebConfigHelper.GetConfig("CN_SELVENO_IncludePath");
        /// <summary>
        /// 图片精度
        /// </summary>
        public static string Rate = WebConfigHelper.GetConfig("Rate");
        ///// <summary>
        ///// 图片域名
        ///// </summary>
        public static string IMGPATH = WebConfigHelper.GetConfig("IMGPATH");
        ///// <summary>
        ///// 图片域名
        ///// </summary>
        public static string CutImage_DOMAIN = WebConfigHelper.GetConfig("CutImage_DOMAIN");
        /// <summary>
        /// 图片确认标示符
        /// </summary>
        public static string CHECKCODE = "CHECKCODE";
        /// <summary>
        /// 会员账户
        /// </summary>
        public static string Member_UserID = "member_UserID";
        /// <summary>
        /// 会员账户类型
        /// </summary>
        public static string Member_Type = "membertype";
        /// <summary>
        /// 会员域名
        /// </summary>
        public static string Member_Domain="http://member.shopsite.example/";
        /// <summary>
        /// 管理员的Session
        /// </summary>
        public static string Manager_Session = "Manager_session";
        /// <summary>
        /// 管理账户
        /// </summary>
        public static string Manager_SessionName = "Manager_sessionName";

        #region 域名
        /// <summary>
        /// 代理商的Session
        /// </summary>
        public static string Agents_Session = "Agents_session";
        /// <summary>
        /// 用户的session
        /// </summary>
        public static string Users_Session = "Users_session";
        /// <summary>
        /// 管理页面域名
        /// </summary>
        public static string Manager_Domain = "http://Manager.shopsite.example/";
        /// <summary>
        /// 前台域名
        /// </summary>
        public static string Img_Domain = "http://img.shopsite.example/";
        /// <summary>
        /// 前台域名
        /// </summary>
        public static string Style_Domain = "http://Style.shopsite.example/";


        /// <summary>
        /// 管理员ID
        /// </summary>
        public static string MANAGERID_SESSION = "managerID";
        /// <summary>
        /// 管理员ID cookie
        /// </summary>
        public static string USERNAME_COOKIE = "adminName";
        #endregion

        /// <summary>
        /// 搜索XML静态文件路径
        /// </summary>
        public static string XMLPath = Config.GetConfigurationValue("xmlPath");
        /// <summary>
        /// 模板路径
        /// </summary>
        public static string TemplatesPath = WebConfigHelper.GetConfig("TemplatesPath");

        /// <summary>
        /// 公共头部
        /// </summary>
        public static string SoapHeaderHeaderName = WebConfigHelper.GetConfig("SoapHeaderHeaderName");
        /// <summary>
        /// 公共头部密码
        /// </summary>
        public static string SoapHeaderHeaderPwd = WebConfigHelper.GetConfig("SoapHeaderHeaderPwd");


        /// <summary>
        /// 当前域名
        /// </summary>
        public static string Current_DOMAIN = WebConfigHelper.GetConfig("Current_DOMAIN");

        /// <summary>
        /// 当前域名
        /// </summary>
        public static string Current_Mobile = WebConfigHelper.GetConfig("Current_Mobile");

        /// <summary>
        /// 当前域名
        /// </summary>
        public static string Current_Form = WebConfigHelper.GetConfig("Current_Form");

        /// <summary>
        /// 顶级域名
        /// </summary>
        public static string TOPDOMAIN = WebConfigHelper.GetConfig("TopDomain");

        /// <summary>
        /// 静态文件域名
        /// </summary>
        public static string DOMAINSTATIC = WebConfigHelper.GetConfig("DOMAINSTATIC");

        /// <summary>
        /// 微博 分享application key
        /// </summary>
        public static string App_Key_Sina = WebConfigHelper.GetConfig("App_Key_Sina");
        /// <summary>
        /// 微博 分享appsercet
        /// </summary>
        public static string App_Sercet_Sina = WebConfigHelper.GetConfig("App_Sercet_Sina");

        /// <summary>
        /// 微博 分享application key
        /// </summary>
        public static string App_Key_QQ = WebConfigHelper.GetConfig("App_Key_QQ");
        /// <summary>
        /// 微博 分享appsercet
        /// </summary>
        public static string App_Sercet_QQ = WebConfigHelper.GetConfig("App_Sercet_QQ");
        /// <summary>
        /// 日志类型
        /// </summary>
        public class LogType
        {
            /// <summary>
            /// Log kinds are told apart by these integers, so each kind needs its own number. Keep
            /// the values distinct and unchanged, or entries already tagged with the old numbers
            /// would read as a different kind.
            /// </summary>
            public static int ManagerLog = 1;
            /// <summary>
            /// User log kind; it must differ from ManagerLog and SystemLog.
            /// </summary>
            public static int UserLog = 2;
            /// <summary>
            /// System log kind; it must differ from the two above.
            /// </summary>
            public static int SystemLog = 3;
        }
        /// <summary>
        /// 操作类型
        /// </summary>
        public class OperationType
        {
            /// <summary>
            /// Operation names are plain strings, so a lookup that compares them exactly depends on
            /// the spelling and case here.
            /// </summary>
            public static string Delete = "delete";
            public static string Recover = "recover";
            public static string Update = "update";
            public static string Insert = "insert";
            /// <summary>
            /// Unlike the other operation names, this one starts with a capital letter. An ordinal
            /// comparison against "refresh" would not match it.
            /// </summary>
            public static string Refresh = "Refresh";
        }

    }
}
