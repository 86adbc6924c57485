using SelveNo.Tools;
namespace ALRITRA.ClassLibrary
{
    /// <summary>
    /// _event has a leading underscore because event is a C# keyword; mapping from the incoming
    /// "event" text must account for it.
    /// </summary>
    public enum CallbackMsgType
    {
        //TextMsg
        text,
        //图片消息
        image,
        //语音消息
        voice,
        //视频消息
        video,
        //小视频消息
        shortvideo,
        //地理位置消息
        location,
        //链接消息
        link,
        //事件消息
        _event,
        /// <summary>
        /// _null is the last member, so an unset MsgType defaults to text (0), not _null.
        /// </summary>
        _null,
    }
    /// <summary>
    /// _null is first, so an unset Event field reads as _null.
    /// </summary>
    public enum CallbackEvent
    {
        _null,
        //关注事件
        subscribe,
        //取消关注事件
        unsubscribe,
        //扫描二维码事件
        scan,
        //上报地理位置事件
        location,
        //自定义菜单事件
        click,
        //点击菜单跳转链接时的事件推送
        view,
        //群发消息发送完成事件
        masssendjobfinish,
        //模板消息发送查
        templatesendjobfinish,
        /*********************以下客服事件***********************************/
        //接入会话
        kf_create_session,
        //关闭会话
        kf_close_session,
        //转接会话
        kf_switch_session,
        //卡券通过审核
        card_pass_check,
        //卡券未通过审核
        card_not_pass_check,
        //核销卡券
        user_consume_card,
        //用户领取卡券
        user_get_card,
        //卡券被删除
        user_del_card,
        //微信会员卡积分余额发生变动
        update_member_card,
        //库存报警
        card_sku_remind,
        //买单
        user_pay_from_pay_cell,
        //从卡券进入公众号会话
        user_enter_session_from_card,
        //进入会员卡事件推送
        user_view_card,
        /// <summary>
        /// Names must match the incoming event strings; lookups are case-sensitive unless the
        /// parser says otherwise, and scan and WifiConnected differ in case from their neighbours.
        /// </summary>
        submit_membercard_user_info,
        //WiFi连网后推送
        WifiConnected
    }
    /// <summary>
    /// Button types for custom menus; click and view also appear in CallbackEvent for the events
    /// they fire.
    /// </summary>
    public enum MenuEvent
    {
        click,
        view,
        scancode_push,
        scancode_waitmsg,
        pic_sysphoto,
        pic_photo_or_album,
        pic_weixin,
        location_select,
        media_id,
        view_limited,
    }
    /// <summary>
    /// One flat struct holds every incoming message and event type, so fields irrelevant to a given
    /// MsgType stay at their defaults.
    /// </summary>
    public struct CallbackData
    {
        public string ToUserName;
        public string FromUserName;
        /// <summary>
        /// Seconds since the Unix epoch, as sent by the platform.
        /// </summary>
        public long CreateTime;
        public CallbackMsgType MsgType;
        /// <summary>
        /// 链接消息内容
        /// </summary>
        public string Content;
        /// <summary>
        /// Zero for events, which carry no message id.
        /// </summary>
        public long MsgId;
        /// <summary>
        /// 图片消息图片url
        /// </summary>
        public string PicUrl;
        /// <summary>
        /// 图片消息媒体Id
        /// </summary>
        public string MediaId;
        /// <summary>
        /// 语音消息格式
        /// </summary>
        public string Format;
        /// <summary>
        /// 语音消息识别文字
        /// </summary>
        public string Recognition;
        /// <summary>
        /// 视频消息缩略图媒体id
        /// </summary>
        public string ThumbMediaId;
        /// <summary>
        /// 地理位置维度
        /// </summary>
        public double Location_X;
        /// <summary>
        /// 地理位置经度
        /// </summary>
        public double Location_Y;
        /// <summary>
        /// 缩放大小
        /// </summary>
        public int Scale;
        /// <summary>
        /// 地理位置信息
        /// </summary>
        public string Label;
        /// <summary>
        /// 链接消息标题
        /// </summary>
        public string Title;
        /// <summary>
        /// Link message description, paired with Title and Url.
        /// </summary>
        public string Description;
        /// <summary>
        /// 链接消息url
        /// </summary>
        public string Url;
        /// <summary>
        /// 事件类型
        /// </summary>
        public CallbackEvent Event;
        /// <summary>
        /// For menu clicks this is the button key; for QR-code scans it carries the scene value.
        /// </summary>
        public string EventKey;
        /// <summary>
        /// 用于换取带参数二维码图片
        /// </summary>
        public string Ticket;
        /// <summary>
        /// 地理位置纬度
        /// </summary>
        public double Latitude;
        /// <summary>
        /// 地理位置经度
        /// </summary>
        public double Longitude;
        /// <summary>
        /// 地里位置精度
        /// </summary>
        public double Precision;
        /// <summary>
        /// 群发消息发送结果
        /// </summary>
        public string Status;
        /// <summary>
        /// group_id下粉丝数;或者openid_list中的粉丝数
        /// </summary>
        public int TotalCount;
        /// <summary>
        /// 过滤（过滤是指特定地区、性别的过滤、用户设置拒收的过滤，用户接收已超4条的过滤）后，准备发送的粉丝数，原则上，FilterCount = SentCount + ErrorCount
        /// </summary>
        public int FilterCount;
        /// <summary>
        /// 发送成功的粉丝数
        /// </summary>
        public int SentCount;
        /// <summary>
        /// 发送失败的粉丝数
        /// </summary>
        public int ErrorCount;
        /// <summary>
        /// 客服账号名
        /// </summary>
        public string KfAccount;
        /// <summary>
        /// 转接客服工号
        /// </summary>
        public string FromKfAccount;
        /// <summary>
        /// 转接后客服工号
        /// </summary>
        public string ToKfAccount;
        /// <summary>
        /// 	卡券Id
        /// </summary>
        public string CardId;
        /// <summary>
        /// 唯一编码
        /// </summary>
        public string CardCode;
        /// <summary>
        /// Transaction id for pay-cell purchases.
        /// </summary>
        public string TransId;
        /// <summary>
        /// 门店名称
        /// </summary>
        public string LocationName;
        /// <summary>
        /// 券点流水详情
        /// </summary>
        public int Fee;
        /// <summary>
        /// 原始券点流水详情
        /// </summary>
        public int OriginalFee;
        /// <summary>
        /// 是否为转赠领取
        /// </summary>
        public int IsGiveByFriend;
        /// <summary>
        /// 转赠后的code码
        /// </summary>
        public string UserCardCode;
        /// <summary>
        /// 转赠前的code码
        /// </summary>
        public string OldUserCardCode;
        /// <summary>
        /// Openid of the friend who gave the card, only set when IsGiveByFriend is non-zero.
        /// </summary>
        public string FriendUserName;
        /// <summary>
        /// 门店ID，调用 POI门店管理接口 获取门店ID；；types[0，1，3，6，7，9]群发
        /// </summary>
        public string LocationId;
        /// <summary>
        /// OuterId is the channel value the card was claimed through; it stays 0 when absent.
        /// </summary>
        public int OuterId;
        /// <summary>
        /// 核销来源
        /// </summary>
        public string ConsumeSource;
        /// <summary>
        /// Merchant-side order number for the purchase.
        /// </summary>
        public string OutTradeNo;
        /// <summary>
        /// 员工OpenID
        /// </summary>
        public string StaffOpenId;
    }
}
