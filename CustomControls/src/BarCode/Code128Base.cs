/*
 * Builds the bar/space width pattern for a Code 128 or EAN-128 barcode from a text value.
 * EncodeBarcode picks a start symbol from CodeType, or from the first two characters for the auto
 * types, and may append the FNC1 symbol. It then encodes the data through DeCodeC (digit pairs) or
 * DeCodeAOrB (single characters), inserting set-switch symbols between chunks. Each appended
 * symbol adds its table index times a running position weight to a checksum, which is reduced
 * modulo 103 and appended with the stop pattern. FindCode128 looks symbols up in the shared
 * code128 table, and SelbeRixHelper.ConvertPattern turns the final pattern into the returned
 * string.
 */
using System;
using System.Text.RegularExpressions;
using System.Text;
using SelbeRix.Common;
using System.Collections.Generic;

namespace CustomControls.BarCode
{
    /// <summary>
    /// Serializable encoder implementing IBarcode; each instance is bound to the single BarcodeType
    /// passed to the constructor, which drives every branch of EncodeBarcode.
    /// </summary>
    [Serializable]
    class Code128Base : IBarcode
    {
        BarcodeType CodeType;
        /// <summary>
        /// Symbol table indexed by Code 128 value, as the lookups read it: character 0 is the set A
        /// character, character 1 the set B character, characters 2–3 the set C digit pair, and
        /// Substring(4) is the width pattern. The last entries have blanks in the character
        /// columns, so they are reached by index: 102 for FNC1 below, and the literal switch
        /// patterns 113141 and 114131 equal the patterns of entries 99 and 100.
        /// </summary>
        private string[] code128 = {
            "  00212222",  "!!01222122","\"\"02222221","##03121223","$$04121322","%%05131222","&&06122213","''07122312","((08132212","))09221213",
            "**10221312","++11231212",",,12112232","--13122132","..14122231","//15113222","0016123122","1117123221","2218223211","3319221132",
            "4420221231","5521213212","6622223112","7723312131","8824311222","9925321122","::26321221",";;27312212","<<28322112","==29322211",
            ">>30212123","??31212321","@@32232121","AA33111323","BB34131123","CC35131321","DD36112313","EE37132113","FF38132311","GG39211313",
            "HH40231113","II41231311","JJ42112133","KK43112331","LL44132131","MM45113123","NN46113321","OO47133121","PP48313121","QQ49211331",
            "RR50231131","SS51213113","TT52213311","UU53213131","VV54311123","WW55311321","XX56331121","YY57312113","ZZ58312311","[[59332111",
            "\\\\60314111","]]61221411","^^62431111","__63111224"," `64111422"," a65121124"," b66121421"," c67141122"," d68141221"," e69112214",
            " f70112412"," g71122114"," h72122411"," i73142112"," j74142211"," k75241211"," l76221114"," m77413111"," n78241112"," o79134111",
            " p80111242"," q81121142"," r82121241"," s83114212"," t84124112"," u85124211"," v86411212"," w87421112"," x88421211"," y89212141",
            " z90214121"," {91412121"," |92111143"," }93111341"," ~94131141","  95114113","  96114311","  97411113","  98411311","  99113141",
            "    114131","    311141","    411131"
        };

        public Code128Base(BarcodeType btype)
        { 
            CodeType=btype; 
        }

        private string _startCode = "A";
        public string StartCode
        {
            get { return _startCode; }
            set { _startCode = value; }
        }

        private string _endCode = "A";
        public string EndCode
        {
            get { return _endCode; }
            set { _endCode = value; }
        }

        private bool checkDigital = false;
        private string checkNumber = string.Empty;

        public string CheckNumber
        {
            get
            {
                return checkNumber;
            }
            set { checkNumber = value; }
        }

        public bool ShowCheckNum
        {
            get
            {
                return checkDigital;
            }
            set { checkDigital = value; }
        }
        
