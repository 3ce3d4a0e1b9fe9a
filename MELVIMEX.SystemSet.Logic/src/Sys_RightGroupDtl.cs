/*
 * Describes the detail rows of a right group to the DataObject base: table, key, foreign key to
 * the parent group, and parameterised SQL for loading and soft-deleting all details of one group.
 */
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using System.Data.Common;
namespace MELVIMEX.SystemSet.Logic
{
	public class Sys_RightGroupDtl : DataObject
	{
		public const string TABLENAME      			= "Sys_RightGroupDtl";
		public const string PRIMARYKEY     			= "SysNo";
		public const string FOREIGNKEY     			= "InRightGroupID";
    public const string INBillID    				= "InRightGroupID";
    public const string BillID               = "RightGroupID";
    
    public const string SELECT_BY_INBillID			= "select Sys_RightGroupDtl.* "+
																						"from Sys_RightGroupDtl "+ 
																						" inner join Sys_RightGroup on Sys_RightGroupDtl.InRightGroupID = Sys_RightGroup.InRightGroupID "+
																						"where  Sys_RightGroup.InRightGroupID = @InRightGroupID "+ 
																						" and (Sys_RightGroupDtl.Dr=0 or Sys_RightGroupDtl.Dr is null) order by Sequence";
    /// <summary>
    /// Deletion marks every detail of the group with Dr=1 through a join on the parent, so the load
    /// query no longer returns them.
    /// </summary>
    public const string DELETE_BY_INBillID 			= "update Sys_RightGroupDtl " +					
																						" set Dr=1  " + 																	
																						" from Sys_RightGroupDtl inner join Sys_RightGroup on Sys_RightGroupDtl.InRightGroupID = Sys_RightGroup.InRightGroupID " +
																						"where  Sys_RightGroup.InRightGroupID = @InRightGroupID";

		#region 属性定义
		/// <summary>
		/// Sys_RightGroup top level
		/// </summary>
		public Sys_RightGroup Sys_RightGroup
		{
			get{return _Sys_RightGroup;}
			set{_Sys_RightGroup = value;}
		}
		private Sys_RightGroup _Sys_RightGroup = null;
		#endregion
    
		#region 构造函数
		public Sys_RightGroupDtl()
		{
      DataObjectRelation dor = new DataObjectRelation();
			dor.TableName = TABLENAME;
      dor.BillID = BillID;
			dor.RelParam = FOREIGNKEY;
			dor.PrimaryKey = PRIMARYKEY;
			dor.Foreignkey = FOREIGNKEY;

			// Both SQL strings take the group ID as @InRightGroupID, the same column named in
			// RelParam and Foreignkey.
			dor.Delete_By_RelSql = DELETE_BY_INBillID;
		  dor.LoadData_By_RelSql = SELECT_BY_INBillID;
      
			base.DORelation = dor;
		}
		#endregion	    
	}	
}
