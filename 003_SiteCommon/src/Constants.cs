/*
 * Holds site-wide settings read from the web configuration through WebConfigHelper.GetConfig, each
 * in a public static field. The initializers run in textual order the first time any member of
 * Constants is used, so configuration must be readable by then. A numeric setting whose text is
 * not an integer makes int.Parse throw, which surfaces as a TypeInitializationException on that
 * first use. Some fields replace an empty or null setting with a default, while the rest keep
 * whatever GetConfig returns. UpGrading is true only when its setting is exactly "1"; "true" or
 * "01" give false.
 */
using SelveNo.Tools;

namespace SiteCommon
{
    /// <summary>
    /// The fields are not readonly, so any code can overwrite a value after startup and every later
    /// reader sees the change.
    /// </summary>
    public class Constants
    {
        /// <summary>
        /// Every member is static, so an instance holds nothing. For the integer settings below,
        /// empty or missing text becomes "0" before int.Parse, so an unset MaxDays gives 0 rather
        /// than an exception.
        /// </summary>
        public Constants()
        {

        }
        /// <summary>
        /// 微信端浏览模式，1为浏览模式
        /// </summary>
        public static int IsWeiXinBrowserShow = int.Parse(WebConfigHelper.GetConfig("IsWeiXinBrowserShow") == "" ? "0" : WebConfigHelper.GetConfig("IsWeiXinBrowserShow") == null ? "0" : WebConfigHelper.GetConfig("IsWeiXinBrowserShow"));

        /// <summary>
        /// 房源图片租房分辨率，0:200*130,1:412*267,2:471*306
        /// </summary>
        public static int PicDefinition = int.Parse(WebConfigHelper.GetConfig("PicDefinition") == "" ? "0" : WebConfigHelper.GetConfig("PicDefinition") == null ? "0" : WebConfigHelper.GetConfig("PicDefinition"));


        //房源收藏天数
        public static int MaxDays = int.Parse(WebConfigHelper.GetConfig("MaxDays") == "" ? "0" : WebConfigHelper.GetConfig("MaxDays") == null ? "0" : WebConfigHelper.GetConfig("MaxDays"));

        /// <summary>
        /// 房源地址
        /// </summary>
        public static string SRC_DOMAIN = WebConfigHelper.GetConfig("SRC_DOMAIN");

        /// <summary>
        /// 网站地址
        /// </summary>
        public static string User_Show = WebConfigHelper.GetConfig("User_Show");

        /// <summary>
        /// 图片服务器上是否要创建子目录
        /// </summary>
        public static string Image_Service_Path = WebConfigHelper.GetConfig("Image_Service_Path");

        /// <summary>
        /// 图片服务器物理路径
        /// </summary>
        public static string Image_Service = WebConfigHelper.GetConfig("Image_Service");
        /// <summary>
        /// Takes its value from SelveNo.Tools.Constants when this type initializes; the full
        /// namespace is written out because this class has the same name.
        /// </summary>
        public static string IMGPATH = SelveNo.Tools.Constants.IMGPATH;//图片存放根目录

        /// <summary>
        /// Read with no fallback, so it is whatever GetConfig returns for the key, including when
        /// it is unset.
        /// </summary>
        public static string Current_DOMAIN = WebConfigHelper.GetConfig("Current_DOMAIN");

        /// <summary>
        /// 店铺域名
        /// </summary>
        public static string Shop_DOMAIN = WebConfigHelper.GetConfig("Shop_DOMAIN");
        public static string SRC_AGENTS = WebConfigHelper.GetConfig("SRC_AGENTS");

        /// <summary>
        /// 店铺表前缀
        /// </summary>
        public static string ShopTabPre = WebConfigHelper.GetConfig("ShopTabPre").Length < 1 ? "bsp_" : WebConfigHelper.GetConfig("ShopTabPre");

        /// <summary>
        /// 登录域名
        /// </summary>
        public static string Auth_DOMAIN = WebConfigHelper.GetConfig("Auth_DOMAIN");

        /// <summary>
        /// 当前数据源
        /// </summary>
        public static string Current_System = WebConfigHelper.GetConfig("Current_System");

        /// <summary>
        /// Fixed rather than configurable: the session key under which ClientPageBase stores the
        /// client id, so SetClient_Session and GetClient_Session meet on the same entry.
        /// </summary>
        public static string ClientSession = "ClientSession";



        /// <summary>
        /// 楼盘匹配数量
        /// </summary>
        public static string MatchType = WebConfigHelper.GetConfig("MatchType");

        /// <summary>
        /// 微站配置文件键名
        /// </summary>
        public static string WeiSite = WebConfigHelper.GetConfig("WeiSite") == "" ? "WeiSite" : WebConfigHelper.GetConfig("WeiSite") == null ? "WeiSite" : WebConfigHelper.GetConfig("WeiSite");

