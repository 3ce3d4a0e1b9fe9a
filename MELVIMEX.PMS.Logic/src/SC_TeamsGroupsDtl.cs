/*
 * Registers the member rows of an SC_TeamsGroups team with the DataObject framework and adds one
 * stored-procedure lookup. The load text returns the key, team, work post and user columns plus
 * the user name for rows with Dr 0 or null. Its inner join to v_Base_User drops members whose
 * InUserID has no row in that view. The delete text sets Dr=1 on all members of the team, while
 * GetTeamsGroup queries through proc_GetSC_TeamsGroupsDtl instead of the relation's SQL.
 */
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.PMS.Logic
{
	/// <summary>
	/// Summary description for SC_TeamsGroupsDtl.
	/// </summary>
	public class SC_TeamsGroupsDtl:DataObject
	{
		#region table's fields define
		/// <summary>
		///表名:班组明细
		/// </summary>
		public const string  TABLENAME="SC_TeamsGroupsDtl";
		///<summary>
		///表的主键:班组明细
		///</summary>
		public const string   PRIMARYKEY="SysNo";
		///<summary>
		///表的外键:班组明细
		///</summary>
		public const string  FOREIGNKEY="InTeamsGroupsID";
		///<summary>
		///表的对象主键.注意:命名规则如果不一致出错.
		///</summary>
		public const string  INBillID="InTeamsGroupsID";
		///<summary>
		///字符对象ID号.注意:命名规则如果不一致出错.
		///</summary>
		public const string  BillID="TeamsGroupsID";
		///<summary>
		///通过INBillID查询语句名称.
		///</summary>
		public const string  SELECT_BY_INBillID="SELECT " 
			+"     SC_TeamsGroupsDtl.SysNo, SC_TeamsGroupsDtl.InTeamsGroupsID, "
			+"   SC_TeamsGroupsDtl.InWorkPostID, SC_TeamsGroupsDtl.InUserID,  " 
			+"   v_Base_User.UserName " 
			+"FROM "
			+"   SC_TeamsGroupsDtl " 
			+"INNER JOIN SC_TeamsGroups ON SC_TeamsGroupsDtl.InTeamsGroupsID = SC_TeamsGroups.InTeamsGroupsID " 
			+"INNER JOIN v_Base_User ON SC_TeamsGroupsDtl.InUserID = v_Base_User.InUserID "
			+" WHERE " 
			+" (SC_TeamsGroups.InTeamsGroupsID = @InTeamsGroupsID) "
			+" and (SC_TeamsGroupsDtl.Dr=0 or SC_TeamsGroupsDtl.Dr is null)";
		///<summary>
		///通过INBillID删除语句名称.
		///</summary>
		public const string  DELETE_BY_INBillID="update SC_TeamsGroupsDtl  set Dr=1   " 
			+" from SC_TeamsGroupsDtl " 
			+" inner join SC_TeamsGroups on SC_TeamsGroupsDtl.InTeamsGroupsID = SC_TeamsGroups.InTeamsGroupsID " 
			+" where " 
			+" SC_TeamsGroups.InTeamsGroupsID = @InTeamsGroupsID";
		#endregion

		#region 业务对象的属性

		/// <summary>
		///对象
		/// </summary>
		public SC_TeamsGroups SC_TeamsGroups
		{
			get{return _SC_TeamsGroups;}
			set{_SC_TeamsGroups = value;}
		}
		private SC_TeamsGroups   _SC_TeamsGroups=null;
		
		#endregion


		public SC_TeamsGroupsDtl()
		{
			//构造对象关系

			DataObjectRelation relation = new DataObjectRelation();

			relation.TableName= TABLENAME;
			relation.BillID= BillID;

			// RelParam and Foreignkey both name InTeamsGroupsID, the same name as the
			// @InTeamsGroupsID parameter in both SQL texts.
			relation.RelParam="InTeamsGroupsID";
			relation.PrimaryKey=PRIMARYKEY;			
			relation.Foreignkey="InTeamsGroupsID";
			relation.Delete_By_RelSql=SC_TeamsGroupsDtl.DELETE_BY_INBillID;
			relation.LoadData_By_RelSql = SC_TeamsGroupsDtl.SELECT_BY_INBillID;
			this.DORelation = relation;

		}

		#region 返回记录集
		public DataTable GetTeamsGroup(string filter)
		{
			// The filter string is the procedure's only argument, so how it narrows the rows is
			// decided inside proc_GetSC_TeamsGroupsDtl.
			return DataAccess.GetDataTableByProc("proc_GetSC_TeamsGroupsDtl", new object[]{filter});
		}
		#endregion

	}
}
