/*
 * Describes the Sys_RightGroupDtl1 child table of a right group to the DataObject layer. Rows are
 * keyed by SysNo and linked to their parent through InRightGroupID, and the class offers two
 * queries for field-level rights. Loads return only live rows (Dr 0 or null), and deletes set Dr
 * to 1 on every child of the given group; both use the @InRightGroupID parameter. IsCanSee joins
 * the rows to a user's right groups and to Right_FT_Function for one function.
 */
using System.Data;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;

namespace MELVIMEX.SystemSet.Logic
{
    /// <summary>
    ///     权限组子表
    /// </summary>
    public class Sys_RightGroupDtl1 : DataObject
    {
        public const string TABLENAME = "Sys_RightGroupDtl1";
        public const string PRIMARYKEY = "SysNo";
        /// <summary>
        /// Column linking each row to its Sys_RightGroup parent.
        /// </summary>
        public const string FOREIGNKEY = "InRightGroupID";

        #region

        /// <summary>
        /// 查询单据主表
        /// </summary>
        public const string SELECT_BY_INBillID = @"select Sys_RightGroupDtl1.* from Sys_RightGroupDtl1  inner join Sys_RightGroup on Sys_RightGroupDtl1.InRightGroupID = Sys_RightGroup.InRightGroupID where  Sys_RightGroup.InRightGroupID = @InRightGroupID   and (Sys_RightGroupDtl1.Dr=0 or Sys_RightGroupDtl1.Dr is null) ";

        /// <summary>
        /// 删除单据主表
        /// </summary>
        public const string DELETE_BY_INBillID = @"update Sys_RightGroupDtl1  set Dr=1   from Sys_RightGroupDtl1 inner join Sys_RightGroup on Sys_RightGroupDtl1.InRightGroupID = Sys_RightGroup.InRightGroupID where  Sys_RightGroup.InRightGroupID = @InRightGroupID";
        #endregion

        #region 主/从

        public const string INBillID = "InRightGroupID";
        public const string BillID = "RightGroupID";

        #endregion

        /// <summary>
        ///     构造
        /// </summary>
        public Sys_RightGroupDtl1()
        {
            DataObjectRelation relation;
            relation.TableName = TABLENAME;
            relation.BillID = BillID;
            relation.RelParam = "InRightGroupID";
            relation.PrimaryKey = PRIMARYKEY;
            // Unlike the header objects, this relation also sets Foreignkey, the column tying
            // child rows to the parent group.
            relation.Foreignkey = FOREIGNKEY;
            relation.Delete_By_RelSql = DELETE_BY_INBillID;
            relation.LoadData_By_RelSql = SELECT_BY_INBillID;

            DORelation = relation;
        }

        public Sys_RightGroup Sys_RightGroup
        {
            get { return _Sys_RightGroup; }
            set { _Sys_RightGroup = value; }
        }

        /// <summary>
        /// Parent group reference, null until it is assigned from outside.
        /// </summary>
        private Sys_RightGroup _Sys_RightGroup = null;

        public DataTable GetSys_RightGroupDtl1(int inUserID, string functionID)
        {
            IDataAccess ida = DALFactory.GetDataAccess();
            // Passes the user id and the function id to proc_Sys_RightGroupDtl1, in that order.
            return ida.GetDataTableByProc("proc_Sys_RightGroupDtl1", inUserID, functionID);
        }

        /// <summary>
        /// 获取用户字段权限
        /// </summary>
        public DataTable IsCanSee(int inUserID, string functionID)
        {
            // distinct merges identical rows, for example when a user is in two groups that grant
            // the same column with the same IsCanSee; if IsCanSee differs, both rows remain.
            // Quotes in functionID are doubled.
            string sql = string.Format(@"select distinct Sys_RightGroupDtl1.FunctionID,Sys_RightGroupDtl1.ColumnID, Sys_RightGroupDtl1.ColumnName,Sys_RightGroupDtl1.IsCanSee from Sys_RightGroupDtl1 inner join Sys_UserRightDtl on Sys_RightGroupDtl1.InRightGroupID=Sys_UserRightDtl.InRightGroupID inner join Right_FT_Function on Sys_RightGroupDtl1.FunctionID=Right_FT_Function.FunctionID where Sys_UserRightDtl.InUserID={0}  and Sys_RightGroupDtl1.FunctionID='{1}' ", inUserID, (functionID ?? "").Replace("'", "''"));
            return DataAccess.GetDataTableBySQL(sql);
        }
    }
}
