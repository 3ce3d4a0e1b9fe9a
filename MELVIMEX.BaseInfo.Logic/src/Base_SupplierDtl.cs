/*
 * Binds the Base_SupplierDtl contact table to the DataObject base as detail rows of a supplier,
 * keyed by SysNo and linked through InSupplierID. The registered load statement joins to
 * Base_Supplier and keeps only rows whose Dr is 0 or NULL. The registered delete statement sets Dr
 * to 1 on all of one supplier's detail rows. GetSupplierDtlInfo runs a separate query for a fixed
 * set of contact columns.
 */
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using System.Data;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.BaseInfo.Logic
{
    /// <summary>
    /// Base_SupplierDtl 的摘要说明。
    /// </summary>
    public class Base_SupplierDtl : DataObject
    {
        #region 静态变量设置
        /// <summary>
        /// Name of the database table and of the DataTable used by the base class.
        /// </summary>
        public const string TABLENAME = "Base_SupplierDtl";
        /// <summary>
        /// 主键字段名
        /// </summary>
        public const string PRIMARYKEY = "SysNo";
        /// <summary>
        /// 外键字段名
        /// </summary>
        public const string FOREIGNKEY = "InSupplierID";
        /// <summary>
        /// 内码字段名
        /// </summary>
        public const string INBillID = "InSupplierID";
        /// <summary>
        /// 单据字段名
        /// </summary>
        public const string BillID = "SupplierID";
        /// <summary>
        /// 根据内码查询
        /// </summary>
        public const string SELECT_BY_INBillID = "select Base_SupplierDtl.* from Base_SupplierDtl  inner join Base_Supplier on Base_SupplierDtl.InSupplierID = Base_Supplier.InSupplierID where  Base_Supplier.InSupplierID = @InSupplierID  and (Base_SupplierDtl.Dr=0 or Base_SupplierDtl.Dr is null)";

        /// <summary>
        /// 根据内码删除
        /// </summary>
        public const string DELETE_BY_INBillID = "update Base_SupplierDtl  set Dr=1   from Base_SupplierDtl inner join Base_Supplier on Base_SupplierDtl.InSupplierID = Base_Supplier.InSupplierID where  Base_Supplier.InSupplierID = @InSupplierID";
        #endregion

        #region 字段变量设置
        /// <summary>
        /// Link to a parent object; it starts null and is set only by callers, since nothing here
        /// assigns it.
        /// </summary>
        public Base_Supplier Base_Supplier
        {
            get { return _Base_Supplier; }
            set { _Base_Supplier = value; }
        }
        private Base_Supplier _Base_Supplier = null;
        #endregion

        /// <summary>
        /// Base_SupplierDtl 的构造函数。
        /// </summary>
        public Base_SupplierDtl()
        {
            // BillID and RelParam use the supplier's columns, so loading and deleting are driven
            // by the parent's internal id rather than by SysNo.
            DataObjectRelation dataRelation = new DataObjectRelation();
            dataRelation.TableName = TABLENAME;
            dataRelation.BillID = BillID;
            dataRelation.RelParam = INBillID;
            dataRelation.PrimaryKey = PRIMARYKEY;
            // InSupplierID is the column that joins each contact row to its supplier.
            dataRelation.Foreignkey = FOREIGNKEY;
            dataRelation.Delete_By_RelSql = DELETE_BY_INBillID;
            dataRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
            base.DORelation = dataRelation;
        }


        /// <summary>
        /// 根据供应商内码获取联系人信息
        /// </summary>
        /// <param name="inSupplierID"></param>
        /// <returns></returns>
        public DataTable GetSupplierDtlInfo(int inSupplierID)
        {
            // Returns only the listed contact columns, with the id formatted into the SQL text.
            // The inner join keeps only rows whose supplier exists. Unlike SELECT_BY_INBillID,
            // this query applies no Dr condition.
            string strSql = string.Format(@"SELECT  Base_SupplierDtl.Contacter, Base_SupplierDtl.Job,Base_SupplierDtl.Phone, Base_SupplierDtl.Mobile,        Base_SupplierDtl.Email, Base_SupplierDtl.MSN, Base_SupplierDtl.Skype, Base_SupplierDtl.QQ,       Base_SupplierDtl.Fax, Base_SupplierDtl.Sex FROM   Base_SupplierDtl INNER JOIN        Base_Supplier ON Base_SupplierDtl.InSupplierID = Base_Supplier.InSupplierID  where Base_SupplierDtl.InSupplierID={0}", inSupplierID);

            // Runs through the data access held by the base object rather than through DALFactory.
            return base.DataAccess.GetDataTableBySQL(strSql);
        }

    }
}
