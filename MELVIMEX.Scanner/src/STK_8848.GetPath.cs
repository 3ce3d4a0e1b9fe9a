namespace MELVIMEX.Scanner
{
    public static partial class STK_8848
    {
        /// <summary>
        /// 从采集器取回采集类型 operType 的数据文件, the local path of the received file. No
        /// collector is reached, so nothing is received: "" (the callers then read no codes).
        /// </summary>
        public static string GetPath(string operType)
        {
            // 未找到采集器
            return "";
        }
    }
}
