namespace MELVIMEX.Scanner
{
    /// <summary>
    /// STK_8848 数据采集器. No collector is reached, so an upload reports false (nothing is
    /// sent).
    /// </summary>
    public static partial class STK_8848
    {
        /// <summary>上传产品条码文件到采集器(true: 已上传)</summary>
        public static bool UploadingProductBarCodeToCollector(string filePath)
        {
            // 未找到采集器
            return false;
        }
    }
}
