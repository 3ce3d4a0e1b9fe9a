/*
 * Describes the detail rows of a cash-charge bill for the base data object. The constructor binds
 * the detail table to its parent's InCashID. Its SQL loads the live rows together with subject
 * code and name, and soft-deletes all rows of a bill by setting Dr=1.
 */
using SolveZa = MELVIMEX.SolveZa;
using ListData = MELVIMEX.ListData;
using DataAccess = MELVIMEX.DataBaseAccess;

namespace MELVIMEX.CW.Logic
{
	/// <summary>
	///CW_CashChargeDtl 的摘要说明。
    /// 创建时间：2007年6月25日
	/// </summary>
	public class CW_CashChargeDtl : ListData.DataObject
	{
        #region 常量定义：

        /// <summary>
        /// 当前逻辑对象对应表名
        /// </summary>
        public const string TABLENAME = "CW_CashChargeDtl";
        /// <summary>
        /// 当前逻辑对象单据表主键
        /// </summary>
        public const string PRIMARYKEY = "SysNo";
        /// <summary>
        /// 外键
        /// </summary>
        public const string FOREIGNKEY = "InSubjectID";

        /// <summary>
        /// CW_CashCharge的内部单据编号
        /// </summary>
        public const string INBillID = "InCashID";

        /// <summary>
        /// CW_CashCharge的单据编号
        /// </summary>
        public const string BillID = "CashID";

        /// <summary>
        /// 根据单据内码查询单据记录
        /// </summary>
		public const string SELECT_BY_INBillID = @"select CW_CashChargeDtl.*,SubjectID,SubjectName from CW_CashChargeDtl  inner join CW_CashCharge on CW_CashChargeDtl.InCashID = CW_CashCharge.InCashID inner join CW_AccountantSubject on CW_AccountantSubject.InSubjectID=CW_CashChargeDtl.InSubjectID where  CW_CashCharge.InCashID = @InCashID  and (CW_CashChargeDtl.Dr=0 or CW_CashChargeDtl.Dr is null)";
        /// <summary>
        /// 根据单据内码删除单据记录
        /// </summary>
		public const string DELETE_BY_INBillID = @"update CW_CashChargeDtl  set Dr=1  from CW_CashChargeDtl inner join CW_CashCharge on CW_CashChargeDtl.InCashID = CW_CashCharge.InCashID where  CW_CashCharge.InCashID = @InCashID";
     
        #endregion
        #region 成员变量定义

        /// <summary>
        /// CW_CashCharge对象
        /// </summary>
        public CW_CashCharge CW_CashCharge
        {
            // Holds the parent bill object; nothing in this class reads or sets it.
            get { return _CW_CashCharge; }
            set { _CW_CashCharge = value; }
        }
        private CW_CashCharge _CW_CashCharge = null;

        #endregion

        public CW_CashChargeDtl()
            : base()
		{
            // RelParam InCashID is the parameter both statements bind, so the base class selects
            // and deletes detail rows by header id, not by SysNo.
            ListData.DataObjectRelation relInfo;
            relInfo = new ListData.DataObjectRelation();
            relInfo.TableName = CW_CashChargeDtl.TABLENAME;
            relInfo.BillID = "CashID";
            relInfo.RelParam = "InCashID";
            relInfo.PrimaryKey = CW_CashChargeDtl.PRIMARYKEY;
            // The foreign key is InSubjectID, the column the SELECT joins to CW_AccountantSubject;
            // that join is inner, so rows whose subject has no match there are not loaded.
            relInfo.Foreignkey = FOREIGNKEY;
            relInfo.Delete_By_RelSql = DELETE_BY_INBillID;
            relInfo.LoadData_By_RelSql = SELECT_BY_INBillID;

            base.DORelation = relInfo;
        }
    
	}
}
