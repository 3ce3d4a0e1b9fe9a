/*
 * Builds a pattern string for an EAN-8 barcode from a digit string. It pads the value, gets a
 * check number from the inherited CheckSummModulo10 and concatenates eanA entries for the first
 * four characters and eanC entries for the last four between fixed marker strings. A nonzero
 * add-on length routes trailing digits through GetSuppCode. StartCode, EndCode and ShowCheckNum
 * are not read here.
 */
using System;
using System.Text;
namespace CustomControls.BarCode
{
    [Serializable]
    internal class BarCodeEan8 :  BarCodeEanBase,IBarcode
    {
        #region 字段定义
        private bool checkDigital = false;
        /// <summary>
        /// Empty until the first EncodeBarcode call, which overwrites it each time.
        /// </summary>
        String checkNumber = String.Empty;
        String _startCode = "A";
        #endregion
        #region 属性定义
        /// <summary>
        /// 起始码
        /// </summary>
        public String StartCode
        {
            get { return _startCode; }
            set { _startCode = value; }
        }
        String _endCode = "A";
        /// <summary>
        /// 终止码
        /// </summary>
        public String EndCode
        {
            get { return _endCode; }
            set { _endCode = value; }
        }
        /// <summary>
        /// 检测位
        /// </summary>
        public String CheckNumber
        {
            get { return checkNumber; }
            set { checkNumber = value; }
        }
        /// <summary>
        /// 是否加检测位
        /// </summary>
        public bool ShowCheckNum
        {
            get { return checkDigital; }
            set { checkDigital = value; }
        }
        #endregion
        #region 函数定义
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="attachLength">附加码码长</param>
        public BarCodeEan8(int attachLength)
        {
            // Sets both the extra padding width and how many trailing digits go to GetSuppCode.
            this.attachCodeLength = attachLength;
        }
        /// <summary>
        /// EAN8 编码
        /// </summary>
        public String EncodeBarcode(String barcodeValue)
        {
            // Longer input is not trimmed, so only its first seven characters form the main code.
            barcodeValue = barcodeValue.PadLeft(7, '0');

            if (this.attachCodeLength > 0)
            {
                // With an add-on length of 2, "12345" becomes "0012345", then "000012345". The
                // main code is "0000123" and the add-on is "45".
                barcodeValue = barcodeValue.PadLeft(7 + this.attachCodeLength, '0');
            }

            this.checkNumber = CheckSummModulo10(barcodeValue.Substring(0, 7));
            barcodeValue += this.checkNumber;
            // Subtracting 0x30 below turns ASCII '0'..'9' into indexes 0..9. Eight bytes assume a
            // one-character check number.
            byte[] barCodes = System.Text.Encoding.ASCII.GetBytes(barcodeValue.Substring(0, 7) + this.checkNumber);
            string barCode = "FEF";
           
            for (int i = 0; i < 4; i++)
            {
                barCode += eanA[barCodes[i] - 0x30];
            }
            barCode += "0FEF0";
            for (int i = 4; i < 8; i++)
            {
                barCode += eanC[barCodes[i] - 0x30];
            }
            if (this.attachCodeLength > 0)
            {

                // The add-on is taken from the end of the padded value, ahead of the appended check
                // digit, and is placed after the main code and its closing guard.
                return barCode + "FEF" + GetSuppCode(barcodeValue.Substring(barcodeValue.Length - this.checkNumber.Length - this.attachCodeLength, this.attachCodeLength));
            }
            else
                return barCode + "FEF";
          
        }
        #endregion
    }
}
