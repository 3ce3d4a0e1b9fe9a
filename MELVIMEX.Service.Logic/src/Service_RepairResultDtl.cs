/*
 * Describes the repair result detail table to the shared data layer. Each row is keyed by SysNo
 * and linked to its header through InRepairResultID. The load query returns the non-deleted detail
 * rows of one header together with the unit name and goods name and code from left joins. The
 * delete query marks all detail rows of one header with Dr=1. The header's SaveBill assigns SysNo
 * and the foreign key to new rows.
 */
namespace MELVIMEX.Service.Logic
{
    using MELVIMEX.DataBaseAccess;
    using MELVIMEX.ListData;
    using MELVIMEX.SolveZa;
    using MELVIMEX.SystemSet.Logic;

    /// <summary>
    /// Summary description for Service_RepairResultDtl.
    /// </summary>
    public class Service_RepairResultDtl: DataObject
    {
        #region 表名
        /// <summary>
        /// 表名
        /// </summary>
        public const string TABLENAME  = "Service_RepairResultDtl";
        #endregion

        #region 主键
        /// <summary>
        /// 主键
        /// </summary>
        public const string PRIMARYKEY = "SysNo";
        #endregion

        #region 外键
        /// <summary>
        /// 外键
        /// </summary>
        public const string FOREIGNKEY = "InRepairResultID";
        #endregion

        #region 外键字段
        /// <summary>
        /// 外键字段
        /// </summary>
        public const string INBillID = "InRepairResultID";
        #endregion

        #region 外键关联主数据单据号
        /// <summary>
        /// 外键关联主数据单据号
        /// </summary>
        public const string BillID = "RepairResultID";
        #endregion

        #region 根据外键取子对象的SQL语句
        /// <summary>
        /// 根据外键取子对象的SQL语句
        /// </summary>
        public const string SELECT_BY_INBillID = "select Service_RepairResultDtl.SysNo,Service_RepairResultDtl.InRepairResultID,Service_RepairResultDtl.InGoodsID,Service_RepairResultDtl.BarCodeValue,Service_RepairResultDtl.InUnitID,Base_Unit.UnitName,Base_Goods.GoodsName,Base_Goods.GoodsID from Service_RepairResultDtl  inner join Service_RepairResult on Service_RepairResultDtl.InRepairResultID = Service_RepairResult.InRepairResultID left join Base_Unit on Base_Unit.inUnitID=Service_RepairResultDtl.inUnitID  left join Base_Goods on Base_Goods.inGoodsID=Service_RepairResultDtl.inGoodsID where  Service_RepairResult.InRepairResultID = @InRepairResultID  and (Service_RepairResultDtl.Dr=0 or Service_RepairResultDtl.Dr is null)";
        #endregion		

        #region 根据外键删除子对象的SQL语句
        /// <summary>
        /// 根据外键删除子对象的SQL语句
        /// </summary>
        public const string DELETE_BY_INBillID = "update Service_RepairResultDtl  set Dr=1   from Service_RepairResultDtl inner join Service_RepairResult on Service_RepairResultDtl.InRepairResultID = Service_RepairResult.InRepairResultID where  Service_RepairResult.InRepairResultID = @InRepairResultID";
        #endregion

        #region 所属主单据
        /// <summary>
        /// 所属主单据
        /// </summary>
        public Service_RepairResult Service_RepairResult
        {
            get { return this._Service_RepairResult; }	
            set { this._Service_RepairResult = value;}	
        }
        /// <summary>
        /// Holds the owning header; this class never sets it itself.
        /// </summary>
        private	Service_RepairResult	_Service_RepairResult = null;
        #endregion


        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Service_RepairResultDtl()
        {
            // 从表部分
            DataObjectRelation DORelation;
            // Foreignkey is set here but not on the header relation, because it tells the base
            // class which column links a detail row to its header. RelParam matches the
            // @InRepairResultID placeholder in both statements.
            DORelation	=	new DataObjectRelation();	
            DORelation.TableName			= TABLENAME;			//表名
            DORelation.BillID		= BillID;			//外键关联主数据单据号
            DORelation.RelParam				= "InRepairResultID";		//相关参数
            DORelation.PrimaryKey			= PRIMARYKEY;			//主键		
            DORelation.Foreignkey			= "InRepairResultID";		//从数据表外键		
            DORelation.Delete_By_RelSql	= DELETE_BY_INBillID;			//删除从表语句		
            DORelation.LoadData_By_RelSql = SELECT_BY_INBillID; 			//取数据SQL
            this.DORelation = DORelation;
        }
        #endregion
    }
}
