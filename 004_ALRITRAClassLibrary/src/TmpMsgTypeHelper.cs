namespace ALRITRA.ClassLibrary
{
    /// <summary>
    /// 模版消息类型常数
    /// </summary>
    public sealed class TmpMsgTypeHelper
    {
        
        #region 常数
        /// <summary>
        /// 用户注册模版1（上海分馆专用）
        /// </summary>
        public const string ShortIdUserReg2 = "OPENTM202024061";
        
        /// <summary>
        /// 订单状态通知
        /// </summary>
        public const string ShortIdOrderStatusUpdate = "TM00017";

        /// <summary>
        /// 关注
        /// </summary>
        public const string ShortIdCreateShop = "OPENTM202238091";

        /// <summary>
        /// 订单签收通知
        /// </summary>
        public const string CheckStatus = "OPENTM203804277";

        /// <summary>
        /// 会员密码修改提示
        /// </summary>
        public const string ShortIdMemModPwd = "OPENTM201105486";

        /// <summary>
        /// 充值成功通知
        /// </summary>
        public const string ShortIdMemRecharge = "OPENTM200944153";

        /// <summary>
        /// 消费成功通知
        /// </summary>
        public const string ShortIdMemConsume = "OPENTM200944118";

        /// <summary>
        /// 消息变动通知（积分、券）
        /// </summary>
        public const string ShortIdMemBonusChange = "OPENTM207452576";

        /// <summary>
        /// 会员升级提示
        /// </summary>
        public const string ShortIdMemLevUpgrade = "OPENTM400341556";

        /// <summary>
        /// 预约课程模板
        /// </summary>
        public const string ShortIdSubscribe = "OPENTM206215295";

        /// <summary>
        /// 在线预约模板
        /// </summary>
        public const string ShortIdBookings = "OPENTM207664625";

        #endregion

        #region 模版消息内容类型
        /// <summary>
        /// 签收状态通知
        /// </summary>
        public enum CheckStatusTmpNo {
            /// <summary>
            /// Check-状态
            /// </summary>
            CheckStatus = 10
        }
        /// <summary>
        /// 创建分馆
        /// </summary>
        public enum CreateShopTmpNo
        {
            /// <summary>
            /// Create
            /// </summary>
            CreateShop = 10
        }

        /// <summary>
        /// 订单状态通知
        /// </summary>
        public enum OrderStatusUpdate
        {

            /// <summary>
            /// 订单状态通知
            /// </summary>
            OrderStatusUpdate  = 10
        }

        /// <summary>
        /// 用户注册
        /// </summary>
        public enum UserTempNo
        {
            /// <summary>
            /// 注册成功（扫码，APP）
            /// </summary>
            RegSuc1 = 10,

            /// <summary>
            /// 注册成功（分享）
            /// </summary>
            InviteRegSuc = 20,

            /// <summary>
            /// Values within each enum step by 10 (10, 20, 30). The first member of every enum here
            /// is also 10, so a stored code only names a template together with the enum type it
            /// came from. Casting it to a different enum gives no error and simply yields that
            /// enum's member with the same number. Keep new codes unique within their own enum.
            /// </summary>
            RegSuc2 = 30

        }
        #endregion
    }
}
