/*
 * Encodes a digit string as a UPC-A bar pattern string. EncodeBarcode pads the input, gets a check
 * digit from the inherited CheckSummModulo10 and keeps it in checkNumber, so CheckNumber reports
 * the last encoding. It then maps the first six digits through eanA and the remaining six through
 * eanC, between fixed separator literals. When attachCodeLength is positive, it appends
 * supplemental digits through GetSuppCode.
 */
using System;

namespace CustomControls.BarCode
{
	/// <summary>
	///	UPC-A Barcode .
	/// </summary>
	[Serializable]
	internal class BarCodeUPCA : BarCodeEanBase, IBarcode
	{
		private bool checkDigital = false;
		private string checkNumber = string.Empty;
		private string _startCode = "A";
		private string _endCode = "A";
		
		public BarCodeUPCA(int attachLength)
		{
			attachCodeLength = attachLength;
		}

		/// <summary>
		///	条码起始字符
		/// </summary>
		public string StartCode
		{
			get
			{
				return _startCode;
			}
			set
			{
				_startCode = value;
			}
		}

		/// <summary>
		///	条码结束字符
		/// </summary>
		public string EndCode
		{
			get
			{
				return _endCode;
			}
			set
			{
				_endCode = value;
			}
		}

		/// <summary>
		///	校验码
		/// </summary>
		public string CheckNumber
		{
			get
			{
				return checkNumber;
			}
			set
			{
				checkNumber = value;
			}
		}

		/// <summary>
		///	是否显示校验码
		/// </summary>
		public bool ShowCheckNum
		{
			get
			{
				return checkDigital;
			}
			set
			{
				checkDigital = value;
			}
		}

		/// <summary>
		/// 根据传入的字符串返回编码后的字符串
		/// </summary>
		public string EncodeBarcode(string barcodeValue)
		{
			// The main code is always the first 11 characters and any supplement is the last
			// attachCodeLength characters. For example, "12345" with attachLength 2 pads to
			// "0000000012345", so the main code is "00000000123" and the supplement is "45".
			barcodeValue = barcodeValue.PadLeft(11, '0');
			if (attachCodeLength > 0)
			{
				barcodeValue = barcodeValue.PadLeft(11 + attachCodeLength, '0');
			}

			checkNumber = CheckSummModulo10(barcodeValue.Substring(0, 11));
			
			// Subtracting 48 from each ASCII byte gives a table index, so every character must be
			// a digit 0–9.
			byte[] ch = System.Text.Encoding.ASCII.GetBytes(barcodeValue.Substring(0, 11) + checkNumber) ;

			string buffer = "FEF" ;

			for (int i = 0; i < 6; i++)
			{
				buffer = buffer + eanA[ch[i] - 48] ;
			}
			buffer = buffer + "0FEF0";
			// Positions 6–11 include the check digit as the last one.
			for (int i = 6; i < 12; i++)
			{
				buffer = buffer + eanC[ch[i] - 48] ;
			}
			
			if (attachCodeLength > 0)
			{
				// The supplement replaces the closing literal used when there is no supplement.
				return buffer + "FEF" + GetSuppCode(barcodeValue.Substring(barcodeValue.Length-attachCodeLength));
			}
			else
				return buffer + "FEF0";
        }

	}
}
