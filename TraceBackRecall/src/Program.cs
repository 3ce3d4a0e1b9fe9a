/*
 * Entry point: runs MianEnter.Run on the single-threaded apartment thread WinForms needs.
 */
using System;

namespace TraceBackRecall
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            MianEnter.Run();
        }
    }
}
