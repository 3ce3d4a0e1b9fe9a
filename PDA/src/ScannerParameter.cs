/*
 * Holds scanner and printing settings that the whole program shares, as static fields behind
 * static get/set properties, so every caller reads and writes one copy without creating an
 * instance. The setters store the value as given, with no checks or side effects. The bool flags
 * stay false and Printer stays null until something assigns them, so readers must handle those
 * defaults.
 */
namespace PDA
{
    public class ScannerParameter
    {

        #region 私有变量
        private static bool _GoodsOldBarCode;
        private static bool _BoxOldBarCode;
        private static bool _CreatBoxBarCodeNoScanner;
        private static bool _HasCreatedBoxBarCodeNeedScanner;
        /// <summary>
        /// Null until assigned. No setter here supplies a default printer name.
        /// </summary>
        private static string _Printer;

        #endregion

        #region 公共属性


        #region	GoodsOldBarCode		商品是否启用老条码

        public static bool GoodsOldBarCode
        {
            get { return _GoodsOldBarCode; }
            set { _GoodsOldBarCode = value; }
        }
        #endregion

        #region	BoxOldBarCode		箱条码是否启用老条码

        public static bool BoxOldBarCode
        {
            get { return _BoxOldBarCode; }
            set
            {
                _BoxOldBarCode = value;
            }
        }
        #endregion

        #region    CreatBoxBarCodeNoScanner   自动生成箱条码时不需要扫描枪

        public static bool CreatBoxBarCodeNoScanner
        {
            get { return _CreatBoxBarCodeNoScanner; }
            set
            {
                _CreatBoxBarCodeNoScanner = value;
            }
        }
        #endregion

        #region	HasCreatedBoxBarCodeNeedScanner		已存在的箱条码打印时需要扫描该箱条码

        public static bool HasCreatedBoxBarCodeNeedScanner
        {
            get { return _HasCreatedBoxBarCodeNeedScanner; }
            set
            {
                _HasCreatedBoxBarCodeNeedScanner = value;
            }
        }
        #endregion

        #region	Printer		指定打印机

        public static string Printer
        {
            get { return _Printer; }
            set { _Printer = value; }
        }
        #endregion

        #endregion
    }
}
