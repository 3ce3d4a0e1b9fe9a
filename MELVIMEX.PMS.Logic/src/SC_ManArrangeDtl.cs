/*
 * Handles the detail lines of a staff arrangement bill, each placing a WorkUser at a team group
 * and a work post. GetManArrangerDtlInfo returns display names for one bill's lines. The
 * constructor hands the table name, keys and relation SQL to the DataObject base, so it can load
 * lines by the master's InManArrangerID and mark them with Dr=1.
 */
using System;
using System.Data;
using MELVIMEX.DataBaseAccess;
using Owf=MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.ListData;

namespace MELVIMEX.PMS.Logic
{
	///<summary>
	///SC_ManArrangeDtl操作类
	///</summary>
	public class SC_ManArrangeDtl:DataObject
	{

        /// <summary>
        /// 根据单据编号查看排班表的详细信息
        /// </summary>
        /// <param name="inManArrangerID"></param>
        /// <returns></returns>
        public DataTable GetManArrangerDtlInfo(int inManArrangerID)
        {
            // The INNER JOIN to SC_ManArrange returns lines only when their master row exists. The
            // LEFT OUTER JOINs keep a line whose team, post or user is missing and give NULL for
            // that name. inManArrangerID is an int, so the WHERE text holds only digits.
            string sql = string.Format(" SELECT" +
                                     "     SC_ManArrangeDtl.InManArrangerID, SC_TeamsGroups.TeamsGroupName, SC_WorkPost.WorkPostName, v_Base_User.UserName" +
                                     " FROM         SC_ManArrangeDtl INNER JOIN" +
                                     "     SC_ManArrange ON SC_ManArrangeDtl.InManArrangerID = SC_ManArrange.InManArrangerID LEFT OUTER JOIN" +
                                     "     SC_TeamsGroups ON SC_ManArrangeDtl.InTeamsGroupsID = SC_TeamsGroups.InTeamsGroupsID LEFT OUTER JOIN" +
                                     "     SC_WorkPost ON SC_ManArrangeDtl.InWorkPostID = SC_WorkPost.InWorkPostID LEFT OUTER JOIN" +
                                     "     v_Base_User ON SC_ManArrangeDtl.WorkUser = v_Base_User.InUserID " +
                                     " where  SC_ManArrangeDtl.InManArrangerID={0}", inManArrangerID);
            return this.DataAccess.GetDataTableBySQL(sql);
        }
		///<summary>
		///主表
		///</summary>
		public SC_ManArrange SC_ManArrange
		{
			get { return  _SC_ManArrange;}
			set { _SC_ManArrange = value;}
		}
		private SC_ManArrange _SC_ManArrange = null;
	

		/// <summary>
		/// SC_ManArrangeDtl - 表名 
		/// </summary>
		public const String TABLENAME = "SC_ManArrangeDtl";

		/// <summary>
		/// SysNo - 表的主键
		/// </summary>
		public const String PRIMARYKEY = "SysNo";

		/// <summary>
		/// InManArrangerID - 子表的外键
		/// </summary>
		public const String FOREIGNKEY = "InManArrangerID";

		/// <summary>
		/// InManArrangerID - 主表的Key
		/// </summary>
		public const String INBillID = "InManArrangerID";

		/// <summary>
		/// ManArrangerID - 主表的Key
		/// </summary>
		public const String BillID = "ManArrangerID";

		/// <summary>
		/// 通过主键值查询子表条的Sql
		/// </summary>
		public const String SELECT_BY_INBillID = @"SELECT SC_ManArrangeDtl.SysNo, SC_ManArrangeDtl.InManArrangerID,      SC_ManArrangeDtl.InTeamsGroupsID, SC_ManArrangeDtl.InWorkPostID,      SC_ManArrangeDtl.WorkUser, v_Base_User.UserName FROM  SC_ManArrangeDtl INNER JOIN      SC_ManArrange ON SC_ManArrangeDtl.InManArrangerID = SC_ManArrange.InManArrangerID INNER JOIN      v_Base_User ON SC_ManArrangeDtl.WorkUser = v_Base_User.InUserID WHERE     (SC_ManArrange.InManArrangerID = @InManArrangerID)  and (SC_ManArrangeDtl.Dr=0 or SC_ManArrangeDtl.Dr is null)";
		
		/// <summary>
		/// 通过主键值删除子表条的Sql
		/// </summary>
		public const String DELETE_BY_INBillID = @"update SC_ManArrangeDtl  set Dr=1   from SC_ManArrangeDtl inner join SC_ManArrange on SC_ManArrangeDtl.InManArrangerID = SC_ManArrange.InManArrangerID where  SC_ManArrange.InManArrangerID = @InManArrangerID";


		public SC_ManArrangeDtl():base()
		{
			// Foreignkey and RelParam both name InManArrangerID, the column matched by
			// @InManArrangerID in both relation statements.
			DataObjectRelation dor = new DataObjectRelation();
			dor.TableName = SC_ManArrangeDtl.TABLENAME;
			dor.BillID = SC_ManArrangeDtl.BillID;
			dor.RelParam = SC_ManArrangeDtl.INBillID;
			dor.PrimaryKey = SC_ManArrangeDtl.PRIMARYKEY;
			dor.Foreignkey = SC_ManArrangeDtl.FOREIGNKEY;
			dor.Delete_By_RelSql = SC_ManArrangeDtl.DELETE_BY_INBillID;
			// The load statement inner-joins v_Base_User, so only lines whose WorkUser matches a
			// user are loaded, and lines with a non-zero Dr are skipped. GetManArrangerDtlInfo
			// instead left-joins the user view.
			dor.LoadData_By_RelSql = SC_ManArrangeDtl.SELECT_BY_INBillID;
			this.DORelation = dor;
		}

	}
}
