using System;
using SiteCommon;

namespace Example
{
    /// <summary>SiteCommon</summary>
    internal static class Part3
    {
        public static void Run()
        {
            Console.WriteLine("Constants.WeiSite = " + Constants.WeiSite + ", ShopTabPre = " + Constants.ShopTabPre);
            Console.WriteLine("Enums.GetRepast_Order_State(4) = " + Enums.GetRepast_Order_State(4));
            Console.WriteLine("SiteUtils.IsTel(\"13812345678\") = " + SiteUtils.IsTel("13812345678") + ", IsCard(\"11010519491231002X\") = " + SiteUtils.IsCard("11010519491231002X"));
        }
    }
}
