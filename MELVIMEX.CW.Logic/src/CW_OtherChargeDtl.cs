/*
 * Registers the detail lines of CW_OtherCharge records with the shared DataObject base. The
 * constructor fills a DataObjectRelation so the base loads the rows of one @InCashID record,
 * together with the joined subject code and name. It also flags those rows with Dr=1 on delete
 * instead of removing them.
 */
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CW.Logic
{
	/// <summary>
	/// CW_OtherChargeDtl 的摘要说明。
	/// </summary>
	public class CW_OtherChargeDtl : DataObject
	{
		public const string TABLENAME = "CW_OtherChargeDtl";
		public const string PRIMARYKEY = "SysNo";
		public const string FOREIGNKEY = "InSubjectID";
		public const string INBillID = "InCashID";
		public const string BillID = "CashID";

		/// <summary>
		/// Because of the inner join to CW_AccountantSubject, a detail row whose InSubjectID has no
		/// subject record is left out, as are rows already flagged with Dr=1.
		/// </summary>
		public const string SELECT_BY_INBillID = "select CW_OtherChargeDtl.*,SubjectID,SubjectName from CW_OtherChargeDtl  inner join CW_OtherCharge on CW_OtherChargeDtl.InCashID = CW_OtherCharge.InCashID inner join CW_AccountantSubject on CW_AccountantSubject.InSubjectID=CW_OtherChargeDtl.InSubjectID where  CW_OtherCharge.InCashID = @InCashID  and (CW_OtherChargeDtl.Dr=0 or CW_OtherChargeDtl.Dr is null)";

		public const string DELETE_BY_INBillID = "update CW_OtherChargeDtl  set Dr=1   from CW_OtherChargeDtl inner join CW_OtherCharge on CW_OtherChargeDtl.InCashID = CW_OtherCharge.InCashID where  CW_OtherCharge.InCashID = @InCashID";


		public CW_OtherCharge CW_OtherCharge
		{
			get
			{
				return _CW_OtherCharge;
			}
			set
			{
				_CW_OtherCharge = value;
			}
		}
		// 父亲
		private CW_OtherCharge _CW_OtherCharge = null;
		/// <summary>
		/// 构造函数。创建DataTableRelation的实现**,并赋值给DORelation
		/// </summary>
		public CW_OtherChargeDtl()
		{
			DataObjectRelation doRelation = new DataObjectRelation();
			doRelation.TableName = TABLENAME;
			doRelation.BillID = BillID;
			// RelParam InCashID matches the @InCashID parameter in both SQL constants, and
			// Foreignkey points at the InSubjectID column of each line.
			doRelation.RelParam = INBillID;
			doRelation.PrimaryKey = PRIMARYKEY;
			doRelation.Foreignkey = FOREIGNKEY;
			doRelation.Delete_By_RelSql = DELETE_BY_INBillID;
			doRelation.LoadData_By_RelSql  = SELECT_BY_INBillID;			
			this.DORelation = doRelation;
		}
	}
}