        /// <summary>
        /// Empty input returns an empty string. checkNum starts at the start symbol's value and
        /// checkNumInde is the weight of the next symbol, so every appended symbol, including FNC1
        /// and set switches, must bump both together. Example for Code128C "1234": 105 + 12×1 +
        /// 34×2 = 185, and 185 % 103 = 82, so entry 82's pattern goes before the stop pattern.
        /// </summary>
        public string EncodeBarcode(string barcodeValue)
        {
            if (barcodeValue == "")
                return "";
            int checkNum = 0;//校验码
            int checkNumInde = 1;//校验码加权值
            //tempPattern拼接条码条纹
            string tempPattern = string.Empty;


            switch (CodeType)
            {
                case BarcodeType.Code128Auto:
                case BarcodeType.CodeEAN128Auto:
                    //获取前缀                      
                    GetAutoCodeStart(barcodeValue, ref checkNum, ref tempPattern);
                    break;
                case BarcodeType.Code128A:
                case BarcodeType.CodeEAN128A:
                    //code128A= '211412'
                    checkNum = 103;
                    tempPattern = "211412";
                    // Set A lookups use column 0, which holds no lowercase letters, so the value
                    // is uppercased first instead of letting those characters fall back to spaces.
                    barcodeValue = barcodeValue.ToUpper();
                    break;

                case BarcodeType.Code128B:
                case BarcodeType.CodeEAN128B:
                    //code128B= '211214'
                    checkNum = 104;
                    tempPattern = "211214";
                    break;

                case BarcodeType.Code128C:
                case BarcodeType.CodeEAN128C:
                case BarcodeType.药品监管码:
                case BarcodeType.电子监管码:
                    //code128C= '211232'
                    checkNum = 105;
                    tempPattern = "211232";
                    break;

            }
           


            switch (CodeType)
            {
                //添代码128码EAN特征码
                case BarcodeType.CodeEAN128Auto:
                case BarcodeType.CodeEAN128A:
                case BarcodeType.CodeEAN128B:
                case BarcodeType.CodeEAN128C:
                    // FNC1 (entry 102) directly follows the start pattern with weight 1, so the
                    // first data symbol then carries weight 2.
                    tempPattern += code128[102].Substring(4);
                    checkNum += 102 * checkNumInde++;
                    break;
            }

            switch (CodeType)
            {
                case BarcodeType.Code128Auto:
                case BarcodeType.CodeEAN128Auto:
                    if (IsNumber(barcodeValue))
                    {
                        if (barcodeValue.Length % 2 == 0)//偶数位
                        {
                            tempPattern += DeCodeC(barcodeValue, ref checkNum, ref checkNumInde);
                        }
                        else
                        {
                            // Odd-length digits: all but the last digit go through set C, then
                            // switch symbol 100 (pattern 114131, one weight position) and the last
                            // digit in the set B column; e.g. "12345" gives pairs 12 and 34, the
                            // switch, then "5".
                            tempPattern += DeCodeC(barcodeValue.Substring(0, barcodeValue.Length - 1), ref checkNum, ref checkNumInde);
                            checkNum += 100 * checkNumInde;
                            checkNumInde++;
                            tempPattern += "114131" + DeCodeAOrB(barcodeValue.Substring(barcodeValue.Length - 1), ref checkNum, ref checkNumInde, 1);
                        }
                    }
                    else
                    {
                        //先拆分
                        List<string> tempStr = Utility.Code128AutoSplit(barcodeValue);
                        // Chunking is done by Utility.Code128AutoSplit; the first chunk is encoded
                        // as set C pairs only when it is all digits of even length, otherwise
                        // through the set B column.
                        if (IsNumber(tempStr[0]) && tempStr[0].Length % 2 == 0)
                        {
                            tempPattern += DeCodeC(tempStr[0], ref checkNum, ref checkNumInde);
                        }
                        else
                        {
                            tempPattern += DeCodeAOrB(tempStr[0], ref checkNum, ref checkNumInde, 1);
                        }
                        for (int i = 1; i < tempStr.Count; i++)
                        {
                            // Later digit chunks of four or more switch with symbol 99 (pattern
                            // 113141) into set C, where DeCodeC pads an odd count with a leading
                            // zero; shorter or non-digit chunks switch with symbol 100 to the set
                            // B column.
                            if (IsNumber(tempStr[i])&&tempStr[i].Length>=4)
                            {
                                checkNum += 99 * checkNumInde;
                                checkNumInde++;
                                tempPattern += "113141" + DeCodeC(tempStr[i], ref checkNum, ref checkNumInde);
                            }
                            else
                            {
                                checkNum += 100 * checkNumInde;
                                checkNumInde++;
                                tempPattern += "114131" + DeCodeAOrB(tempStr[i], ref checkNum, ref checkNumInde, 1);
                            }
                        }
                    }
                    break;
                case BarcodeType.Code128A:
                case BarcodeType.Code128B:
                case BarcodeType.CodeEAN128A:
                case BarcodeType.CodeEAN128B:
                    // Selects table column 0 for the A types and column 1 for the B types.
                    int startCodeType=CodeType==BarcodeType.Code128A||CodeType==BarcodeType.CodeEAN128A?0:1;
                    tempPattern += DeCodeAOrB(barcodeValue, ref checkNum, ref checkNumInde, startCodeType);
                    break;
                case BarcodeType.Code128C:
                case BarcodeType.CodeEAN128C:
                case BarcodeType.药品监管码:
                    tempPattern += DeCodeC(barcodeValue, ref checkNum, ref checkNumInde);
                    break;
                case BarcodeType.电子监管码:
                    // The fixed "21" prefix is encoded as the first digit pair, so it also counts
                    // toward the checksum weights.
                    tempPattern += DeCodeC("21" + barcodeValue, ref checkNum, ref checkNumInde);
                    break;
                    
            }

            //添加校验码和终止码2331112
            checkNum %= 103;
            // The reduced checksum (0–102) is itself a table index, so its pattern is taken like
            // any data symbol; the literal after it is the stop pattern.
            tempPattern += code128[checkNum].Substring(4) + "2331112";

            if (CodeType == BarcodeType.Code128Auto || CodeType == BarcodeType.CodeEAN128Auto)
            {

                // For EAN-128, ZXing's FNC1 escape character puts the FNC1 marker after the start.
                CodeLibrary.absCode128 tempcode = new CodeLibrary.Code128Auto(CodeType == BarcodeType.CodeEAN128Auto ? "\u00f1" + barcodeValue : barcodeValue);
                // For the auto types the pattern assembled above is replaced by this encoder's
                // EncodedData, so only that output reaches ConvertPattern.
                tempPattern = tempcode.EncodedData;
            }

            return SelbeRixHelper.ConvertPattern(tempPattern);
        }

