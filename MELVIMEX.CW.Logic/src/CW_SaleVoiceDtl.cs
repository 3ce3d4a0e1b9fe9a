/*
 * Describes the lines of a sales invoice for the base data object. Each line links the invoice to
 * a stock-out bill and carries an invoiced amount and a remark. The constructor binds
 * CW_SaleVoiceDtl to its parent's InSaleVoiceID. Its SQL loads the non-deleted lines and
 * soft-deletes all of an invoice's lines by setting Dr=1.
 */
using SolveZa = MELVIMEX.SolveZa;
using ListData = MELVIMEX.ListData;
using DataAccess = MELVIMEX.DataBaseAccess;

namespace MELVIMEX.CW.Logic
{
	/// <summary>
	///CW_SaleVoiceDtl 的摘要说明。
    /// 创建时间：2009年7月22日
	/// </summary>
	public class CW_SaleVoiceDtl : ListData.DataObject
	{
        #region 常量定义：

        /// <summary>
        /// 当前逻辑对象对应表名
        /// </summary>
        public const string TABLENAME = "CW_SaleVoiceDtl";
        /// <summary>
        /// 当前逻辑对象单据表主键
        /// </summary>
        public const string PRIMARYKEY = "SysNo";

        /// <summary>
        /// 外键
        /// </summary>
        public const string FOREIGNKEY = "InStorageOutBillID";

        /// <summary>
        /// CW_SaleVoice的内部单据编号
        /// </summary>
        public const string INBillID = "InSaleVoiceID";

        /// <summary>
        /// CW_SaleVoice的单据编号
        /// </summary>
        public const string BillID = "SaleVoiceID";

        /// <summary>
        /// 根据单据内码查询单据记录
        /// </summary>
		public const string SELECT_BY_INBillID =@"SELECT     CW_SaleVoiceDtl.sysNo, CW_SaleVoiceDtl.InSaleVoiceID, CW_SaleVoiceDtl.InStorageOutBillID,StorageOutBillID, V_Base_Client.ClientName,CK_StorageOutBill.StorageBillTime,CK_StorageOutBill.TotalQuantity,  CK_StorageOutBill.TotalMainMoney,CW_SaleVoiceDtl.VoiceMoney,CW_SaleVoiceDtl.Remark FROM         CW_SaleVoiceDtl INNER JOIN CW_SaleVoice ON CW_SaleVoiceDtl.InSaleVoiceID = CW_SaleVoice.InSaleVoiceID INNER JOIN CK_StorageOutBill ON CW_SaleVoiceDtl.InStorageOutBillID = CK_StorageOutBill.InStorageOutBillID INNER JOIN V_Base_Client ON CK_StorageOutBill.InCompanyID=V_Base_Client.InClientID  where  CW_SaleVoice.InSaleVoiceID = @InSaleVoiceID  and (CW_SaleVoiceDtl.Dr=0 or CW_SaleVoiceDtl.Dr is null)";
        /// <summary>
        /// 根据单据内码删除单据记录
        /// </summary>
		public const string DELETE_BY_INBillID = @"update CW_SaleVoiceDtl  set Dr=1   from CW_SaleVoiceDtl inner join CW_SaleVoice on CW_SaleVoiceDtl.InSaleVoiceID = CW_SaleVoice.InSaleVoiceID where  CW_SaleVoice.InSaleVoiceID = @InSaleVoiceID";


     
        #endregion
        #region 成员变量定义

        /// <summary>
        /// CW_SaleVoice对象
        /// </summary>
        public CW_SaleVoice CW_SaleVoice
        {
            // Holds the parent invoice object; nothing in this class reads or sets it.
            get { return _CW_SaleVoice; }
            set { _CW_SaleVoice = value; }
        }
        private CW_SaleVoice _CW_SaleVoice = null;

        #endregion
       
        public CW_SaleVoiceDtl()
            : base()
		{
            // The load query adds the stock-out bill's number, time, quantity and total, plus a
            // client name found by matching the stock-out bill's InCompanyID to
            // V_Base_Client.InClientID. Because these are inner joins, a line whose stock-out bill
            // or client row is missing is not returned.
            ListData.DataObjectRelation relInfo;
            relInfo = new ListData.DataObjectRelation();
            relInfo.TableName = CW_SaleVoiceDtl.TABLENAME;
            relInfo.BillID = "SaleVoiceID";
            relInfo.RelParam = "InSaleVoiceID";
            relInfo.PrimaryKey = CW_SaleVoiceDtl.PRIMARYKEY;
            // The foreign key is InStorageOutBillID, the stock-out bill a line points to, while
            // RelParam InSaleVoiceID selects and deletes lines by invoice.
            relInfo.Foreignkey = FOREIGNKEY;
            relInfo.Delete_By_RelSql = DELETE_BY_INBillID;
            relInfo.LoadData_By_RelSql = SELECT_BY_INBillID;

            base.DORelation = relInfo;
        }
    
	}
}
