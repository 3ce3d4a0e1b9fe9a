/*
 * Describes the detail table of a general charge bill to the data object base: SysNo is its key,
 * InSubjectID its foreign key and InGChargeID its link to the header. It also supplies the SQL
 * that loads and soft-deletes detail rows by header ID. It can hold a reference to its
 * CW_GeneralCharge header.
 */
namespace MELVIMEX.CW.Logic
{
    using MELVIMEX.DataBaseAccess;
    using MELVIMEX.ListData;
    using MELVIMEX.SolveZa;

    public class CW_GeneralChargeDtl : DataObject
    {
        public const string TABLENAME = "CW_GeneralChargeDtl";
        public const string PRIMARYKEY = "SysNo";
        public const string FOREIGNKEY = "InSubjectID";
        public const string INBillID = "InGChargeID";
        public const string BillID = "GChargeID";
        /// <summary>
        /// Returns only rows not marked Dr=1 and adds SubjectID and SubjectName from
        /// CW_AccountantSubject; the inner join drops rows whose subject is missing.
        /// </summary>
        public const string SELECT_BY_INBillID = "select CW_GeneralChargeDtl.*,SubjectID,SubjectName from CW_GeneralChargeDtl  inner join CW_GeneralCharge on CW_GeneralChargeDtl.InGChargeID = CW_GeneralCharge.InGChargeID inner join CW_AccountantSubject on CW_AccountantSubject.InSubjectID=CW_GeneralChargeDtl.InSubjectID where  CW_GeneralCharge.InGChargeID = @InGChargeID  and (CW_GeneralChargeDtl.Dr=0 or CW_GeneralChargeDtl.Dr is null)";
        /// <summary>
        /// Soft delete: sets Dr=1 on every detail row of the given header and leaves the header
        /// itself alone.
        /// </summary>
        public const string DELETE_BY_INBillID = "update CW_GeneralChargeDtl  set Dr=1  from CW_GeneralChargeDtl inner join CW_GeneralCharge on CW_GeneralChargeDtl.InGChargeID = CW_GeneralCharge.InGChargeID where  CW_GeneralCharge.InGChargeID = @InGChargeID";
        /// <summary>
        /// Only stored and returned by the property; nothing shown here sets it.
        /// </summary>
        private CW_GeneralCharge _CW_GeneralCharge = null;

        public CW_GeneralChargeDtl()
        {
            DataObjectRelation relation = default(DataObjectRelation);
            relation.TableName = TABLENAME;
            relation.BillID = BillID;
            relation.RelParam = INBillID;
            relation.PrimaryKey = PRIMARYKEY;
            relation.Foreignkey = FOREIGNKEY;
            relation.Delete_By_RelSql = DELETE_BY_INBillID;
            relation.LoadData_By_RelSql = SELECT_BY_INBillID;
            this.DORelation = relation;
        }

        public CW_GeneralCharge CW_GeneralCharge
        {
            get
            {
                return this._CW_GeneralCharge;
            }
            set
            {
                this._CW_GeneralCharge = value;
            }
        }
    }
}
