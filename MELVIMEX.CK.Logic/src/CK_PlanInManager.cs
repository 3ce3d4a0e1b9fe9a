/*
 * Coordinates a planned-inbound bill of two linked levels: a header and its detail lines. The
 * constructor builds both objects and links them in both directions by table name. The instance
 * methods pass each action to the header or detail object and turn positive affected-row counts
 * into true. SaveBill and DeleteCurrentBill take no ID, so they depend on what the header object
 * holds after a load, new or copy. Static and query methods call stored procedures through the
 * data access factory instead.
 */
using System.Data;

using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using System.Collections;

namespace MELVIMEX.CK.Logic
{
    /// <summary>
    /// 计划入库的管理类
    /// </summary>
    public class CK_PlanInManager
    {
        /// <summary>
        /// 计划入库单
        /// </summary>
        public CK_PlanIn CK_PlanIn
        {
            get { return _CK_PlanIn; }
        }

        /// <summary>
        /// 计划入库单明细
        /// </summary>
        public CK_PlanInDtl CK_PlanInDtl
        {
            get { return _CK_PlanInDtl; }
        }

        /// <summary>
        /// 计划入库单
        /// </summary>
        private CK_PlanIn _CK_PlanIn = null;

        /// <summary>
        /// 计划入库单明细
        /// </summary>
        private CK_PlanInDtl _CK_PlanInDtl = null;

        #region 入库单的方法

        /// <summary>
        /// 建立计划入库的关系
        /// </summary>
        public CK_PlanInManager()
        {
            // Both objects belong to this manager alone and are the same instances the properties
            // return.
            _CK_PlanIn = new CK_PlanIn();
            _CK_PlanInDtl = new CK_PlanInDtl();
            // The header lists the detail as its lower level and the detail names the header as
            // its higher level, each keyed by the other's table name.
            _CK_PlanIn.LowerLever.Add(CK_PlanInDtl.TABLENAME, _CK_PlanInDtl);
            _CK_PlanInDtl.HigherUp.Add(CK_PlanIn.TABLENAME, _CK_PlanIn);
        }

