/*
 * Stores scanned old barcodes in the ScanOldBarCode table, each paired with a related barcode and
 * a goods ID, through one shared static DB instance. Every method builds one SQL statement and
 * runs it at once, so calls need no set order. Lookups and deletes match a value against either
 * the barcode column or the related barcode column.
 */
using System;
using System.Data;

namespace PDA
{
	public sealed class ScanOldBarCode
	{
		private static DB _DB = new DB();

		/// <summary>
		/// Doubles every single quote so the value can sit inside a quoted SQL literal: O'K becomes
		/// O''K. Null passes through unchanged.
		/// </summary>
		private static string EscapeSql(string value)
		{
			if (value == null)
				return null;
			return value.Replace("'", "''");
		}

		public static bool JudgeBarCodeExists(string barCodeValue)
		{
			string strSql="";
			int returnValue=0;
			strSql=string.Format(System.Globalization.CultureInfo.CurrentCulture,
				"Select barCodeValue from ScanOldBarCode Where BarCodeValue='{0}' or RelBarCodeValue='{0}'",EscapeSql(barCodeValue));
			Object obj = _DB.GetScalar(strSql);        
			// Any returned value, from either column, counts as existing; only a null result gives
			// false.
			if (obj == null) 
				return false;
			else
				return true;
		}

		public static int UpdateRelBarCode(string barCodeValue,string relBarCodeValue)
		{
			string strSql="";
			int returnValue=0;
			strSql=string.Format("update ScanOldBarCode set RelBarCodeValue='{0}' where BarCodeValue='{1}'",EscapeSql(relBarCodeValue),EscapeSql(barCodeValue));

			if(strSql.Length>0)
				returnValue=_DB.ExecuteNonQuery(strSql);	

			return returnValue;
		}

		public static int  AddCode(string barCodeValue, string relBarCodeValue, string goodsID)
		{
			string strSql="";
			int returnValue=0;
			// The values are listed without column names, so they must follow the table's column
			// order: barcode, related barcode, goods ID.
			strSql=string.Format("Insert into ScanOldBarCode Values('{0}','{1}','{2}')",EscapeSql(barCodeValue), EscapeSql(relBarCodeValue),EscapeSql(goodsID));

			if(strSql.Length>0)
				returnValue=_DB.ExecuteNonQuery(strSql);	

			return returnValue;
		}

		public static DataTable GetScanOldBarCode(string filter)
		{
			string strSql="";
			// With an empty filter every stored code is returned. The inner join leaves out codes
			// whose GoodsID has no Base_Goods row.
			if(filter.Length>0)
				strSql=string.Format("Select BarCodeValue,RelBarCodeValue,ScanOldBarCode.GoodsID,GoodsName from ScanOldBarCode inner join Base_Goods on ScanOldBarCode.GoodsID=Base_Goods.GoodsID Where "+filter);
			else
				strSql=string.Format("Select BarCodeValue,RelBarCodeValue,ScanOldBarCode.GoodsID,GoodsName from ScanOldBarCode inner join Base_Goods on ScanOldBarCode.GoodsID=Base_Goods.GoodsID ");
				
			return _DB.GetData(strSql);
		}

		public static int DeleteCode(string barCodeValue)
		{		
			int returnValue=0;
			// Passing a related barcode also deletes the row it belongs to.
			string strSql=string.Format("Delete from ScanOldBarCode Where BarCodeValue='{0}' or RelBarCodeValue ='{0}'",EscapeSql(barCodeValue));			

			returnValue=_DB.ExecuteNonQuery(strSql);

			return returnValue;
		}

		/// <summary>
		/// 货品名称 of a goods downloaded to the handheld (Base_Goods.GoodsID); null when there is none.
		/// </summary>
		public static object GoodsName(string goodsID)
		{
			return _DB.GetScalarWith("Select GoodsName from Base_Goods Where GoodsID=@p0", goodsID);
		}

		public static int DeleteAllCode()
		{		
			int returnValue=0;
			string strSql=string.Format("Delete from ScanOldBarCode");			

			returnValue=_DB.ExecuteNonQuery(strSql);

			return returnValue;
		}
	}
}
