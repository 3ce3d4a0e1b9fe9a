/*
 * Wraps a Code_DefRule header object and its Code_DefRuleDtl detail object behind one facade for
 * the UI. The constructor links the two objects in both directions. Bill-level calls (load, new,
 * save, delete) go to the header object, and entry-level calls go to the detail object. Several
 * lookups query the data access layer directly. The instance methods share the same two objects,
 * so a bill should be loaded or created before saving, editing entries or deleting the current
 * bill. Boolean results are true only when the underlying call reports a count above zero.
 */
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using System.Collections;
namespace MELVIMEX.BarCodeManager.Logic
{
    public class Code_DefRuleManager
    {
        /// <summary>
        /// Header object created in the constructor and used by every instance bill method; it is
        /// never replaced, so one manager holds one bill at a time.
        /// </summary>
        private Code_DefRule _Code_DefRule = null;
        /// <summary>
        /// 主表
        /// </summary>
        public Code_DefRule Code_DefRule
        {
            get { return _Code_DefRule; }
        }
        private Code_DefRuleDtl _Code_DefRuleDtl = null; 
        /// <summary>
        /// 子表
        /// </summary>
        public Code_DefRuleDtl Code_DefRuleDtl
        {
            get { return _Code_DefRuleDtl; }
        }
        /// <summary>
        /// new 构造
        /// </summary>
        public Code_DefRuleManager()
        {
            _Code_DefRule = new Code_DefRule();
            _Code_DefRuleDtl = new Code_DefRuleDtl();
            // Each object is stored in the other's collection under a string key: the header
            // reaches its detail through LowerLever["Code_DefRuleDtl"], and the detail reaches its
            // header through HigherUp["Code_DefRule"].
            _Code_DefRule.LowerLever.Add("Code_DefRuleDtl", _Code_DefRuleDtl);
            _Code_DefRuleDtl.HigherUp.Add("Code_DefRule", _Code_DefRule);
        }
        #region 单据方法
        /// <summary>
        /// 装入单据，通过预留INBillID话本号调用
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        /// <param name="dsSource"></param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            // Fills dsSource with the bill whose reserved ID is inObjectIDValue; which tables end
            // up in dsSource is decided by the header object.
            _Code_DefRule.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        /// <summary>
        /// 按单据预留 话本号删除单据 通过预留INBillID话本号调用
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public void DeleteBill(int inObjectIDValue)
        {
            _Code_DefRule.DeleteByInObjectID(inObjectIDValue);
        }
        /// <summary>
        /// 按单据预留 话本号删除单据 通过主表预留INBillID话本号调用
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _Code_DefRule.DeleteByInObjectID(inObjectIDValue);
        }
        /// <summary>
        /// 按单据预留 话本号删除当前单据 通过主表当前单据调用
        /// </summary>
        public bool DeleteCurrentBill()
        {
            // Deletes the bill held in the header's current record; a zero count from the header
            // becomes false.
            return (_Code_DefRule.DeleteByInObjectID() > 0);
        }
        /// <summary>
        /// 按单据预留 话本号删除单据 通过主表预留INBillID的集合调用
        /// </summary>
        /// <param name="deleteBills"></param>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // This static overload works on a fresh Code_DefRule with no linked detail object, so
            // it does not touch any manager's loaded bill.
            Code_DefRule _manager = new Code_DefRule();
            int num = _manager.DeleteByInObjectID(deleteBills);
            return (num > 0);
        }
        /// <summary>
        /// 新建单据通过主表传入的dataset 当前表完成增加操作预表的操作和清理表操作
        /// </summary>
        /// <param name="dsCode_DefRule"></param>
        /// <returns></returns>
        public bool NewBill(DataSet dsCode_DefRule)
        {
            return _Code_DefRule.NewBill(dsCode_DefRule);
        }
        public bool SaveBill()
        {
            // The header's saved count is turned into a flag, so a save reporting 0 returns false
            // even without an exception.
            return (_Code_DefRule.SaveBill() > 0);
        }
        /// <summary>
        /// 装入单个表的记录集，判断条件addedCon 添加 and (判断条件),不加上“AND”在“and 加空格” 
        /// </summary>
        /// <returns></returns>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // The current user's ID from UserInfo is passed along with addedCon, which goes into
            // the header's query as extra text and so must begin with "and ".
            return _Code_DefRule.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }
        #endregion

        #region 分录增，删，改
        /// <summary>
        /// 增加条码分录
        /// </summary>
        /// <returns></returns>
        public bool AddCode_DefRuleDtl(DataRow drAdd)
        {
            // Each entry call goes to the detail object and converts its count to a bool, so a
            // count of zero gives false.
            return (_Code_DefRuleDtl.Add(drAdd) > 0);
        }
        /// <summary>
        /// 修改条码分录
        /// </summary>
        /// <returns></returns>
        public bool ModifyCode_DefRuleDtl(DataRow drModify)
        {
            return (_Code_DefRuleDtl.Modify(drModify) > 0);
        }

        /// <summary>
        /// 删除条码分录
        /// </summary>
        /// <returns></returns>
        public bool DeleteCode_DefRuleDtl(DataRow[] drDelete)
        {
            return (_Code_DefRuleDtl.Delete(drDelete) > 0);
        }
        #endregion

        #region 单表方法
        /// <summary>
        /// 单表查询方法 考虑到业务中多表或中间表查询
        /// </summary>
        /// <returns></returns>
        public static DataTable LoadData(string condition)
        {
            IDataAccess di = DALFactory.GetDataAccess();
            // Runs stored procedure pro_Code_DefRule with the current user ID, the caller's
            // condition text and an empty last argument.
            return di.GetDataTableByProc("pro_Code_DefRule", UserInfo.InUserID, condition, "");
        }
        public static void LoadData(string condition, DataSet dsList)
        {
            IDataAccess di = DALFactory.GetDataAccess();
            // Fills the table at index 0 of dsList, using that table's name as the target, so
            // dsList must already contain at least one table or the index throws.
            di.LoadDataTableByProc("pro_Code_DefRule", dsList, dsList.Tables[0].TableName, UserInfo.InUserID, condition, "");
        }
        /// <summary>
        /// 查看定义规则中是否全清零
        /// </summary>
        /// <param name="inDefRuleID"></param>
        /// <returns></returns>
        public object IsAgreeCode_DefRule(int inDefRuleID)
        {
            // Returns the header's raw result as object; callers must convert it themselves.
            return _Code_DefRule.IsAgreeCode_DefRule(inDefRuleID);
        }
        /// <summary>
        ///  在进入到打印界面时给打印标签赋值编码规格名称
        /// </summary>
        /// <param name="inDefRuleID">规则ID</param>
        /// <returns></returns>
        public string GetDefRuleNameByID(int inDefRuleID)
        {
            return _Code_DefRule.GetDefRuleNameByID(inDefRuleID);
        }
       
        
        public DataTable GetAllBill()
        {
            return _Code_DefRule.GetAllBill();
        }
        public DataTable GetCode_DefRule()
        {
            IDataAccess di1 = DALFactory.GetDataAccess();
           // Reads every row of Code_DefRule, but returns only the InDefRuleID and DefRuleName
           // columns.
           return di1.GetDataTableBySQL("Select InDefRuleID,DefRuleName from Code_DefRule");
        }
        /// <summary>
        /// 根据编码规则ID获取信息
        /// </summary>
        /// <param name="inDefRuleID"></param>
        /// <returns></returns>
        public DataTable GetItemColumns(int inDefRuleID)
        {
            return _Code_DefRuleDtl.GetItemColumns(inDefRuleID);
        }
        /// <summary>
        /// 通过申请ID获取编码规则信息
        /// </summary>
        /// <param name="inApplyBarCodeID">申请条码ID</param>
        /// <returns></returns>
        public DataTable GetItemColumnsWithInApplyID(int inApplyBarCodeID)
        {
            return _Code_DefRuleDtl.GetItemColumnsWithInApplyID(inApplyBarCodeID);
        }
        /// <summary>
        /// 获取剩余的编码数量通过申请条码ID
        /// </summary>
        /// <param name="inApplyBarCodeID"></param>
        /// <returns></returns>
        public object GetLaseEndCode(int inApplyBarCodeID)
        {
            // Returns the detail object's raw result as object, unconverted.
            return _Code_DefRuleDtl.GetLaseEndCode(inApplyBarCodeID);
        }
        /// <summary>
        /// 根据编码规则ID在编码规则中查看是否存在
        /// </summary>
        /// <param name="defRuleID">整编码规则ID</param>
        /// <returns>存在 ，不存在 </returns>
        public int IsExistinDefRuleID(string defRuleID)
        {
            // The argument is the string rule code, not the integer InDefRuleID used by the other
            // lookups.
            return _Code_DefRule.IsExistinDefRuleID(defRuleID);
        }
        /// <summary>
        /// 获取固定资产卡片规则
        /// </summary>
        /// <returns></returns>
        public DataTable GetFA_AssetDefRule()
        {
            IDataAccess di = DALFactory.GetDataAccess();
            // Returns all columns and all rows of the view V_FA_AssetDefRule, with no condition.
            string sql = "Select * from  V_FA_AssetDefRule";
            return di.GetDataTableBySQL(sql);
        }
        /// <summary>
        /// 删除某条分录根据SysNo
        /// </summary>
        /// <param name="sysNo"></param>
        /// <returns></returns>
        public int DeleteSingelCode_DefRuleDtl(int sysNo)
        {
            return _Code_DefRuleDtl.DeleteSingelCode_DefRuleDtl(sysNo);
        }
        /// <summary>
        /// 条码导出时更新当前数据流水
        /// </summary>
        /// <param name="amount">条码导出数量</param>
        /// <param name="inApplyBarCodeID">申请条码ID</param>
        /// <returns></returns>
        public int UpdateCurrrentSeril(int amount, int inApplyBarCodeID)
        {
            return _Code_DefRuleDtl.UpdateCurrrentSeril(amount, inApplyBarCodeID);
        }
        /// <summary>
        /// 插入一条编码数据
        /// </summary>
        /// <param name="defRuleID"></param>
        /// <param name="defRuleName"></param>
        /// <returns></returns>
        public int InsertDefRuleID(string defRuleID, string defRuleName)
        {
            // Returns the header's count for the inserted code and name unchanged, not as a bool.
            return _Code_DefRule.InsertDefRuleID(defRuleID,defRuleName);
        }
        #endregion
    }
}