        /// <summary>
        /// 根据计划入库ID，把计划入库单及它的明细装载到dataset中
        /// </summary>
        /// <param name="inObjectIDValue">计划入库单表的主键ID</param>
        /// <param name="dsSource">计划入库单存放的dataset</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            // Only the header object receives the ID and data set here.
            this._CK_PlanIn.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 删除单据,通过主键ID
        /// </summary>
        /// <param name="inObjectIDValue">单据表主键ID</param>
        public void DeleteBill(int inObjectIDValue)
        {
            // The count from the header object is dropped, so the caller gets no sign of whether
            // anything matched.
            this._CK_PlanIn.DeleteByInObjectID(inObjectIDValue);
        }


        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="inObjectIDValue">删除的单据主键数组</param>
        public void DeleteBill(int[] inObjectIDValue)
        {
            this._CK_PlanIn.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除当前单据
        /// </summary>
        /// <returns></returns>
        public bool DeleteCurrentBill()
        {
            // With no ID passed, the header object uses its own state; zero affected rows gives
            // false.
            return this._CK_PlanIn.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills">主键id数组</param>
        /// <returns>成功，返回true，否则返回false</returns>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // A new header object is used because the method is static, so the links made in the
            // constructor are absent.
            CK_PlanIn ckPlanIn = new CK_PlanIn();

            // Counts are summed over the list, so one matching ID among several is enough for
            // true.
            int count = ckPlanIn.DeleteByInObjectID(deleteBills);
            return count > 0;
        }

        /// <summary>
        /// 新建计划入库单
        /// </summary>
        /// <param name="dsCK_PlanIn">装载计划入库的dataset</param>
        /// <returns>成功返回true，否则返回false</returns>
        public bool NewBill(DataSet dsCK_PlanIn)
        {
            // Creation is done by the header object on the tables in the given data set.
            return _CK_PlanIn.NewBill(dsCK_PlanIn);
        }


        /// <summary>
        /// 复制生成新单
        /// </summary>
        /// <param name="dsCK_PlanIn">单据数据集</param>
        /// <returns>操作成功，返回true，否则返回false</returns>
        public bool CopyBill(DataSet dsCK_PlanIn)
        {
            return _CK_PlanIn.CopyBill(dsCK_PlanIn);
        }

        /// <summary>
        /// 保存计划入库单和计划入库单明细
        /// </summary>
        /// <returns>成功放返回true，否则返回false</returns>
        public bool SaveBill()
        {
            // A positive count from the header object's save gives true; zero gives false.
            return _CK_PlanIn.SaveBill() > 0;
        }

        /// <summary>
        /// 获取单据列表
        /// </summary>
        /// <param name="addedCon">附加条件,(直接填写整个sql语句即可，即：“ where ...”）</param>
        public System.Data.DataTable LoadDataScalarSet(string addedCon)
        {

            // The current user's ID is passed together with the caller's condition text.
            return this._CK_PlanIn.LoadDataScalarSet(UserInfo.InUserID, addedCon);

        }
        #endregion

        #region 入库单明细表的方法

        /// <summary>
        /// 往计划入库单明细中添加记录
        /// </summary>
        /// <param name="drAdd">入要添加的明细数据行</param>
        /// <returns>操作成功，返回true，否则返回false</returns>
        public bool AddCK_PlanInDtl(System.Data.DataRow drAdd)
        {
            // Detail rows go directly to the detail object; true only when at least one row was
            // affected.
            return this._CK_PlanInDtl.Add(drAdd) > 0;
        }

        /// <summary>
        /// 修改计划入库单明细的记录
        /// </summary>
        /// <param name="drModify">入要修改的明细数据行</param>
        /// <returns>操作成功，返回true，否则返回false</returns>
        public bool ModifyCK_PlanInDtl(System.Data.DataRow drModify)
        {
            // Same pattern as adding: a count of zero from the detail object gives false.
            return this._CK_PlanInDtl.Modify(drModify) > 0;
        }

        /// <summary>
        /// 删除计划入库单明细的记录
        /// </summary>
        /// <param name="drDelete">要删除的明细数据行</param>
        /// <returns>操作成功，返回true，否则返回false</returns>
        public bool DeleteCK_PlanInDtl(System.Data.DataRow[] drDelete)
        {
            // All rows in the array are handed over in one call, and any affected row gives true.
            return this._CK_PlanInDtl.Delete(drDelete) > 0;
        }

        #endregion
        #region 静态方法
        /// <summary>
        /// 查询单据
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>返回查询到单据的DataTable</returns>
        public static DataTable LoadData(string condition)
        {
            IDataAccess DA = DALFactory.GetDataAccess();//取得数据访问
            // Positional parameters: company ID, user ID, condition, then a fourth value whose
            // place the other overload fills with inCrossCompanyID.
            return DA.GetDataTableByProc("pro_CK_PlanIn", new object[] { 
                    UserInfo.InCompanyID,//当前账号的公司ID
                    UserInfo.InUserID,//当前用户ID
                    condition,//查询条件
                    ""//是否启用审批
                });
        }




        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            //dsList为空时，什么也不需要做
            if (dsList == null)
            {
                return;
            }
            IDataAccess DA = DALFactory.GetDataAccess();//取得数据访问
            // The rows land in dsList's first table, found by its name, so dsList must already
            // contain at least one table.
            DA.LoadDataTableByProc("pro_CK_PlanIn", dsList, dsList.Tables[0].TableName,
             new object[] { 
                    UserInfo.InCompanyID,//当前账号的公司ID
                    UserInfo.InUserID,//当前用户ID
                    condition,//查询条件
                    inCrossCompanyID
                });
        }

        /// <summary>
        /// 获取计划入库单独的未完成数据
        /// </summary>
        /// <param name="inPlanInID"></param>
        /// <returns></returns>
        public DataTable GetNoBillPlanIn(int inPlanInID)
        {
           IDataAccess DataAccess = DALFactory.GetDataAccess();
            // The plan ID is the only parameter; the procedure decides which detail lines are
            // unfinished.
            return DataAccess.GetDataTableByProc("[proc_CK_PlanInDtl_NoFinish]", new object[] { inPlanInID});
        }

        /// <summary>
        /// 获取计划入库单主表的未完成数据
        /// </summary>
        /// <param name="filter">过滤条件</param>
        /// <returns></returns>
        public DataTable GetNoPlanInTip(string filter)
        {
            // The filter goes unchanged to the header object, which runs the query.
            return _CK_PlanIn.GetNoPlanInTip(filter);      
        }


        #endregion
    }
}
