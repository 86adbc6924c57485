using System;

namespace Example
{
    /// <summary>
    /// The README's example: a few calls of each library on input made here, printing what comes back.
    /// </summary>
    internal class Program
    {
        private static void Main()
        {
            Part1.Run();
            Part4.Run();
            Part3.Run();
            PartWechat.Run();
        }
    }
}
