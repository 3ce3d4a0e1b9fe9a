/*
 * Binds the Base_ClientDtl detail table to the DataObject base through a relation built in the
 * constructor. Rows are keyed by SysNo and tied to their parent through InClientID. Loading joins
 * to Base_Client and returns only detail rows whose Dr is 0 or NULL. Deleting sets Dr to 1 on
 * every detail row of the given client instead of removing them.
 */
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.BaseInfo.Logic
{
    /// <summary>
    /// Base_ClientDtl 的摘要说明。
    /// </summary>
    public class Base_ClientDtl : DataObject
    {
        #region 静态变量设置
        /// <summary>
        /// Used both as the database table and as the DataTable name the base class works with.
        /// </summary>
        public const string TABLENAME = "Base_ClientDtl";
        /// <summary>
        /// 主键字段名
        /// </summary>
        public const string PRIMARYKEY = "SysNo";
        /// <summary>
        /// 外键字段名
        /// </summary>
        public const string FOREIGNKEY = "InClientID";
        /// <summary>
        /// 内码字段名
        /// </summary>
        public const string INBillID = "InClientID";
        /// <summary>
        /// 单据字段名
        /// </summary>
        public const string BillID = "ClientID";

        /// <summary>
        /// 根据内码查询
        /// </summary>
        public const string SELECT_BY_INBillID = "select Base_ClientDtl.* from Base_ClientDtl  inner join Base_Client on Base_ClientDtl.InClientID = Base_Client.InClientID where  Base_Client.InClientID = @InClientID  and (Base_ClientDtl.Dr=0 or Base_ClientDtl.Dr is null)";

        /// <summary>
        /// 根据内码删除
        /// </summary>
        public const string DELETE_BY_INBillID = "update Base_ClientDtl  set Dr=1   from Base_ClientDtl inner join Base_Client on Base_ClientDtl.InClientID = Base_Client.InClientID where  Base_Client.InClientID = @InClientID";

        #endregion

        #region 字段变量设置
        /// <summary>
        /// Link to a parent object; it starts null and nothing here fills it, so callers must
        /// assign it.
        /// </summary>
        public Base_Client Base_Client
        {
            get { return _Base_Client; }
            set { _Base_Client = value; }
        }
        private Base_Client _Base_Client = null;
        #endregion

        /// <summary>
        /// Base_ClientDtl 的构造函数。
        /// </summary>
        public Base_ClientDtl()
        {
            // BillID and RelParam name the client columns rather than this table's own key,
            // because detail rows are loaded and deleted by their client's internal id.
            DataObjectRelation dataRelation = new DataObjectRelation();
            dataRelation.TableName = TABLENAME;
            dataRelation.BillID = BillID;
            dataRelation.RelParam = INBillID;
            dataRelation.PrimaryKey = PRIMARYKEY;
            // Foreignkey carries InClientID, the column joining each detail row to its Base_Client
            // row.
            dataRelation.Foreignkey = FOREIGNKEY;
            dataRelation.Delete_By_RelSql = DELETE_BY_INBillID;
            dataRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
            base.DORelation = dataRelation;
        }
    }
}
