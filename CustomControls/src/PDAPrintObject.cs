/*
 * Holds the settings for one label print job as plain properties, with no validation or behaviour
 * of its own.
 */
namespace CustomControls
{
    public class PDAPrintObject
    {
        /// <summary>
        /// 条码值
        /// </summary>
        private string _BarCodeValue;
        public string BarCodeValue
        {
            get { return _BarCodeValue; }
            set { _BarCodeValue = value; }
        }
        /// <summary>
        /// 商品数量
        /// </summary>
        private int _GoodsCount;
        /// <summary>
        /// Any int is accepted, including zero or negative values, so callers must check the range
        /// themselves.
        /// </summary>
        public int GoodsCount
        {
            get { return _GoodsCount; }
            set { _GoodsCount = value; }
        }
        /// <summary>
        /// 打印份数
        /// </summary>
        private int _Printcopys;

        /// <summary>
        /// Stays 0 until assigned, because the backing field is never initialised.
        /// </summary>
        public int Printcopys
        {
            get { return _Printcopys; }
            set { _Printcopys = value; }
        }
        /// <summary>
        /// 打印机名称
        /// </summary>
        private string _PrinterName;

        /// <summary>
        /// Stays null unless assigned, and nothing checks that the named printer exists.
        /// </summary>
        public string PrinterName
        {
            get { return _PrinterName; }
            set { _PrinterName = value; }
        }
        /// <summary>
        /// 标签打印路径
        /// </summary>
        private string _LabelPath;

        /// <summary>
        /// Stored exactly as given and never checked against the file system.
        /// </summary>
        public string LabelPath
        {
            get { return _LabelPath; }
            set { _LabelPath = value; }
        }
    }
}
