namespace CustomControls.BarCode
{
    /// <summary>
    /// EncodeBarcode returns a string, not an image. Start, end and check codes are plain settable
    /// strings per implementation.
    /// </summary>
    public interface IBarcode
    {
        /// <summary>
        /// 设置是否显示校验位
        /// </summary>
        bool ShowCheckNum { get; set; }

        /// <summary>
        /// 校验码
        /// </summary>
        string CheckNumber { get; set; }

        /// <summary>
        /// 起始码
        /// </summary>
        string StartCode { get; set; }

        /// <summary>
        /// 终止码
        /// </summary>
        string EndCode { get; set; }

        /// <summary>
        /// 编码条码
        /// <param name="barcodeValue">要编码的字符串内容</param>
        /// <returns>编码后的字符串</returns>
        /// </summary>
        string EncodeBarcode(string barcodeValue);
    }
}
