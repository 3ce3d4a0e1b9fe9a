/*
 * Describes the Base_DictDtl detail table to the DataObject base. The constructor registers SysNo
 * as primary key and InDictID as foreign key to Base_Dict, plus SQL that loads or flags all detail
 * rows of one dictionary. The load keeps only details whose Dr is 0 or null, while the delete sets
 * Dr to 1 on every detail of the given InDictID. GetCommonType separately reads DictValue and
 * DictName pairs for one dictionary.
 */
using System.Data;
using MELVIMEX.ListData;

namespace MELVIMEX.BaseInfo.Logic
{
	/// <summary>
	/// 字典表明细表
	/// </summary>
	public class Base_DictDtl : DataObject
	{
        public Base_DictDtl()
		{
			// RelParam is the foreign key InDictID, so both statements select details by their
			// parent dictionary rather than by a detail's own SysNo.
			DataObjectRelation doRelationInfo = new DataObjectRelation();
			doRelationInfo.TableName = TABLENAME;
			doRelationInfo.BillID = BillID;
			doRelationInfo.RelParam = INBillID;
			doRelationInfo.PrimaryKey = PRIMARYKEY;
			doRelationInfo.Foreignkey = FOREIGNKEY;
			doRelationInfo.Delete_By_RelSql = DELETE_BY_INBillID;
			doRelationInfo.LoadData_By_RelSql = SELECT_BY_INBillID;
			DORelation = doRelationInfo;
		}
		/// <summary>
		/// 基本信息数据表名
		/// </summary>
        public const string TABLENAME = "Base_DictDtl";

		/// <summary>
		/// 主键
		/// </summary>
		public const string PRIMARYKEY = "SysNo";

		/// <summary>
		/// 外键
		/// </summary>
		public const string FOREIGNKEY = "InDictID";

		/// <summary>
		/// 内部单据号(由业务层赋值)
		/// </summary>
		public const string INBillID = "InDictID";

		/// <summary>
		/// 单据号(由业务层赋值)
		/// </summary>
		public const string BillID = "DictID";

		/// <summary>
		/// 字典表明细表查询语句(查询指定单据的详细信息)【按【内部主键】查询指定单据信息】
		/// 注参数传递内部主键外键一致
		/// </summary>
        public const string SELECT_BY_INBillID = "select Base_DictDtl.* from Base_DictDtl  inner join Base_Dict on Base_DictDtl.InDictID = Base_Dict.InDictID where  Base_Dict.InDictID = @InDictID  and (Base_DictDtl.Dr=0 or Base_DictDtl.Dr is null)";

		/// <summary>
		/// 注参数传递内部主键外键一致
		/// </summary>
        public const string DELETE_BY_INBillID = "update Base_DictDtl  set Dr=1   from Base_DictDtl inner join Base_Dict on Base_DictDtl.InDictID = Base_Dict.InDictID where  Base_Dict.InDictID = @InDictID";

		/// <summary>
		/// A Base_Dict reference set by callers; it stays null until assigned.
		/// </summary>
		private Base_Dict _Base_Dict = null;
		public Base_Dict Base_Dict
		{
			get	
			{
				return _Base_Dict;
			}
			set
			{
				_Base_Dict = value;
			}
		}

        /// <summary>
        /// 获取合作伙伴职务/合作伙伴性质（下拉列表框）
        /// </summary>
        /// <param name="inDictID">选用的字典ID</param>
        public DataTable GetCommonType(int inDictID)
        {
            // Unlike SELECT_BY_INBillID, this query has no Dr filter, so flagged details are
            // returned too. For example, inDictID 3 yields where InDictID=3.
            string sql = "select DictValue,DictName from dbo.Base_DictDtl where InDictID={0}";
            sql = string.Format(sql, inDictID);
            return base.DataAccess.GetDataTableBySQL(sql);
            
        }
	}
}
