/*
 * Describes Base_FactoryCompanyDtl as a child table of Base_FactoryCompany for the DataObject
 * base. The constructor registers the table name, the SysNo primary key, the InFactoryCompanyID
 * foreign key, and the SQL for loading and deleting by the parent's internal ID. Loading joins to
 * the parent and skips rows marked Dr=1, while deleting sets Dr=1 on every detail row of that
 * parent. A Base_FactoryCompany reference can be attached for binding but is not stored in the
 * database.
 */
using System.Data.SqlClient;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BaseInfo.Logic
{
	/// <summary>
	/// Base_FactoryCompanyDtl表数据层
	/// </summary>
	public class Base_FactoryCompanyDtl : DataObject
	{
		#region 静态变量

		/// <summary>
		/// 数据表名
		/// </summary>
		public const string TABLENAME = "Base_FactoryCompanyDtl";

		/// <summary>
		/// 主键名
		/// </summary>
		public const string PRIMARYKEY="SysNo";

        /// <summary>
		/// 外键名
		/// </summary>
		public const string FOREIGNKEY = "InFactoryCompanyID";

		/// <summary>
		/// 外键
		/// </summary>
        public const string INBillID = "InFactoryCompanyID";

		/// <summary>
		/// 引用键
		/// </summary>
		public const string BillID="FactoryCompanyID";

		/// <summary>
		/// 按主表内码查询
		/// </summary>
		public const string SELECT_BY_INBillID = "select Base_FactoryCompanyDtl.* from Base_FactoryCompanyDtl  inner join Base_FactoryCompany on Base_FactoryCompanyDtl.InFactoryCompanyID = Base_FactoryCompany.InFactoryCompanyID where  Base_FactoryCompany.InFactoryCompanyID = @InFactoryCompanyID  and (Base_FactoryCompanyDtl.Dr=0 or Base_FactoryCompanyDtl.Dr is null)";

		/// <summary>
		/// 按主表内码删除
		/// </summary>
		public const string DELETE_BY_INBillID="update Base_FactoryCompanyDtl  set Dr=1   from Base_FactoryCompanyDtl inner join Base_FactoryCompany on Base_FactoryCompanyDtl.InFactoryCompanyID = Base_FactoryCompany.InFactoryCompanyID where  Base_FactoryCompany.InFactoryCompanyID = @InFactoryCompanyID";

        /// <summary>
        /// 非数据库字段，给界面绑定用
        /// </summary>
        public Base_FactoryCompany Base_FactoryCompany
        {
            set { _Base_FactoryCompany = value; }
            get { return _Base_FactoryCompany; }
        }
        /// <summary>
        /// This field stays null until a caller assigns the parent through the property.
        /// </summary>
        private Base_FactoryCompany _Base_FactoryCompany = null; 
		#endregion

		#region 构造方法

		/// <summary>
		/// 构造函数
		/// </summary>
		public Base_FactoryCompanyDtl()
		{
		    // RelParam and Foreignkey both name InFactoryCompanyID, so the parent's internal ID
		    // selects the rows, while SysNo identifies each detail row.
		    DORelation = new DataObjectRelation
		                     {
		                         TableName = TABLENAME,
		                         BillID = BillID,
		                         RelParam = "InFactoryCompanyID",
		                         PrimaryKey = PRIMARYKEY,
		                         Foreignkey = "InFactoryCompanyID",
		                         Delete_By_RelSql = DELETE_BY_INBillID,
		                         LoadData_By_RelSql = SELECT_BY_INBillID
		                     };
		}

		#endregion


	}
}
