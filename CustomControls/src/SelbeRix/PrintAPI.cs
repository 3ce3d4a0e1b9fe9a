using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Runtime.InteropServices;

namespace SelbeRix.Common
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct DOCINFO
    {
        [MarshalAs(UnmanagedType.LPStr)]
        public string pDocName;
        [MarshalAs(UnmanagedType.LPStr)]
        public string pOutputFile;
        [MarshalAs(UnmanagedType.LPStr)]
        public string pDataType;
    }

    /// <summary>
    /// 直接向打印机发送原始数据(打印脚本)。Windows下经打印假脱机(winspool.drv);
    /// 其它系统下经网络打印机的原始端口(TCP),地址取设置文件的RawPrinter节点(host:port),默认127.0.0.1:9100。
    /// </summary>
    public static class PrintAPI
    {
        private static readonly bool isWindows = Environment.OSVersion.Platform == PlatformID.Win32NT;
        private static readonly Dictionary<IntPtr, NetworkStream> streams = new Dictionary<IntPtr, NetworkStream>();
        private static int lastHandle = 0;

        [DllImport("winspool.drv", EntryPoint = "OpenPrinterA", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool WinOpenPrinter(string printerName, out IntPtr hPrinter, IntPtr pd);
        [DllImport("winspool.drv", EntryPoint = "ClosePrinter", SetLastError = true)]
        private static extern bool WinClosePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", EntryPoint = "StartDocPrinterA", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool WinStartDocPrinter(IntPtr hPrinter, int level, ref DOCINFO di);
        [DllImport("winspool.drv", EntryPoint = "EndDocPrinter", SetLastError = true)]
        private static extern bool WinEndDocPrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", EntryPoint = "StartPagePrinter", SetLastError = true)]
        private static extern bool WinStartPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", EntryPoint = "EndPagePrinter", SetLastError = true)]
        private static extern bool WinEndPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", EntryPoint = "WritePrinter", SetLastError = true)]
        private static extern bool WinWritePrinter(IntPtr hPrinter, byte[] pBytes, int dwCount, out int dwWritten);

        public static bool OpenPrinter(string printerName, out IntPtr hPrinter, int pd)
        {
            if (isWindows)
                return WinOpenPrinter(printerName, out hPrinter, IntPtr.Zero);
            hPrinter = IntPtr.Zero;
            string address = new Settings().GetNodeValue("RawPrinter");
            if (address.Length == 0)
                address = "127.0.0.1:9100";
            string[] parts = address.Split(':');
            try
            {
                TcpClient client = new TcpClient(parts[0], parts.Length > 1 ? int.Parse(parts[1]) : 9100);
                lock (streams)
                {
                    hPrinter = new IntPtr(++lastHandle);
                    streams.Add(hPrinter, client.GetStream());
                }
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public static bool StartDocPrinter(IntPtr hPrinter, int level, ref DOCINFO di)
        {
            return isWindows ? WinStartDocPrinter(hPrinter, level, ref di) : streams.ContainsKey(hPrinter);
        }

        public static bool StartPagePrinter(IntPtr hPrinter)
        {
            return isWindows ? WinStartPagePrinter(hPrinter) : streams.ContainsKey(hPrinter);
        }

        public static bool WritePrinter(IntPtr hPrinter, byte[] bytes, int count, out int written)
        {
            if (isWindows)
                return WinWritePrinter(hPrinter, bytes, count, out written);
            written = 0;
            NetworkStream s;
            if (!streams.TryGetValue(hPrinter, out s))
                return false;
            s.Write(bytes, 0, count);
            written = count;
            return true;
        }

        public static bool EndPagePrinter(IntPtr hPrinter)
        {
            return isWindows ? WinEndPagePrinter(hPrinter) : streams.ContainsKey(hPrinter);
        }

        public static bool EndDocPrinter(IntPtr hPrinter)
        {
            return isWindows ? WinEndDocPrinter(hPrinter) : streams.ContainsKey(hPrinter);
        }

        public static bool ClosePrinter(IntPtr hPrinter)
        {
            if (isWindows)
                return WinClosePrinter(hPrinter);
            NetworkStream s;
            lock (streams)
            {
                if (!streams.TryGetValue(hPrinter, out s))
                    return false;
                streams.Remove(hPrinter);
            }
            s.Flush();
            s.Close();
            return true;
        }
    }
}
