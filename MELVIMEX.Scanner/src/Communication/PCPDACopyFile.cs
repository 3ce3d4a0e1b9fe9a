using System;
using System.IO;

namespace MELVIMEX.Scanner.Communication
{
    /// <summary>
    /// 采集器(PDA)与电脑之间复制数据库文件. The device's files are reached as a path (a folder the
    /// connected device is mounted at, as the parameter screen's DevicePDADBPath names it); with no
    /// device connected the source is missing and the copy reports false.
    /// </summary>
    public static class PCPDACopyFile
    {
        /// <summary>从采集器复制到电脑</summary>
        public static bool CopyFileFromPDAToPC(string pdaFilePath, string pcFilePath)
        {
            return Copy(pdaFilePath, pcFilePath);
        }

        /// <summary>从电脑复制到采集器</summary>
        public static bool CopyFileFromPCToPDA(string pcFilePath, string pdaFilePath)
        {
            return Copy(pcFilePath, pdaFilePath);
        }

        private static bool Copy(string source, string target)
        {
            if (string.IsNullOrEmpty(source) || string.IsNullOrEmpty(target) || !File.Exists(source)) return false;
            string dir = Path.GetDirectoryName(target);
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir)) return false;
            File.Copy(source, target, true);
            return true;
        }
    }
}
