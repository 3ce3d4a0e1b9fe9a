/*
 * Keeps the scanned barcodes of each bill in the CK_BillCode table, keyed by PKID, building SQL
 * text with quotes doubled and running it through the shared DB helper. AddCode either inserts a
 * scan or adds to an existing one, and for non-type-1 codes it then purges rows of the bill whose
 * quantity fell to zero or below. ModifyIsUp sets IsUp to 1 on one code, and GetBillCode lists a
 * bill's codes with warehouse and goods names. DeleteCode and DeleteAllCode remove one code or
 * every code of a bill.
 */
using System;
using System.Data.SqlServerCe;
using System.Data;
using System.Globalization;

namespace PDA
{
	/// <summary>
	/// CK_BillCode 的摘要说明
	/// </summary>
	public class CK_BillCode
	{
		static DB _DB = new DB();

		/// <summary>
		/// Doubles single quotes so a value can sit inside a '...' SQL literal; null stays null,
		/// which string.Format renders as empty text.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

        /// <summary>
        /// 增加条形码
        /// </summary>
        /// <param name="pkid">单据码</param>
        /// <param name="code">条形码</param>
        /// <param name="codeType">条码类型</param>
        /// <param name="qty">数量</param>
        /// <param name="inWareHouseID">仓库编码</param>
        /// <param name="isGift">赠品</param>
        /// <param name="inGoodsID">商品编号</param>
        /// <returns></returns>
		public static int AddCode(string pkid,string code,int codeType,decimal qty,int inWareHouseID,bool isGift,int inGoodsID)
		{
			string sqlStr="";
			int reInt=0;
			// Code type 1 must be unique per bill, so a repeat only shows a message and writes
			// nothing. Other types merge scans that share code, bill, warehouse and gift flag by
			// adding qty.
			if(codeType==1)
			{
				sqlStr = string.Format("Select Code from CK_BillCode Where Code='{0}' and PKID='{1}'",EscapeSql(code),EscapeSql(pkid));
                object objExists = _DB.GetScalar(sqlStr);
				if(objExists==null)
				{
					// IsUp starts at 0, and isGift is written through bool formatting as 'True' or
					// 'False', the same text the lookups compare against.
					sqlStr = string.Format("Insert into CK_BillCode(PKID,Code,Qty,ScanDate,IsUp,CodeType,InWareHouseID,IsGift,InGoodsID) Values('{0}','{1}',{2},'{3}',{4},{5},{6},'{7}',{8})",
						EscapeSql(pkid),EscapeSql(code),qty,DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss",CultureInfo.CurrentCulture),0,codeType,inWareHouseID,isGift,inGoodsID);
					if(sqlStr.Length>0)
						reInt = _DB.ExecuteNonQuery(sqlStr);
				}
				else
					System.Windows.Forms.MessageBox.Show("条码"+code+"已存在。");
			}
			else
			{
                sqlStr = string.Format("Select Code from CK_BillCode Where Code='{0}' and  PKID='{1}' and InWareHouseID={2} and IsGift='{3}'", EscapeSql(code), EscapeSql(pkid), inWareHouseID, isGift);
                object objExists = _DB.GetScalar(sqlStr);
				if(objExists==null)
				{
					sqlStr = string.Format("Insert into CK_BillCode(PKID,Code,Qty,ScanDate,IsUp,CodeType,InWareHouseID,IsGift,InGoodsID) Values('{0}','{1}',{2},'{3}',{4},{5},{6},'{7}',{8})",
						EscapeSql(pkid),EscapeSql(code),qty,DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss",CultureInfo.CurrentCulture),0,codeType,inWareHouseID,isGift,inGoodsID);
				}
				else
				{
					// Quantities accumulate: an existing Qty of 3 plus a qty of -3 gives 0, and
					// the delete below then removes the row.
					sqlStr = string.Format("update CK_BillCode set Qty=Qty+{0},ScanDate='{1}' where PKID='{2}' and Code='{3}' and InWareHouseID={4} and IsGift='{5}'",
						qty,DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss",CultureInfo.CurrentCulture),EscapeSql(pkid),EscapeSql(code),inWareHouseID,isGift);
				}
				if(sqlStr.Length>0)
					reInt = _DB.ExecuteNonQuery(sqlStr);
				// Clears every zero or negative row of the whole bill, not just this code, so
				// scanning a negative quantity works as a removal.
				sqlStr = string.Format("Delete from CK_BillCode Where Qty<=0 and PKID='{0}' ",EscapeSql(pkid));
				_DB.ExecuteNonQuery(sqlStr);
			}
			// Rows affected by the insert or update; 0 when a type-1 code already existed.
			return reInt;
		}

		public static int ModifyIsUp(string code,string pkid)
		{
			string sqlStr="";
			int reInt=0;
			sqlStr = string.Format("update CK_BillCode set IsUp=1 where Code='{0}' and PKID='{1}' ",EscapeSql(code),EscapeSql(pkid));
			if(sqlStr.Length>0)
				reInt = _DB.ExecuteNonQuery(sqlStr);
			return reInt;
		}

		public static DataTable GetBillCode(string pkid)
		{
			// Left joins keep codes whose warehouse or goods ID has no match, with null names in
			// those columns.
			string sqlStr=string.Format("Select GoodsName,Code,Qty,WareHouseName,IsGift "+
				" from CK_BillCode "+
				" left join Base_WareHouse on CK_BillCode.InWareHouseID=Base_WareHouse.InWareHouseID "+
				" left join Base_Goods on CK_BillCode.InGoodsID=Base_Goods.InGoodsID"+
				" where PKID='{0}'",EscapeSql(pkid));
			return _DB.GetData(sqlStr);
		}

		public static int DeleteCode(string code,string pkid)
		{
			int reInt=0;
			string sqlStr=string.Format("Delete from CK_BillCode Where Code='{0}' and PKID='{1}' ",EscapeSql(code),EscapeSql(pkid));
			reInt = _DB.ExecuteNonQuery(sqlStr);
			return reInt;
		}

		public static int DeleteAllCode(string pkid)
		{
			int reInt=0;
			// This deletes from CK_BillCode.
			string sqlStr=string.Format("Delete from CK_BillCode Where PKID='{0}'",EscapeSql(pkid));
			// Number of deleted rows, 0 when the bill had none.
			reInt = _DB.ExecuteNonQuery(sqlStr);
			return reInt;
		}


    }

}
