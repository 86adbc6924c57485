using System;
using ALRITRA.ClassLibrary;
using SelveNo.Tools;

namespace Example
{
    /// <summary>ALRITRA.ClassLibrary's WeChat API, against stubs/WechatServer started here on the port App.config points api.weixin.qq.com at</summary>
    internal static class PartWechat
    {
        public static void Run()
        {
            WechatServer.Server.Start(new Uri(WebConfigHelper.GetConfig("api.weixin.qq.com")).Port);
            string token = WechatApi.GetAccessToken("wx6f0c1a2b3c4d5e6f", "9a8b7c6d5e4f3a2b1c0d9e8f7a6b5c4d");
            Console.WriteLine("WechatApi.GetAccessToken(appid, secret) = " + token);
            Console.WriteLine("WechatApi.GetWechatUser(token, openid).nickname = " + WechatApi.GetWechatUser(token, "oUx3s0ZbqQ1nK2mJ4hL5gF6dS7aP").nickname);
        }
    }
}
