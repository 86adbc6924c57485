/*
 * Translates the integer codes kept for site settings, keyword replies, menus, shop and restaurant
 * orders, hotel bookings and property leads into Chinese display labels, and fills drop-down lists
 * with the same codes. Most groups pair a nested enum, a Get method that turns a raw value into a
 * label, and a Bind method that appends ListItem text/value pairs to a list the caller supplies.
 * The object-taking Get methods read the value's ToString before parsing. Null or empty text is
 * logged and gets one fallback label, and a number outside the switch gets a different one. Two
 * helpers build the edit link and preview URL for column rows, choosing between a row's own id and
 * its child id by type.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;

namespace SiteCommon
{
    /// <summary>
    /// Every member is a static method or a nested enum, so callers use it without an instance and
    /// name the enums as Enums.W_ConfigType and so on.
    /// </summary>
    public  class Enums
    {
        /// <summary>
        /// 获取配置类型
        /// </summary>
        public static string GetW_ConfigType(object obj)
        {
            // Null, or a value whose ToString is empty, takes this branch before int.Parse could
            // throw on empty text. It logs at Error level here, where the other guards use Info.
            // Whitespace such as " " is not caught and makes int.Parse throw FormatException.
            if (obj == null || obj.ToString().Length <= 0)
            {
                SelveNo.Tools.Log.Error("出错! 未知状态! GetW_ConfigType(obj)");
                return "未知的操作类型";
            }
            // The value goes through ToString, so pass the number or its digit text. A boxed enum
            // member prints its name: W_ConfigType.Attention gives "Attention", which int.Parse
            // rejects.
            switch (int.Parse(obj.ToString()))
            {
               
                case (int)W_ConfigType.Attention:
                   return "微信关注时推送的信息";
                case (int)W_ConfigType.Not_Inquiry:
                   return "查询不到内容时回复的信息";
                // Input that parses but has no case, such as "0" or "3", ends here with the
                // unknown-status label. That label is not the one used for null or empty input.
                default:
                    return "未知状态";
            }
        }

        /// <summary>
        /// 绑定配置类型
        /// </summary>
        public static void W_Config_Bind(ref List<ListItem> list)
        {
            // The values are the enum numbers written as text, so a selected value passed back to
            // GetW_ConfigType maps to the same label. Items are appended, so calling this twice on
            // one list duplicates them. The list must already exist, since only Add is called on
            // it.
            list.Add(new ListItem("微信关注时推送的信息", "1"));
            list.Add(new ListItem("查询不到内容时回复的信息", "2"));
        }

        /// <summary>
        /// The Get and Bind methods exchange these numbers, not the names. Changing a value here
        /// moves what the Get switch recognises but not the digit text hard-coded in the Bind
        /// method.
        /// </summary>
        public enum W_ConfigType
        {
            Attention = 1,//1:关注时推送的信息
            Not_Inquiry = 2,//2:查询不到内容时回复的信息
        }

        /// <summary>
        /// 获取栏目类型
        /// </summary>
        public static string GetW_ColumnsType(object obj)
        {
            // Same guard as the config lookup, logged at Info level. Null or empty input returns
            // the unknown-operation-type label.
            if (obj == null || obj.ToString().Length <= 0)
            {
                SelveNo.Tools.Log.Info("出错! 未知状态! GetW_ConfigType(obj)");
                return "未知的操作类型";
            }

            switch (int.Parse(obj.ToString()))
            {
                // "1" is a plain column and "2" is a rich-text content item. The URL helpers below
                // test only for 2.
                case (int)W_ColumnsType.Columns:
                    return "栏目";
                case (int)W_ColumnsType.Content:
                    return "图文内容";

                default:
                    return "未知状态";
            }
        }

        /// <summary>
        /// 栏目管理---》修改跳转URL
        /// </summary>
        public static string GetW_ColumnsUpdateUrl(object type, object id, object childId, object parentId, object siteId)
        {
            string html = string.Empty;


            //图文类型
            if (ALRITRA.ClassLibrary.Helper.TypeHelper.ObjectToInt(type) == (int)W_ColumnsType.Content)
            {
                // Content rows (type 2) edit the child item, so the id comes from childId and
                // temptype is 3. Example: type 2, childId 57, siteId 9 gives
                // pagetemp.aspx?id=57&siteid=9&temptype=3 inside the mobTemp call.
                html += string.Format("<a class='btn btn-vision' style='margin-left: 5px;'  href='javascript:mobTemp(\"/template/pagetemp.aspx?id={0}&siteid={1}&temptype=3\")'>改版式</a>", ALRITRA.ClassLibrary.Helper.TypeHelper.ObjectToInt(childId), ALRITRA.ClassLibrary.Helper.TypeHelper.ObjectToInt(siteId));
            }
            else
            {
                // Any type other than 2 uses the row's own id with temptype 2. Example: id 12,
                // siteId 9 gives pagetemp.aspx?id=12&siteid=9&temptype=2.
                html += string.Format("<a class='btn btn-vision' style='margin-left: 5px;' href='javascript:mobTemp(\"/template/pagetemp.aspx?id={0}&siteid={1}&temptype=2\")'>改版式</a>", ALRITRA.ClassLibrary.Helper.TypeHelper.ObjectToInt(id), ALRITRA.ClassLibrary.Helper.TypeHelper.ObjectToInt(siteId));
            }

            // The result is an HTML anchor string, not a URL. The ids pass through ObjectToInt
            // first, so only integer text is formatted into the href.
            return html;
        }

        /// <summary>
        /// 栏目管理---》预览地址
        /// </summary>
        public static string GetW_ColumnsPreview(object type, object id, object childId, object siteId, object link)
        {
            string html = string.Empty;


            //图文类型
            if (ALRITRA.ClassLibrary.Helper.TypeHelper.ObjectToInt(type) == (int)W_ColumnsType.Content)
            {
                // Content rows preview the detail page of the child item. Example: childId 57,
                // siteId 9 gives /show/detail.aspx?id=57&siteid=9. The link argument is not
                // consulted on this branch.
                html = "/show/detail.aspx?id=" + ALRITRA.ClassLibrary.Helper.TypeHelper.ObjectToInt(childId) + "&siteid=" + ALRITRA.ClassLibrary.Helper.TypeHelper.ObjectToInt(siteId);
            }
            else
            {
                // Column rows start from the list page for the column's own id. A custom link may
                // then replace it.
                html = "/show/list.aspx?id=" + ALRITRA.ClassLibrary.Helper.TypeHelper.ObjectToInt(id) + "&siteid=" + ALRITRA.ClassLibrary.Helper.TypeHelper.ObjectToInt(siteId);
                // A link that is non-blank after trimming replaces the default completely and is
                // returned untrimmed. A null or whitespace-only link keeps the list URL; for
                // example, link " " with id 12 and siteId 9 yields /show/list.aspx?id=12&siteid=9.
                if (link != null && link.ToString().Trim().Length > 0)//自定义URL
                {
                    html = link.ToString();
                }

            }

            return html;
        }

        /// <summary>
        /// 绑定栏目类型
        /// </summary>
        public static void W_Columns_Bind(ref List<ListItem> list)
        {
            // The text values "1" and "2" match W_ColumnsType, so the value chosen here is the
            // type the URL helpers compare against Content.
            list.Add(new ListItem("栏目", "1"));
            list.Add(new ListItem("图文内容", "2"));
        }

        /// <summary>
        /// Only Content is compared in the URL helpers. Every other number, Columns included, takes
        /// the column branch.
        /// </summary>
        public enum W_ColumnsType
        {
            Columns = 1,//栏目
            Content  = 2,//图文内容
        }


        /// <summary>
        /// 获取关键字回复类型
        /// </summary>
        public static string GetW_ReplyKeywordType(object obj)
        {
            if (obj == null || obj.ToString().Length <= 0)
            {
                // Null or empty input is logged and gets the unknown-operation-type label.
                // Non-numeric text still reaches int.Parse and throws.
                SelveNo.Tools.Log.Info("出错! 未知状态! GetW_ConfigType(obj)");
                return "未知的操作类型";
            }

            // Cases run 1 to 7 in enum order. For example, "4" returns the jump-URL label and "8"
            // falls to the unknown-status default.
            switch (int.Parse(obj.ToString()))
            {
                case (int)W_ReplyKeywordType.text:
                    return "文本自定义回复";
                case (int)W_ReplyKeywordType.news:
                    return "图文自定义回复";
                case (int)W_ReplyKeywordType.voice:
                    return "语音自定义回复";
                case (int)W_ReplyKeywordType.view:
                    return "跳转URL";
                case (int)W_ReplyKeywordType.music:
                    return "音乐自定义回复";
                case (int)W_ReplyKeywordType.image:
                    return "图片自定义回复";
                case (int)W_ReplyKeywordType.video:
                    return "视频自定义回复";
                

                default:
                    return "未知状态";
            }
        }
        /// <summary>
        /// 绑定关键字回复类型
        /// </summary>
        public static void W_ReplyKeywordType_Bind(ref List<ListItem> list)
        {
            // Text and values mirror the switch above one for one, 1 through 7. A new reply type
            // needs a case there, a line here and an enum member below.
            list.Add(new ListItem("文本自定义回复", "1"));
            list.Add(new ListItem("图文自定义回复", "2"));
            list.Add(new ListItem("语音自定义回复", "3"));
            list.Add(new ListItem("跳转URL", "4"));
            list.Add(new ListItem("音乐自定义回复", "5"));
            list.Add(new ListItem("图片自定义回复", "6"));
            list.Add(new ListItem("视频自定义回复", "7"));

        }

        /// <summary>
        /// The values are contiguous from 1 to 7. The Bind method repeats them as hard-coded
        /// strings rather than reading them from here.
        /// </summary>
        public enum W_ReplyKeywordType
        {
            text = 1,//文本自定义回复
            news = 2,//图文自定义回复
            voice = 3,//语音自定义回复
            view = 4,//跳转URL
            music = 5,//音乐自定义回复
            image = 6,//图片自定义回复
            video = 7,//视频自定义回复
            
        }

        /// <summary>
        /// 接龙活动关键字注册处理类ID
        /// </summary>
        public enum W_ReplyKeywordMid
        {
            /// <summary>
            /// None is 0, the default value of the enum, so an unassigned field of this type reads
            /// as None.
            /// </summary>
            None = 0,
            GGK = 12,//刮刮卡
            Coupon = 13,//优惠券
            Vote = 15,//投票
            Stand = 16,//擂台赛
            ZhuLi = 18,//预约助力
            GoldenEgg = 20,//砸金蛋
            QueQiao = 21,//七夕鹊桥
            GiftBox = 22,//包裹大放送
            G2048 = 23,//2048
            WorldCup = 24,//世界杯竞猜活动
            RedPacket = 27,//微信红包互动
            MemberCard = 29,//会员卡
            /// <summary>
            /// Members are not in numeric order: this one is 200 and Shopping is 14000, while later
            /// members return to 69–124. Check the whole list for a clash before adding a number.
            /// </summary>
            RedPackWechat = 200,//现金红包
            Research = 33,//微调研
            Hotel = 34,//微信订房
            message = 36,//微留言
            Invite = 38,//微邀请
            Shopping = 14000,//微商城

            Czz = 69,//砍价活动
            Popularity = 70,//人气活动

            Wedding = 72,//微婚礼
            WishingWall = 73,//许愿墙
            WechatWall = 74,//上墙语送祝福
            /// <summary>
            /// ZhuLi2 (122) is a distinct value from ZhuLi (18), and Game2048 (124) is distinct
            /// from G2048 (23). Code that compares against one will not match the other.
            /// </summary>
            ZhuLi2 = 122,//集助力原创活动
            Index = 103,
            Wheel = 120,//大转盘
            Punishment = 121,
            Fruit = 123,
            Game2048 = 124,
        }
        /// <summary>
        /// 接龙活动
        /// </summary>
        public enum PublicKeyWordsSiteID
        {
            /// <summary>
            /// The only member. Cast it to int to get -100, the single negative id in this file.
            /// </summary>
            PublicSiteID = -100//接龙调用平台站点ID
        }

        /// <summary>
        /// 获取匹配类型
        /// </summary>
        public static string GetW_ReplyKeywordIsFirst(object obj)
        {
            if (obj == null || obj.ToString().Length <= 0)
            {
                SelveNo.Tools.Log.Info("出错! 未知状态! GetW_ReplyKeywordIsFirst(obj)");
                return "未知的操作类型";
            }

            // Only 1 and 2 have cases. ShopSubscribe (100) and EnterCard (1001) exist in the enum
            // but fall to default and show the unknown-status label.
            switch (int.Parse(obj.ToString()))
            {
                case (int)W_ReplyKeywordIsFirst.First :
                    return "首次关注回复";
                case (int)W_ReplyKeywordIsFirst.MatchNot:
                    return "无匹配回复";
                default:
                    return "未知状态";
            }
        }
        /// <summary>
        /// 绑定匹配类型
        /// </summary>
        public static void W_ReplyKeywordIsFirst_Bind(ref List<ListItem> list)
        {
            // Offers only 1 and 2, so the 100 and 1001 values cannot be picked from this list.
            list.Add(new ListItem("首次关注回复", "1"));
            list.Add(new ListItem("无匹配回复", "2"));
           
        }

        public enum W_ReplyKeywordIsFirst
        {
            First = 1,//1首次关注回复
            MatchNot = 2,//无匹配回复
            ShopSubscribe = 100,//引导关注回复
            EnterCard=1001//入会
        }

        /// <summary>
        /// 获取匹配方式
        /// </summary>
        public static string GetW_ReplyKeywordMatchType(object obj)
        {
            if (obj == null || obj.ToString().Length <= 0)
            {
                SelveNo.Tools.Log.Info("出错! 未知状态! GetW_ReplyKeywordMatchType(obj)");
                return "未知的操作类型";
            }

            // "1" means exact match and "2" means contains match. Other numbers reach the default.
            switch (int.Parse(obj.ToString()))
            {
                case (int)W_ReplyKeywordMatchType.Entirely:
                    return "完全匹配";
                case (int)W_ReplyKeywordMatchType.Contain:
                    return "包含匹配";
                default:
                    return "未知状态";
            }
        }
        /// <summary>
        /// 绑定匹配方式
        /// </summary>
        public static void W_ReplyKeywordMatchType_Bind(ref List<ListItem> list)
        {
            // Values follow W_ReplyKeywordMatchType, so the stored choice round-trips through
            // GetW_ReplyKeywordMatchType.
            list.Add(new ListItem("完全匹配", "1"));
            list.Add(new ListItem("包含匹配", "2"));

        }
        public enum W_ReplyKeywordMatchType
        {
            Entirely =1,//1完全匹配
            Contain = 2,//包含匹配
        }

        /// <summary>
        /// 自定义菜单类型
        /// </summary>
        public enum W_CustomMenuType
        {
            /// <summary>
            /// Nothing in this file converts these values. ToString on a member yields its
            /// lower-case name, e.g. scancode_push for 3, while a cast yields the number.
            /// </summary>
            click = 1,
            view = 2,
            scancode_push = 3,
            scancode_waitmsg = 4,
            pic_sysphoto = 5,
            pic_photo_or_album = 6,
            pic_weixin = 7,
            location_select = 8,
        }


        /// <summary>
        /// 支付方式
        /// </summary>
        public static string GetP_PaymentListType(object obj)
        {
            if (obj == null || obj.ToString().Length <= 0)
            {
                SelveNo.Tools.Log.Info("出错! 未知状态! GetP_PaymentListType(obj)");
                return "未知的操作类型";
            }

            // "1" is the mobile-web Alipay option and "2" is cash on delivery. Nothing here links
            // these codes to P_Orders_Pay_Type, which uses the same numbers in the opposite order.
            switch (int.Parse(obj.ToString()))
            {
                case (int)P_PaymentListType.Alipay:
                    return "支付宝（手机网站支付）";
                case (int)P_PaymentListType.cash_on_delivery:
                    return "货到付款";
                default:
                    return "未知状态";
            }
        }
        /// <summary>
        /// 绑定支付方式
        /// </summary>
        public static void P_PaymentListType_Bind(ref List<ListItem> list)
        {
            // Labels and values match the Get method above, so the selected value maps back to the
            // same text.
            list.Add(new ListItem("支付宝（手机网站支付）", "1"));
            list.Add(new ListItem("货到付款", "2"));
        }
        public enum P_PaymentListType
        {
            Alipay = 1,//1支付宝（手机网站支付）
            cash_on_delivery = 2,//2货到付款
        }




        /// <summary>
        /// 获取付款状态
        /// </summary>
        public static string GetOrderPaymentCN(object obj)
        {
            // Overload choice decides the scale. An int argument binds to the int overload below,
            // which uses different labels. Example: GetOrderPaymentCN(1) returns partial payment,
            // while GetOrderPaymentCN((object)1) returns unpaid. A boxed value or a data cell
            // lands here.
            if (obj == null || obj.ToString().Length <= 0)
            {
                // Unlike the other guards, this one puts the value into the log text. A null
                // concatenates as nothing, so the message ends in "GetOrderPaymentCN()".
                SelveNo.Tools.Log.Info("出错! 未知状态! GetOrderPaymentCN(" + obj + ")");
                return "未知的操作类型";
            }

            switch (int.Parse(obj.ToString()))
            {
                case (int)P_Orders_Pay_Status.Unpaid:
                    return "未付款";
                case (int)P_Orders_Pay_Status.Paid:
                    return "已付款";
                default:
                    return "未知状态";
            }
        }


        /// <summary>
        /// 获取订单状态
        /// </summary>
        public static string GetOrderStatusCN(int obj)
        {
            // Takes an int, so there is no null check or parsing. Every value without a case,
            // negatives included, falls back to the same not-confirmed label as 0 rather than an
            // unknown label.
            switch (obj)
            {
                case 0:
                    return "未确认";
                case 1:
                    return "已确认";
                case 2:
                    return "已完成";
                case 3:
                    return "已取消";
                default:
                    return "未确认";
            }
        }

        /// <summary>
        /// 获取付款状态
        /// </summary>
        public static string GetOrderPaymentCN(int obj)
        {
            // A 0–4 scale with its own labels, separate from P_Orders_Pay_Status. Values outside
            // it read as unpaid, the same as 0.
            switch (obj)
            {
                case 0:
                    return "未支付";
                case 1:
                    return "部分支付";
                case 2:
                    return "已支付";
                case 3:
                    return "部分退款";
                case 4:
                    return "已退款";
                default:
                    return "未支付";
            }
        }

        /// <summary>
        /// 获取发货状态
        /// </summary>
        public static string GetOrderShippingCN(int obj)
        {
            // A 0–4 scale that is separate from P_Orders_Dist_State (1–2). Unknown values read as
            // not shipped, the same as 0.
            switch (obj)
            {
                case 0:
                    return "未发货";
                case 1:
                    return "部分发货";
                case 2:
                    return "已发货";
                case 3:
                    return "部分退货";
                case 4:
                    return "已退货";
                default:
                    return "未发货";
            }
        }




        /// <summary>
        /// 绑定付款状态
        /// </summary>
        public static void P_Orders_Pay_Status_Bind(ref List<ListItem> list)
        {
            // Values 1 and 2 match P_Orders_Pay_Status and the object overload of
            // GetOrderPaymentCN, not the int overload.
            list.Add(new ListItem("未付款", "1"));
            list.Add(new ListItem("已付款", "2"));
        }

        public enum P_Orders_Pay_Status
        {
            Unpaid = 1,//未付款
            Paid=2,//已付款
        }


        /// <summary>
        /// 获取发货状态
        /// </summary>
        public static string GetP_Orders_Dist_State(object obj)
        {
            // Null or empty input is logged and gets the unknown-operation-type label.
            if (obj == null || obj.ToString().Length <= 0)
            {
                SelveNo.Tools.Log.Info("出错! 未知状态! GetP_Orders_Pay_Status(obj)");
                return "未知的操作类型";
            }

            switch (int.Parse(obj.ToString()))
            {
                // Numbering starts at 1, so "0" does not mean unshipped here; it falls to the
                // unknown-status default.
                case (int)P_Orders_Dist_State.Unshipped:
                    return "未发货";
                case (int)P_Orders_Dist_State.Shipped:
                    return "商家已发货";
                default:
                    return "未知状态";
            }
        }
        /// <summary>
        /// 绑定发货状态
        /// </summary>
        public static void P_Orders_Dist_State_Bind(ref List<ListItem> list)
        {
            list.Add(new ListItem("未发货", "1"));
            list.Add(new ListItem("商家已发货", "2"));

        }
        public enum P_Orders_Dist_State
        {
            Unshipped = 1,//1未发货
            Shipped = 2,//2已发货
        }


        /// <summary>
        /// 获取订单状态
        /// </summary>
        public static string GetP_Orders_Order_State(object obj)
        {
            if (obj == null || obj.ToString().Length <= 0)
            {
                SelveNo.Tools.Log.Info("出错! 未知状态! GetP_Orders_Pay_Status(obj)");
                return "未知的操作类型";
            }

            // Parses the value, then maps 1–5 and 10. Codes in the gap, such as 6 to 9, show the
            // unknown-status label.
            switch (int.Parse(obj.ToString()))
            {
                case (int)P_Orders_Order_State.Untreated:
                    return "未处理";
                case (int)P_Orders_Order_State.To_be_paid:
                    return "待支付";
                case (int)P_Orders_Order_State.Unshipped:
                    return "未发货";
                case (int)P_Orders_Order_State.Shipped:
                    return "已发货(待收货)";
                case (int)P_Orders_Order_State.Receiving:
                    return "已收货";
                case (int)P_Orders_Order_State.Closed:
                    return "已结束";
                default:
                    return "未知状态";
            }
        }
        /// <summary>
        /// 绑定订单状态
        /// </summary>
        public static void P_Orders_Order_State_Bind(ref List<ListItem> list)
        {
            // Values jump from "5" to "10" to match Closed = 10 in the enum.
            list.Add(new ListItem("未处理", "1"));
            list.Add(new ListItem("待支付", "2"));
            list.Add(new ListItem("未发货", "3"));
            list.Add(new ListItem("已发货(待收货)", "4"));
            list.Add(new ListItem("已收货", "5"));
            list.Add(new ListItem("已结束", "10"));

        }
        /// <summary>
        /// The gap between Receiving and Closed means a closed test needs == Closed, not a check
        /// for the next number after 5.
        /// </summary>
        public enum P_Orders_Order_State
        {
            Untreated = 1,//1未处理
            To_be_paid = 2,//2待支付
            Unshipped = 3,//3未发货
            Shipped = 4,//4已发货(待收货)
            Receiving = 5,//5已收货
            Closed = 10,//10已结束
        }

        /// <summary>
        /// 获取付款状态
        /// </summary>
        public static string GetP_Orders_Pay_Type(object obj)
        {
            if (obj == null || obj.ToString().Length <= 0)
            {
                SelveNo.Tools.Log.Info("出错! 未知状态! GetP_Orders_Pay_Type(obj)");
                return "未知的操作类型";
            }

            // "1" is cash on delivery and "2" is the Alipay label, the reverse of
            // P_PaymentListType.
            switch (int.Parse(obj.ToString()))
            {
                case (int)P_Orders_Pay_Type.Cash_delivery:
                    return "货到付款";
                case (int)P_Orders_Pay_Type.Paypal:
                    return "支付宝支付";
                default:
                    return "未知状态";
            }
        }
        /// <summary>
        /// 绑定付款状态
        /// </summary>
        public static void P_Orders_Pay_Type_Bind(ref List<ListItem> list)
        {
            // Same order and values as the switch above.
            list.Add(new ListItem("货到付款", "1"));
            list.Add(new ListItem("支付宝支付", "2"));
        }
        public enum P_Orders_Pay_Type
        {
            Cash_delivery = 1,//1货到付款
            Paypal = 2,//2支付宝支付
        }


        /// <summary>
        /// 获取站点套餐类型
        /// </summary>
        public static string GetW_Sites_PackageType(object obj)
        {
            // Trial is code 0, so zero is a real value here. Only null or empty text takes this
            // branch, and "0" parses and gets the trial label.
            if (obj == null || obj.ToString().Length <= 0)
            {
                SelveNo.Tools.Log.Info("出错! 未知状态! GetP_Orders_Pay_Status(obj)");
                return "未知的操作类型";
            }

            switch (int.Parse(obj.ToString()))
            {
                case (int)W_Sites_PackageType.Trial_Version:
                    return "试用版(3天)";
                case (int)W_Sites_PackageType.Standard:
                    return "标准版";
                case (int)W_Sites_PackageType.Business:
                    return "商务版";
                case (int)W_Sites_PackageType.Portal:
                    return "门户版";
                default:
                    return "未知状态";
            }
        }
        /// <summary>
        /// 绑定站点套餐类型
        /// </summary>
        public static void W_Sites_PackageType_Bind(ref List<ListItem> list)
        {
            // The list starts at "0" because the trial package is code 0.
            list.Add(new ListItem("试用版(3天)", "0"));
            list.Add(new ListItem("标准版", "1"));
            list.Add(new ListItem("商务版", "2"));
            list.Add(new ListItem("门户版", "3"));
        }
        public enum W_Sites_PackageType
        {
            Trial_Version = 0,//试用版(3天)
            Standard = 1,//标准版
            Business = 2,//商务版
            Portal = 3,//门户版
        }

        /// <summary>
        /// 模板类型
        /// </summary>
        public enum W_Template_Type
        {
            /// <summary>
            /// Values are sparse and not in order: the 411–432 block sits after 500–508 in the
            /// listing. Scan every member before adding one so no number is reused.
            /// </summary>
            defaults = 1,
            List = 2,
            picTextDetail = 3,
            AlbumsDefault = 4,
            AlbumsDetail = 5,
            memberCard = 10,
            Panoramic_Default = 20,
            Panoramic_Detail = 22,
            Shop_Default = 30,
            Shop_ClassList = 32,
            Shop_Calss_All = 34,
            Shop_Detail = 36,
            Shop_Cart = 38,
            Repast_StoreList = 50,
            Repast_MyOrder = 54,
            Repast_MyMenuList = 57,
            Repast_Like = 59,
            Repast_IntelCarteList = 64,
            Repast_IntelCarte = 68,
            Repast_DishesList = 73,
            Repast_CheckOrder = 80,
            Reg = 500,
            Helping_Default = 501,
            Popularity_Default = 502,
            Popularity_Rank = 503,
            GoldenEgg = 504,
            Coupon = 505,
            CouponList = 506,
            QueQiao = 507,
            GiftBox = 508,
            Czz = 550,
            Company = 601,
            CompanyMap = 610,
            Selfform_Default = 411,
            Selfform_Details = 412,
            RedPackIndex_1 = 413,
            RedPackIndex_2 = 414,
            RedPackIndex_3 = 415,
            RedPackIndex_4 = 416,
            Card = 417,
            CardAdd = 418,
            CardUpdate = 419,
            MemCoup = 420,
            Exchange = 421,
            payresult = 422,
            mymember = 423,
            setPassword = 424,
            myaddress = 425,
            add_address = 426,
            update_address = 427,
            sign_In = 428,
            sign_list = 429,
            integral = 430,
            scorelist = 431,
            balancelist = 432,
            CustomForm = 600,
            CourseInfo = 620,
            CardDescription = 621,
            Video_Default = 710,
            Video_List = 712,
        }


        /// <summary>
        /// 网站的域名类型
        /// </summary>
        public enum DomainType
        {
            /// <summary>
            /// There is no converter in this file. The three shop members share one label comment
            /// but are distinct values (100, 200, 220), so comparisons must use the exact member.
            /// </summary>
            WeiSite = 1,//微官网
            DistrShop = 100,//微商城
            MvcDistrShop = 200,//微商城
            MvcShop = 220,//微商城
        }
        /// <summary>
        /// 活动检测类ID
        /// </summary>
        public enum LotteryType
        {
            /// <summary>
            /// This is a separate numbering from W_ReplyKeywordMid. Coupon is 3 here but 13 there,
            /// and GoldenEgg is 5 here but 20 there, so a value from one enum cannot be cast to the
            /// other.
            /// </summary>
            Coupon = 3, //优惠卷ID
            GoldenEgg = 5, //砸金蛋ID
            QueQiao=6, //七夕鹊桥ID
            GiftBox = 7, //包裹大放送ID
            WechatRedPack = 8 //微信红包
        }
        /// <summary>
        /// 获取立即点菜的付款状态
        /// </summary>
        public static string GetWeiXin_PayW_OrderList_State(object obj)
        {
            if (obj == null || obj.ToString().Length <= 0)
            {
                SelveNo.Tools.Log.Info("出错! 未知状态! GetWeiXin_PayW_OrderList_State(obj)");
                return "未知的操作类型";
            }

            // Zero is a real state here. An int 0 or "0" passes the guard and gets the default
            // label, not the missing-value one.
            switch (int.Parse(obj.ToString()))
            {
                case (int)WeiXin_PayW_OrderList_State.mr:
                    return "默认";
                case (int)WeiXin_PayW_OrderList_State.zf:
                    return "开始支付";
                case (int)WeiXin_PayW_OrderList_State.close:
                    return "支付交易关闭";
                // 10 marks success, leaving 3 to 9 unused. Those values reach the unknown-status
                // default.
                case (int)WeiXin_PayW_OrderList_State.cg:
                    return "支付成功";
                default:
                    return "未知状态";
            }
        }

        /// <summary>
        /// 绑定立即点菜的付款状态
        /// </summary>
        public static void WeiXin_PayW_OrderList_State_Bind(ref List<ListItem> list)
        {

            // Values "0", "1", "2" and "10" match the enum exactly.
            list.Add(new ListItem("默认", "0"));
            list.Add(new ListItem("开始支付", "1"));
            list.Add(new ListItem("支付交易关闭", "2"));
            list.Add(new ListItem("支付成功", "10"));
        }
        public enum WeiXin_PayW_OrderList_State
        {
            mr = 0,//默认
            zf = 1,//开始支付
            close = 2,//关闭
            cg = 10,//成功

        }
        /// <summary>
        /// 获取立即点菜的付款类型
        /// </summary>
        public static string GetWeiXin_PayW_OrderList_Type(object obj)
        {
            if (obj == null || obj.ToString().Length <= 0)
            {
                SelveNo.Tools.Log.Info("出错! 未知状态! GetWeiXin_PayW_OrderList_Type(obj)");
                return "未知的操作类型";
            }

            // Only 1 and 2 have cases. Members 3 to 6 exist in the enum but show the
            // unknown-status label.
            switch (int.Parse(obj.ToString()))
            {
                case (int)WeiXin_PayW_OrderList_Type.bc:
                    return "微信被扫支付";
                case (int)WeiXin_PayW_OrderList_Type.zc:
                    return "微信主扫支付";
                default:
                    return "未知状态";
            }
        }
        /// <summary>
        /// 绑定立即点菜的付款类型
        /// </summary>
        public static void WeiXin_PayW_OrderList_Type_Bind(ref List<ListItem> list)
        {

            // Offers only the two types the Get method labels. The enum's values 3 to 6 are not in
            // this list.
            list.Add(new ListItem("微信被扫支付", "1"));
            list.Add(new ListItem("微信主扫支付", "2"));
        }
        public enum WeiXin_PayW_OrderList_Type
        {
            bc = 1,//被扫支付
            zc = 2,//主扫支付
            qrzc = 3,//微信确认支付
            onlinesl = 4,//在线收款
            paycell = 5,//到款通
            cardpay = 6,//会员卡支付
        }

        /// <summary>
        /// 获取立即点菜的订单状态
        /// </summary>
        public static string GetRepast_Order_State(object obj)
        {
            if (obj == null || obj.ToString().Length <= 0)
            {
                SelveNo.Tools.Log.Info("出错! 未知状态! GetRepast_Order_State(obj)");
                return "未知的操作类型";
            }

            // States use even numbers 0–10. Odd input such as "3" reaches the unknown-status
            // default.
            switch (int.Parse(obj.ToString()))
            {
                case (int)Repast_Order_State.untreated:
                    return "未处理";
                case (int)Repast_Order_State.delivery:
                    return "已处理/外送(外买)";
                case (int)Repast_Order_State.ToStore:
                    return "订单到店";
                case (int)Repast_Order_State.Pay:
                    return "订单支付";
                case (int)Repast_Order_State.Complete:
                    return "订单完成";
                case (int)Repast_Order_State.ToVoid:
                    return "订单作废";
                default:
                    return "未知状态";
            }
        }

        /// <summary>
        /// 绑定立即点菜的订单状态
        /// </summary>
        public static void Repast_Order_State_Bind(ref List<ListItem> list)
        {

            // Values are the even codes of Repast_Order_State. The text for "2" is shorter than
            // the label the Get method returns for it.
            list.Add(new ListItem("未处理", "0"));
            list.Add(new ListItem("已处理/外送", "2"));
            list.Add(new ListItem("订单到店", "4"));
            list.Add(new ListItem("订单支付", "6"));
            list.Add(new ListItem("订单完成", "8"));
            list.Add(new ListItem("订单作废", "10"));

        }
        public enum Repast_Order_State
        {
            untreated = 0,//未处理
            delivery = 2,//已处理/外送
            ToStore = 4,//订单到店
            Pay = 6,//订单支付
            Complete = 8,//订单完成
            ToVoid = 10,//订单作废
        }
        /// <summary>
        /// 获取立即点菜就餐状态
        /// </summary>
        public static string GetRepast_Order_StateEat(object obj)
        {
            if (obj == null || obj.ToString().Length <= 0)
            {
                SelveNo.Tools.Log.Info("出错! 未知状态! GetRepast_Order_StateEat(obj)");
                return "未知的操作类型";
            }

            // "0" means not yet eaten and "1" means eaten. Other numbers fall to default.
            switch (int.Parse(obj.ToString()))
            {
                case (int)Repast_Order_StateEat.NotEating:
                    return "未就餐";
                case (int)Repast_Order_StateEat.HaveDinner:
                    return "已就餐";
                default:
                    return "未知状态";
            }
        }

        /// <summary>
        /// 绑定立即点菜就餐状态
        /// </summary>
        public static void Repast_Order_StateEat_Bind(ref List<ListItem> list)
        {

            list.Add(new ListItem("未就餐", "0"));
            list.Add(new ListItem("已就餐", "1"));


        }
        public enum Repast_Order_StateEat
        {
            NotEating = 0,//未就餐
            HaveDinner = 1,//已就餐
        }

        /// <summary>
        /// 获取立即点菜付款状态
        /// </summary>
        public static string GetRepast_Order_StatePay(object obj)
        {
            if (obj == null || obj.ToString().Length <= 0)
            {
                SelveNo.Tools.Log.Info("出错! 未知状态! GetRepast_Order_StatePay(obj)");
                return "未知的操作类型";
            }

            // Unlike P_Orders_Pay_Status, this scale starts at 0 for unpaid, so the same stored
            // number means different things in the two lookups.
            switch (int.Parse(obj.ToString()))
            {
                case (int)Repast_Order_StatePay.NonPayment:
                    return "未付款";
                case (int)Repast_Order_StatePay.YesPayment:
                    return "已付款";
                default:
                    return "未知状态";
            }
        }

        /// <summary>
        /// 绑定立即点菜付款状态
        /// </summary>
        public static void Repast_Order_StatePay_Bind(ref List<ListItem> list)
        {

            list.Add(new ListItem("未付款", "0"));
            list.Add(new ListItem("已付款", "1"));


        }
        public enum Repast_Order_StatePay
        {
            NonPayment = 0,//未付款
            YesPayment = 1,//已付款
        }


        /// <summary>
        /// 获取立即点菜付到店状态
        /// </summary>
        public static string GetRepast_Order_IsToStore(bool IsToStore)
        {
            // Takes a bool, while the Bind list below offers "0" and "1". A selected value must be
            // converted first; for example, "1" becomes true, which gives the arrived label.
            if (IsToStore)
                return "已到店";
            else
                return "未到店";

        }

        /// <summary>
        /// 绑定立即点菜付到店状态
        /// </summary>
        public static void Repast_Order_IsToStore_Bind(ref List<ListItem> list)
        {
            // Values mirror Repast_Order_IsToStore. The Get method above takes a bool rather than
            // these numbers.
            list.Add(new ListItem("未到店", "0"));
            list.Add(new ListItem("已到店", "1"));


        }
        public enum Repast_Order_IsToStore
        {
            NonToStore = 0,//未到店
            YesToStore = 1,//已到店
        }


        /// <summary>
        /// 支付方式
        /// </summary>
        public static string GetRepast_Order_PayType(object obj)
        {
            if (obj == null || obj.ToString().Length <= 0)
            {
                SelveNo.Tools.Log.Info("出错! 未知状态! GetRepast_Order_PayType(obj)");
                return "未知的操作类型";
            }

            // Codes 1 to 3 are cash, online and card. "0" is not a code here and shows the
            // unknown-status label.
            switch (int.Parse(obj.ToString()))
            {
                case (int)Repast_Order_PayType.Cash:
                    return "现金";
                case (int)Repast_Order_PayType.OnlinePay:
                    return "在线支付";
                case (int)Repast_Order_PayType.PayCard:
                    return "刷卡";
                default:
                    return "未知状态";
            }
        }

        /// <summary>
        /// 绑定支付方式
        /// </summary>
        public static void Repast_Order_PayType_Bind(ref List<ListItem> list)
        {
            // Same values as Repast_Order_PayType.
            list.Add(new ListItem("现金", "1"));
            list.Add(new ListItem("在线支付", "2"));
            list.Add(new ListItem("刷卡", "3"));
        }
        public enum Repast_Order_PayType
        {
            Cash = 1,//现金
            OnlinePay = 2,//在线支付
            PayCard = 3,//刷卡
        }



       

        /// <summary>
        /// 获取订单状态
        /// </summary>
        public static string GetHotel_Order_State(object obj)
        {
            if (obj == null || obj.ToString().Length <= 0)
            {
                SelveNo.Tools.Log.Info("出错! 未知状态! GetHotel_Order_State(obj)");
                return "未知的操作类型";
            }

            // Cases cover 0, 2, 3 and 10. Code 1 has no label and shows the unknown-status text.
            switch (int.Parse(obj.ToString()))
            {
                case (int)Hotel_Order_State.untreated:
                    return "订单提交成功";
                case (int)Hotel_Order_State.Confirmation:
                    return "商家已确认";
                case (int)Hotel_Order_State.Refuse:
                    return "商家已拒绝";
                // 10 is matched as a literal because Hotel_Order_State has no member for it. It is
                // also absent from the Bind list below.
                case 10:
                    return "订单已完成";
                default:
                    return "未知状态";
            }
        }

        /// <summary>
        /// 绑定订单状态
        /// </summary>
        public static void Hotel_Order_State_Bind(ref List<ListItem> list)
        {

            // Offers 0, 2 and 3. Its texts are shorter than the Get labels, and the completed code
            // 10 can be displayed but not chosen here.
            list.Add(new ListItem("未处理", "0"));
            list.Add(new ListItem("已确认", "2"));
            list.Add(new ListItem("已拒绝", "3"));
        }
        public enum Hotel_Order_State
        {
            untreated = 0,//订单提交成功
            Confirmation = 2,//商家已确认
            Refuse = 3,//商家已拒绝
        }


        /// <summary>
        /// 获取带看状态
        /// </summary>
        public static string GetEstate_ClientList_IsLook(object obj)
        {
            if (obj == null || obj.ToString().Length <= 0)
            {
                SelveNo.Tools.Log.Info("出错! 未知状态! GetEstate_ClientList_IsLook(obj)");
                return "未知的操作类型";
            }

            // "0" is not shown yet and "1" is shown. Other numbers reach default.
            switch (int.Parse(obj.ToString()))
            {
                case (int)Estate_ClientList_IsLook.no :
                    return "未带看";
                case (int)Estate_ClientList_IsLook.yes :
                    return "已带看";
                default:
                    return "未知状态";
            }
        }
        /// <summary>
        /// 绑定带看状态
        /// </summary>
        public static void Estate_ClientList_IsLook_Bind(ref List<ListItem> list)
        {
            list.Add(new ListItem("未带看", "0"));
            list.Add(new ListItem("已带看", "1"));

        }
        public enum Estate_ClientList_IsLook
        {
            no = 0, //0未带看
            yes = 1 //已带看
        }


        /// <summary>
        /// 获取楼盘类型
        /// </summary>
        public static string GetEstate_ClientList_Type(object obj)
        {
            if (obj == null || obj.ToString().Length <= 0)
            {
                SelveNo.Tools.Log.Info("出错! 未知状态! GetEstate_ClientList_Type(obj)");
                return "未知的操作类型";
            }

            switch (int.Parse(obj.ToString()))
            {
                // 0 is a valid code with its own unknown label, separate from the unknown-status
                // default for unmatched numbers.
                case (int)Estate_ClientList_Type.untreated :
                    return "未知";
                case (int)Estate_ClientList_Type.bs :
                    return "别墅";
                case (int)Estate_ClientList_Type.sp :
                    return "商铺";
                case (int)Estate_ClientList_Type.xzl :
                    return "写字楼";
                case (int)Estate_ClientList_Type.zz :
                    return "住宅";
                default:
                    return "未知状态";
            }
        }
        /// <summary>
        /// 绑定楼盘类型
        /// </summary>
        public static void Estate_ClientList_Type_Bind(ref List<ListItem> list)
        {
            // Includes "0", so the blank category can be selected and saved like the others.
            list.Add(new ListItem("未知", "0"));
            list.Add(new ListItem("别墅", "1"));
            list.Add(new ListItem("商铺", "2"));
            list.Add(new ListItem("写字楼", "3"));
            list.Add(new ListItem("住宅", "4"));
        }
        public enum Estate_ClientList_Type
        {
            untreated = 0,//未处理
            bs = 1,//别墅
            sp = 2,//商铺
            xzl = 3,//写字楼
            zz = 4,//住宅
        }

        /// <summary>
        /// 获取客户意向
        /// </summary>
        public static string GetEstate_ClientList_Intent(object obj)
        {
            if (obj == null || obj.ToString().Length <= 0)
            {
                SelveNo.Tools.Log.Info("出错! 未知状态! GetEstate_ClientList_Intent(obj)");
                return "未知的操作类型";
            }

            // The scale runs from 0 (no label) to 3 (high). Higher numbers fall to the
            // unknown-status default.
            switch (int.Parse(obj.ToString()))
            {
                case (int)Estate_ClientList_Intent.untreated:
                    return "未知";
                case (int)Estate_ClientList_Intent.di:
                    return "低";
                case (int)Estate_ClientList_Intent.zhong:
                    return "中";
                case (int)Estate_ClientList_Intent.gao:
                    return "高";
                default:
                    return "未知状态";
            }
        }
        /// <summary>
        /// 绑定客户意向
        /// </summary>
        public static void Estate_ClientList_Intent_Bind(ref List<ListItem> list)
        {
            // Ascending order of intent, 0 to 3, matching the enum.
            list.Add(new ListItem("未知", "0"));
            list.Add(new ListItem("低", "1"));
            list.Add(new ListItem("中", "2"));
            list.Add(new ListItem("高", "3"));
        }
        public enum Estate_ClientList_Intent
        {
            untreated = 0,//未知
            di = 1,//低
            zhong = 2,//中
            gao = 3,//高
        }


        /// <summary>
        /// 获取成交状态
        /// </summary>
        public static string GetEstate_Clinch_State(object obj)
        {
            if (obj == null || obj.ToString().Length <= 0)
            {
                SelveNo.Tools.Log.Info("出错! 未知状态! GetEstate_Clinch_State(obj)");
                return "未知的操作类型";
            }

            // Stages 1 to 3, in the order the enum lists them.
            switch (int.Parse(obj.ToString()))
            {
                case (int)Estate_Clinch_State.rc:
                    return "认筹";
                case (int)Estate_Clinch_State.xz:
                    return "下定";
                case (int)Estate_Clinch_State.qy:
                    return "签约";
                default:
                    return "未知状态";
            }
        }
        /// <summary>
        /// 绑定成交状态
        /// </summary>
        public static void Estate_Clinch_State_Bind(ref List<ListItem> list)
        {
            // Starts at "1" with no zero entry, so a stored 0 shows as the unknown-status label.
            list.Add(new ListItem("认筹", "1"));
            list.Add(new ListItem("下定", "2"));
            list.Add(new ListItem("签约", "3"));
        }
        public enum Estate_Clinch_State
        {
            rc = 1,//认筹
            xz = 2,//下定
            qy = 3,//签约
        }

    }
}
