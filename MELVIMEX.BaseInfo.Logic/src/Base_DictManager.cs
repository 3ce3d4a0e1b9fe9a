/*
 * Wraps a classification header object and its detail object in bill-level operations: load,
 * create, save and delete a bill, run list queries, and edit detail rows. The constructor builds
 * one header and one detail instance and links them in both directions. Every instance method then
 * acts on that linked pair and on the bill state it holds. The static methods need no such state:
 * the ArrayList delete builds its own header instance, and the LoadData overloads call the
 * pro_Base_Dict procedure directly with the current user's ID.
 */
using System.Collections;
using MELVIMEX.SolveZa;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.BaseInfo.Logic
{
    /// <summary>
    /// 分类上游逻辑处理类
    /// </summary>
    public class Base_DictManager
    {
        #region 实例化数据层类
        /// <summary>
        /// Header object that every instance bill method delegates to; it is set only in the
        /// constructor.
        /// </summary>
        private Base_Dict _Base_Dict = null;
        /// <summary>
        /// Detail object behind the detail-row add, modify and delete methods and GetCommonType.
        /// </summary>
        private Base_DictDtl _Base_DictDtl = null;

        public Base_Dict Base_Dict
        {
            get
            {
                return _Base_Dict;
            }
        }
        public Base_DictDtl Base_DictDtl
        {
            get
            {
                return _Base_DictDtl;
            }
        }        
        #endregion

        public Base_DictManager()
        {
            _Base_Dict = new Base_Dict();
            _Base_DictDtl = new Base_DictDtl();

            // Registers the detail in the header's LowerLever collection under its class name, and
            // the header in the detail's HigherUp collection, so each can reach the other by key.
            _Base_Dict.LowerLever.Add("Base_DictDtl", _Base_DictDtl);

            _Base_DictDtl.HigherUp.Add("Base_Dict", _Base_Dict);
        }

        #region
        /// <summary>
        /// 加载分类上游业务单据数据集
        /// </summary>
        /// <param name="inObjectIDValue">分类上游业务单据内码</param>
        /// <param name="dsSource">加载的数据集对象</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {

            _Base_Dict.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 删除分类上游业务单据
        /// </summary>
        /// <param name="inObjectIDValue">单据内码</param>
        public void DeleteBill(int inObjectIDValue)
        {
            _Base_Dict.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除分类上游业务单据
        /// </summary>
        /// <param name="inObjectIDValue">单据内码集合</param>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _Base_Dict.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除当前单据
        /// </summary>
        /// <returns>成功与否</returns>
        public bool DeleteCurrentBill()
        {
            // Deletes the bill the header instance currently holds, not one chosen by an ID
            // argument; a returned count above zero is reported as success.
            return _Base_Dict.DeleteByInObjectID() > 0;           
        }

        /// <summary>
        /// 删除多条单据
        /// </summary>
        /// <param name="deleteBills">单据主键</param>
        /// <returns></returns>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // A fresh header instance is used, so this static overload needs no manager and leaves
            // any loaded bill untouched.
            Base_Dict objDecut = new Base_Dict();

            int ret = objDecut.DeleteByInObjectID(deleteBills);
            return ret > 0;
        }

        /// <summary>
        /// 新增分类上游业务单据
        /// </summary>
        /// <param name="dsBase_Dict">分类上游数据集</param>
        /// <returns>成功与否</returns>
        public bool NewBill(DataSet dsBase_Dict)
        {
            return _Base_Dict.NewBill(dsBase_Dict);
        }
        /// <summary>
        /// 保存业务单据
        /// </summary>
        /// <returns>成功与否</returns>
        public bool SaveBill()
        {
            // SaveBill returns a count; only a value above zero gives true, so zero and negative
            // results both give false.
            return _Base_Dict.SaveBill() > 0;
        }

        /// <summary>
        /// 加载带有查询条件、排序方式和查询列的标量值
        /// </summary>
        /// <param name="addedCon">附加条件</param>
        /// <returns>数据集</returns>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // The current user's ID from UserInfo is passed along with the extra condition.
            return _Base_Dict.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="condition">过滤条件</param>
        /// <returns>数据对象</returns>
        public static DataTable LoadData(string condition)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Procedure arguments by position: current user ID, the filter condition, and an empty
            // string third.
            object[] values = new object[3];
            values[0] = UserInfo.InUserID;
            values[1] = condition;
            values[2] = "";
            return dataAccess.GetDataTableByProc("pro_Base_Dict", values);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="condition">过滤条件</param>
        /// <param name="dsList">数据集</param>
        public static void LoadData(string condition, DataSet dsList)
        {
            // A null data set is ignored, with nothing loaded and no exception.
            if (dsList == null)
            {
                return;
            }
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            object[] values = new object[3];
            values[0] = UserInfo.InUserID;
            values[1] = condition;
            values[2] = "";
            // Rows load into the data set's first table, addressed by its name, so dsList must
            // hold at least one table or Tables[0] throws.
            dataAccess.LoadDataTableByProc("pro_Base_Dict", dsList, dsList.Tables[0].TableName, values);
        }
        #endregion
                        
        #region 分类下游操作

        /// <summary>
        /// 添加分类下游记录
        /// </summary>
        /// <param name="drAdd">要添加的数据</param>
        /// <returns></returns>
        public bool AddBase_DictDtl(DataRow drAdd)
        {
            // Add, Modify and Delete return counts; each of these wrappers turns a count above
            // zero into true.
            return _Base_DictDtl.Add(drAdd) > 0;
        }

        /// <summary>
        /// 修改分类下游记录
        /// </summary>
        /// <param name="drModify">要修改的数据</param>
        /// <returns></returns>
        public bool ModifyBase_DictDtl(DataRow drModify)
        {
            return _Base_DictDtl.Modify(drModify) > 0;
        }

        /// <summary>
        /// 删除分类下游记录
        /// </summary>
        /// <param name="drDelete">要删除的数据</param>
        /// <returns></returns>
        public bool DeleteBase_DictDtl(DataRow[] drDelete)
        {
            return _Base_DictDtl.Delete(drDelete) > 0;
        }
        #endregion

        #region 从分类字典里面取得该公共类型的返回dataTable
        public DataTable GetCommonType(int inDictID)
        {
            return _Base_DictDtl.GetCommonType(inDictID);
        }
        #endregion
    }
}