        /// <summary>
        /// As with WeiSite above, an empty or missing setting falls back to the key's own name,
        /// here "WeiSiteTP"; only a non-empty value is used as read.
        /// </summary>
        public static string WeiSiteTP = WebConfigHelper.GetConfig("WeiSiteTP") == "" ? "WeiSiteTP" : WebConfigHelper.GetConfig("WeiSiteTP") == null ? "WeiSiteTP" : WebConfigHelper.GetConfig("WeiSiteTP");

        /// <summary>
        /// 微信支付 配置文件键名
        /// </summary>
        public static string WeiXin_Pay = WebConfigHelper.GetConfig("WeiXin_Pay") == "" ? "WeiXin_Pay" : WebConfigHelper.GetConfig("WeiXin_Pay") == null ? "WeiXin_Pay" : WebConfigHelper.GetConfig("WeiXin_Pay");
        //移动支付页面
        public static string MobilePayMent = WebConfigHelper.GetConfig("MobilePayment") == "" ? "MobilePayment" : WebConfigHelper.GetConfig("MobilePayment") == null ? "MobilePayment" : WebConfigHelper.GetConfig("MobilePayment");
        /// <summary>
        /// These payment names each default to their own key when unset, e.g. a missing
        /// AliPayOrderCurrent yields the text "AliPayOrderCurrent", while WeiXinShopping below
        /// falls back to "shopping" instead.
        /// </summary>
        public static string AliPayOrderCurrent = WebConfigHelper.GetConfig("AliPayOrderCurrent") == "" ? "AliPayOrderCurrent" : WebConfigHelper.GetConfig("AliPayOrderCurrent") == null ? "AliPayOrderCurrent" : WebConfigHelper.GetConfig("AliPayOrderCurrent");
        /// <summary>
        /// 微信支付URL
        /// </summary>
        public static string WeiXinShopping = WebConfigHelper.GetConfig("WeiXinShopping") == "" ? "shopping" : WebConfigHelper.GetConfig("WeiXinShopping") == null ? "shopping" : WebConfigHelper.GetConfig("WeiXinShopping");
        
        /// <summary>
        /// 主页联系我们
        /// </summary>
        public static string MainPic = WebConfigHelper.GetConfig("MainPic");
        /// <summary>
        /// 主页联系我们2
        /// </summary>
        public static string MainPic2 = WebConfigHelper.GetConfig("MainPic2");
        /// <summary>
        /// 网站名称
        /// </summary>
        public static string WebSite = WebConfigHelper.GetConfig("WebSite");
        /// <summary>
        /// 网站备案
        /// </summary>
        public static string WebRecord = WebConfigHelper.GetConfig("WebRecord");
        /// <summary>
        /// 页眉logo
        /// </summary>
        public static string LogoPic = WebConfigHelper.GetConfig("LogoPic");
        /// <summary>
        /// 原网站logo
        /// </summary>
        public static string smallLogo = WebConfigHelper.GetConfig("smallLogo");
        /// <summary>
        /// 登录窗口logo
        /// </summary>
        public static string LoginPic = WebConfigHelper.GetConfig("LoginPic");

        /// <summary>
        /// 二维码
        /// </summary>
        public static string QRcode = WebConfigHelper.GetConfig("QRcode");

        /// <summary>
        /// Like the text and image settings around it, read as-is with no default.
        /// </summary>
        public static string AgentName = WebConfigHelper.GetConfig("AgentName");

        /// <summary>
        /// 微信中心版权
        /// </summary>
        public static string comName = WebConfigHelper.GetConfig("comName");

        /// <summary>
        /// 关于我们
        /// </summary>
        public static string AboutUs = WebConfigHelper.GetConfig("AboutUs");

        /// <summary>
        /// 联系我们
        /// </summary>
        public static string CountUs = WebConfigHelper.GetConfig("CountUs");

        /// <summary>
        /// 招贤纳士
        /// </summary>
        public static string Recruitment = WebConfigHelper.GetConfig("Recruitment");

        /// <summary>
        /// 房客声明
        /// </summary>
        public static string Tenants = WebConfigHelper.GetConfig("Tenants");

        /// <summary>
        /// 总店支付配置文件
        /// </summary>
        public static string ParentAppID = WebConfigHelper.GetConfig("ParentAppID");
        /// <summary>
        /// These three, with ParentAppID above, make up the head store's payment settings and are
        /// read as-is with no default.
        /// </summary>
        public static string ParentMchId = WebConfigHelper.GetConfig("ParentMchId");
        public static string ParentPartnerKey = WebConfigHelper.GetConfig("ParentPartnerKey");
        public static string ParentSiteId = WebConfigHelper.GetConfig("ParentSiteId");

        /// <summary>
        /// 是否要加钱 1：是 0：否
        /// </summary>
        public static bool UpGrading = (WebConfigHelper.GetConfig("UpGrading").ToString() == "1" ? 1 : 0) != 0;

    }
}
