/*
 * Describes the detail lines of a payment bill for the base data object. The constructor binds
 * CW_PaymentDtl to its parent's InPaymentID. Its SQL loads the bill's non-deleted lines with
 * subject code and name, and soft-deletes all of a bill's lines by setting Dr=1.
 */
using SolveZa = MELVIMEX.SolveZa;
using ListData = MELVIMEX.ListData;
using DataAccess = MELVIMEX.DataBaseAccess;

namespace MELVIMEX.CW.Logic
{
	/// <summary>
	///CW_PaymentDtl 的摘要说明。
    /// 创建时间：2007年6月25日
	/// </summary>
	public class CW_PaymentDtl : ListData.DataObject
	{
        #region 常量定义：

        /// <summary>
        /// 当前逻辑对象对应表名
        /// </summary>
        public const string TABLENAME = "CW_PaymentDtl";
        /// <summary>
        /// 当前逻辑对象单据表主键
        /// </summary>
        public const string PRIMARYKEY = "SysNo";

        /// <summary>
        /// 外键
        /// </summary>
        public const string FOREIGNKEY = "InSubjectID";

        /// <summary>
        /// CW_Payment的内部单据编号
        /// </summary>
        public const string INBillID = "InPaymentID";

        /// <summary>
        /// CW_Payment的单据编号
        /// </summary>
        public const string BillID = "PaymentID";

        /// <summary>
        /// 根据单据内码查询单据记录
        /// </summary>
		public const string SELECT_BY_INBillID =@"select CW_PaymentDtl.*,SubjectID,SubjectName from CW_PaymentDtl  inner join CW_Payment on CW_PaymentDtl.InPaymentID = CW_Payment.InPaymentID inner join CW_AccountantSubject on CW_AccountantSubject.InSubjectID=CW_PaymentDtl.InSubjectID where  CW_Payment.InPaymentID = @InPaymentID  and (CW_PaymentDtl.Dr=0 or CW_PaymentDtl.Dr is null)";
        /// <summary>
        /// 根据单据内码删除单据记录
        /// </summary>
		public const string DELETE_BY_INBillID = @"update CW_PaymentDtl  set Dr=1   from CW_PaymentDtl inner join CW_Payment on CW_PaymentDtl.InPaymentID = CW_Payment.InPaymentID where  CW_Payment.InPaymentID = @InPaymentID";

     
        #endregion
        #region 成员变量定义

        /// <summary>
        /// CW_Payment对象
        /// </summary>
        public CW_Payment CW_Payment
        {
            // Holds the parent payment object; nothing in this class reads or sets it.
            get { return _CW_Payment; }
            set { _CW_Payment = value; }
        }
        private CW_Payment _CW_Payment = null;

        #endregion
        public CW_PaymentDtl()
            : base()
		{
            // RelParam InPaymentID makes the base class select and delete lines by header id,
            // while SysNo stays the key of each single line.
            ListData.DataObjectRelation relInfo;
            relInfo = new ListData.DataObjectRelation();
            relInfo.TableName = CW_PaymentDtl.TABLENAME;
            relInfo.BillID = "PaymentID";
            relInfo.RelParam = "InPaymentID";
            relInfo.PrimaryKey = CW_PaymentDtl.PRIMARYKEY;
            // The foreign key is InSubjectID, joined to CW_AccountantSubject by an inner join, so
            // lines whose subject is missing there are not loaded.
            relInfo.Foreignkey = FOREIGNKEY;
            relInfo.Delete_By_RelSql = DELETE_BY_INBillID;
            relInfo.LoadData_By_RelSql = SELECT_BY_INBillID;

            base.DORelation = relInfo;
        }
    
	}
}
