using System;
using SelveNo.Tools;

namespace Example
{
    /// <summary>SelveNo.Tools</summary>
    internal static class Part1
    {
        public static void Run()
        {
            Console.WriteLine("Sha1.SHA1_code(\"abc\") = " + Sha1.SHA1_code("abc"));
        }
    }
}
