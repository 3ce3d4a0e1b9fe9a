/*
 * Turns a text value into a Codabar bar pattern string by looking up each character in a symbol
 * table. EncodeBarcode puts the value's symbols between the start and end symbols held in
 * StartCode and EndCode, which are both "A" by default, and uses FindCodabar for every lookup.
 */
using System;

namespace CustomControls.BarCode
{
     
	/// <summary>
	/// BarCodeCodabar 的摘要说明。
	/// </summary>
    [Serializable]
	internal class BarCodeCodabar:IBarcode
	{
        /// <summary>
        /// Each entry's first character is the symbol it stands for, and the remaining seven
        /// characters are the pattern emitted for it. FindCodabar matches on the first character
        /// only.
        /// </summary>
        private string[] codabar={
		"15050615",
		"25051506",
		"36150505",
		"45060515",
		"56050515",
		"65150506",
		"75150605",
		"85160505",
		"96051505",
		"05050516",
		"-5051605",
		"$5061505",
		":6050606",
		"/6060506",
		".6060605",
		"+5060606",
		"A5061515",
		"B5151506",
		"C5051516",
		"D5051615",
	};
        
        private bool checkDigital = false;
        private string checkNumber = string.Empty;
        private string _startCode = "A";
        private string _endCode   = "A";


        /// <summary>
        /// BarCodeCodabar类 构造函数
        /// </summary>
		public BarCodeCodabar()
		{
		}

        /// <summary>
        /// BarCodeCodabar类 构造函数
        /// </summary>
		public BarCodeCodabar(string startCode, string endCode)
		{
		}

        /// <summary>
        /// 
        /// </summary>
        public string CheckNumber
        {
            get { return checkNumber; }
            set { checkNumber = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        public string StartCode
        {
            get { return _startCode; }
            set { _startCode = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        public string EndCode
        {
            get { return _endCode; }
            set { _endCode = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool ShowCheckNum
        {
            get { return checkDigital; }
            set { checkDigital=value; }
        }
        /// <summary>
        /// 编码
        /// </summary>
        /// <param name="barcodeValue"></param>
        /// <returns></returns>
        public string EncodeBarcode(string barcodeValue)
        {
            // StartCode and EndCode must be non-empty and begin with a character listed in the
            // table, otherwise the index lookup throws. Every emitted pattern is followed by "0",
            // so each symbol adds 8 characters.
            string data = this.codabar[this.FindCodabar(_startCode[0])].Substring(1) + "0";
            // Example: the value "12" with the default codes yields start, 1, 2, end, which is 4 ×
            // 8 = 32 characters. An empty value yields only the 16 characters of the start and end
            // symbols, and a null value throws on Length.
            for (int i = 0; i < barcodeValue.Length; i++)
            {
                int temp = this.FindCodabar(barcodeValue[i]);
                if (temp < 0)
                {
                    // Any character not in the table, including lowercase letters, stops encoding
                    // and returns this "error|"-prefixed message instead of a pattern.
                    return "error|Codabar编码错误";
                }
                data += codabar[temp].Substring(1) + "0";
            }
            return data + this.codabar[this.FindCodabar(_endCode[0])].Substring(1) + "0";
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        private int FindCodabar(char c)
        {
            // Performs a linear, case-sensitive search that returns the first entry whose leading
            // character equals c, or -1 when none does.
            for (int i = 0; i < codabar.Length; i++)
            {
                if (codabar[i][0] == c)
                {
                    return i;
                }
            }
            return -1;
        }
	}
}