        /// <summary>
        /// 扫码A或B编码方案
        /// </summary>
        /// <returns>扫码组</returns>
        private string DeCodeAOrB(string value, ref int sum, ref int valueIndex, int codeStart)
        {

            // Each character is looked up in column codeStart (0 or 1); characters with no entry
            // fall back to index 0, the space symbol, so unknown input encodes as spaces rather
            // than failing. sum and valueIndex are shared by reference so weights continue across
            // chunks.
            StringBuilder sb = new StringBuilder();
            int mychr = 0;
            for (int i = 0; i < value.Length; i++)
            {
                mychr = FindCode128(value[i].ToString(), codeStart, 1);
                if ((mychr < 0))
                    mychr = FindCode128(" ", codeStart, 1);
                sb.Append(code128[mychr].Substring(4));
                sum = sum + (mychr * valueIndex);
                valueIndex = valueIndex + 1;
            }
            return sb.ToString();
        }

        /// <summary>
        /// 扫码C编码方案
        /// </summary>
        private string DeCodeC(string value, ref int sum, ref int valueIndex)
        {
            int mychr = 0;
            StringBuilder sb = new StringBuilder();
            // Odd lengths get a leading zero, e.g. "123" becomes pairs 01 and 23, adding one extra
            // symbol.
            if (value.Length % 2 != 0)
                value = "0" + value;

            for (int i = 0; i < value.Length / 2; i++)
            {
                mychr = FindCode128(value.Substring(i * 2, 2), 2, 2);
                // A pair with no entry in the digit columns, such as one containing a letter, is
                // encoded as 00 (index 0).
                if ((mychr < 0))
                    mychr = FindCode128("00", 2, 2);
                sb.Append(code128[mychr].Substring(4));
                sum = sum + (mychr * valueIndex);
                valueIndex = valueIndex + 1;
            }
            return sb.ToString();
        }


        //获取前缀
        private void GetAutoCodeStart(string barcodeValue, ref int start, ref string pattern)
        {
            // Only the first two characters decide: both digits, or a lone digit, start in set C
            // with value 105; anything else starts in set B with 104. E.g. "12AB" starts in C,
            // "1A23" in B.
            string codeCRegExp = "^[0-9]+$";
            string value = barcodeValue.Length > 2 ? barcodeValue.Substring(0, 2) : barcodeValue;
            Regex regLiteral = new Regex(codeCRegExp);
            if (regLiteral.IsMatch(value))
            {
                //使用C码
                start = 105;
                pattern = "211232";

            }
            else
            {
                //使用B码
                start = 104;
                pattern = "211214";
            }

        }


        private bool IsNumber(string inputVlue)
        {
            // Anchored digits-only match, so an empty string counts as not numeric.
            string codeCRegExp = "^[0-9]+$";
            Regex regLiteral = new Regex(codeCRegExp);
            return regLiteral.IsMatch(inputVlue);
        }

        /// <summary>
        /// 查询code128
        /// </summary>
        private int FindCode128(string s, int start, int length)
        {
            // Linear search returning the first entry whose substring at start matches s, or -1;
            // start/length 0/1 or 1/1 read a single-character column, 2/2 the digit pair.
            for (int i = 0; i < code128.Length; i++)
            {
                if (s == code128[i].Substring(start, length))
                    return i;
            }
            return -1;
        }

    }
}
