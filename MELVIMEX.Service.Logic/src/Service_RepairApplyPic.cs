/*
 * Describes the repair application's picture table to the shared data layer. Each row is keyed by
 * SysNo and points to its header through InRepairApplyID. The load query returns only the pictures
 * of one header whose Dr is 0 or null, and the delete query marks all pictures of one header with
 * Dr=1 instead of removing them.
 */
namespace MELVIMEX.Service.Logic
{
    using MELVIMEX.DataBaseAccess;
    using MELVIMEX.ListData;
    using MELVIMEX.SolveZa;
    using MELVIMEX.SystemSet.Logic;

    /// <summary>
    /// Summary description for Service_RepairApplyPic.
    /// </summary>
    public class Service_RepairApplyPic: DataObject
    {
        #region 表名
        /// <summary>
        /// 表名
        /// </summary>
        public const string TABLENAME  = "Service_RepairApplyPic";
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
        public const string FOREIGNKEY = "InRepairApplyID";
        #endregion

        #region 外键字段
        /// <summary>
        /// 外键字段
        /// </summary>
        public const string INBillID = "InRepairApplyID";
        #endregion

        #region 外键关联主数据单据号
        /// <summary>
        /// 外键关联主数据单据号
        /// </summary>
        public const string BillID = "RepairApplyID";
        #endregion

        #region 根据外键取子对象的SQL语句
        /// <summary>
        /// 根据外键取子对象的SQL语句
        /// </summary>
        public const string SELECT_BY_INBillID = "select Service_RepairApplyPic.* from Service_RepairApplyPic  inner join Service_RepairApply on Service_RepairApplyPic.InRepairApplyID = Service_RepairApply.InRepairApplyID where  Service_RepairApply.InRepairApplyID = @InRepairApplyID  and (Service_RepairApplyPic.Dr=0 or Service_RepairApplyPic.Dr is null)";
        #endregion		

        #region 根据外键删除子对象的SQL语句
        /// <summary>
        /// 根据外键删除子对象的SQL语句
        /// </summary>
        public const string DELETE_BY_INBillID = "update Service_RepairApplyPic  set Dr=1   from Service_RepairApplyPic inner join Service_RepairApply on Service_RepairApplyPic.InRepairApplyID = Service_RepairApply.InRepairApplyID where  Service_RepairApply.InRepairApplyID = @InRepairApplyID";
        #endregion

        #region 所属主单据
        /// <summary>
        /// 所属主单据
        /// </summary>
        public Service_RepairApply Service_RepairApply
        {
            get { return this._Service_RepairApply; }	
            set { this._Service_RepairApply = value;}	
        }
        /// <summary>
        /// Holds the owning header; nothing in this class sets it.
        /// </summary>
        private	Service_RepairApply	_Service_RepairApply = null;
        #endregion


        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Service_RepairApplyPic()
        {
            // 从表部分
            DataObjectRelation DORelation;
            // Unlike the header relation, this one also sets Foreignkey, which tells the base
            // class which column ties each picture to its header. SysNo is not generated here; the
            // header's SaveBill assigns it to new rows that still have 0.
            DORelation	=	new DataObjectRelation();	
            DORelation.TableName			= TABLENAME;			//表名
            DORelation.BillID		= BillID;			//外键关联主数据单据号
            DORelation.RelParam				= "InRepairApplyID";		//相关参数
            DORelation.PrimaryKey			= PRIMARYKEY;			//主键		
            DORelation.Foreignkey			= "InRepairApplyID";		//从数据表外键		
            DORelation.Delete_By_RelSql	= DELETE_BY_INBillID;			//删除从表语句		
            DORelation.LoadData_By_RelSql = SELECT_BY_INBillID; 			//取数据SQL
            this.DORelation = DORelation;
        }
        #endregion
    }
}
