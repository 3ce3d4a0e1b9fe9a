/*
 * Maps CW_GatheringDtl detail rows to their parent CW_Gathering bill through InGatheringID. The
 * constructor hands the table, keys and SQL to the DataObject base class, which performs the
 * loading and deletion. Loaded rows carry the joined SubjectID and SubjectName of each row's
 * accounting subject. Both loading and deletion act on all detail rows of one gathering at once.
 */
#region using
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
#endregion
namespace MELVIMEX.CW.Logic
{
	/// <summary>
    /// 类名 ：CW_GatheringDtl(CW_GatheringDtl逻辑层业务处理类)
	/// </summary>
    public class CW_GatheringDtl : MELVIMEX.ListData.DataObject
	{
		#region 字段名
		/// <summary>
        /// (CW_GatheringDtl)对象表名。 
		/// </summary>
        public const  string                              TABLENAME         = "CW_GatheringDtl";
		/// <summary>
		/// (CW_GatheringDtl)的主键属性。 
		/// </summary>
        public const  string                              PRIMARYKEY        = "SysNo";
		/// <summary>
		/// (CW_GatheringDtl)的外键属性(InSubjectID)。 
		/// </summary>
        public const  string                              FOREIGNKEY        = "InSubjectID";
		/// <summary>
		/// (CW_GatheringDtl)的主键属性(InGatheringID)。 
		/// </summary>
        public const  string                              INBillID          = "InGatheringID";
		/// <summary>
		/// (CW_GatheringDtl)的主键属性。
		/// </summary>
        public const  string                              BillID            = "GatheringID";
        /// <summary>
        /// (CW_GatheringDtl)的属性。
        /// </summary>
        public const  string                              SELECT_BY_INBillID     = "select CW_GatheringDtl.*,SubjectID,SubjectName from CW_GatheringDtl  inner join CW_Gathering on CW_GatheringDtl.InGatheringID = CW_Gathering.InGatheringID inner join CW_AccountantSubject on CW_AccountantSubject.InSubjectID=CW_GatheringDtl.InSubjectID where  CW_Gathering.InGatheringID = @InGatheringID  and (CW_GatheringDtl.Dr=0 or CW_GatheringDtl.Dr is null)";
        /// <summary>
        /// (CW_GatheringDtl)的属性。
        /// </summary>
        public const  string                              DELETE_BY_INBillID     = "update CW_GatheringDtl  set Dr=1   from CW_GatheringDtl inner join CW_Gathering on CW_GatheringDtl.InGatheringID = CW_Gathering.InGatheringID where  CW_Gathering.InGatheringID = @InGatheringID";

        /// <summary>
        /// Holds a CW_Gathering instance for callers; this class only stores and returns it.
        /// </summary>
        private CW_Gathering              _CW_Gathering = null; 
        public CW_Gathering CW_Gathering
        {
            get { return _CW_Gathering; }
            set { _CW_Gathering = value; }
        }
		#endregion

		#region CW_GatheringDtl构造函数
		/// <summary>
        /// CW_GatheringDtl构造函数
		/// </summary> 
        public CW_GatheringDtl()
		{  
            //关系设置
            DataObjectRelation telerelation;
            // SysNo identifies each detail row, InSubjectID links it to CW_AccountantSubject, and
            // InGatheringID is the @InGatheringID parameter of both statements. Loading skips rows
            // already soft-deleted (Dr=1). Because loading uses an inner join, it also skips rows
            // whose subject or gathering is missing. The delete statement sets Dr=1 on every line
            // of the gathering rather than removing rows.
            telerelation=new DataObjectRelation();

            telerelation.TableName                  = TABLENAME;
            telerelation.BillID                     = BillID;
            telerelation.RelParam                   = INBillID;
            telerelation.PrimaryKey                 = PRIMARYKEY;
            telerelation.Foreignkey                 = FOREIGNKEY;
            telerelation.Delete_By_RelSql           = DELETE_BY_INBillID;
            telerelation.LoadData_By_RelSql         = SELECT_BY_INBillID;
            base.DORelation                         = telerelation;
		}
		#endregion
	}
}
