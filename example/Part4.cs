using System;
using ALRITRA.ClassLibrary;

namespace Example
{
    /// <summary>ALRITRA.ClassLibrary</summary>
    internal static class Part4
    {
        public static void Run()
        {
            Console.WriteLine("\"12.346\".ToDouble(2, 0d) = " + "12.346".ToDouble(2, 0d));
            Console.WriteLine("\"12.3456\".ToDecimal(2, 0m) = " + "12.3456".ToDecimal(2, 0m));
            Console.WriteLine("JsonHelper.GetJsonResult(..., \"data\", \"fee\") = " + JsonHelper.GetJsonResult("{\"Result\":\"0\",\"data\":{\"fee\":0.5}}", "data", "fee"));
            Console.WriteLine("RegexHelper.IsMatchMail(\"a.b@example.com\") = " + RegexHelper.IsMatchMail("a.b@example.com"));
            Console.WriteLine("new RandomHelper().GetRandomString(16) = " + new RandomHelper().GetRandomString(16));
            Console.WriteLine("\"abc\".GetMD5Hash() = " + "abc".GetMD5Hash());
        }
    }
}
