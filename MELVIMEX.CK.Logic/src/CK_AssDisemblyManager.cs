/*
 * Wraps the assembly/disassembly bill data objects behind one service. The constructor creates a
 * header object, a detail object and two serial-number objects, and links them into a tree through
 * their LowerLever and HigherUp collections. Instance methods delegate to these shared objects, so
 * loading, row edits and saving all act on the same linked set held by one manager. Static methods
 * and several queries skip the objects and go straight to the data access layer from DALFactory,
 * reading the current company and user from UserInfo. Wrappers that return bool turn an
 * affected-row count into success only when it is above zero.
 */
using System;
using System.Data;
using System.Collections;

using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CK.Logic
{
    /// <summary>
    /// 拆分组装单管理服务类
    /// </summary>
    public class CK_AssDisemblyManager
    {
        /// <summary>
        /// Each manager instance owns exactly one of each data object, and every instance method
        /// below works through these same four references.
        /// </summary>
        private CK_AssDisembly _CK_AssDisembly = null;
        private CK_AssDisemblyDtl _CK_AssDisemblyDtl = null;
        private CK_AssDisemblyBarCode _CK_AssDisemblyBarCode = null;
        private CK_AssDisemblyBar _CK_AssDisemblyBar = null;

        /// <summary>
        /// 拆分组装单numeric类
        /// </summary>
        public CK_AssDisembly CK_AssDisembly
        {
            get { return _CK_AssDisembly; }
        }

        /// <summary>
        /// 拆分组装单转储numeric类
        /// </summary>
        public CK_AssDisemblyDtl CK_AssDisemblyDtl
        {
            get { return _CK_AssDisemblyDtl; }
        }

        /// <summary>
        /// 拆分组装_组装序列号numeric类
        /// </summary>
        public CK_AssDisemblyBarCode CK_AssDisemblyBarCode
        {
            get { return _CK_AssDisemblyBarCode; }
        }

        /// <summary>
        /// 拆分组装_批量录入序列号numeric类
        /// </summary>
        public CK_AssDisemblyBar CK_AssDisemblyBar
        {
            get { return _CK_AssDisemblyBar; }
        }

        /// <summary>
        /// 拆分组装管理类
        /// </summary>
        public CK_AssDisemblyManager()
        {
            // All four objects must exist before the linking below, because each Add call stores a
            // reference to another object.
            _CK_AssDisembly = new CK_AssDisembly();
            _CK_AssDisemblyDtl = new CK_AssDisemblyDtl();
            _CK_AssDisemblyBarCode = new CK_AssDisemblyBarCode();		
            _CK_AssDisemblyBar = new CK_AssDisemblyBar();		

            // The links form a tree keyed by table name: the header lists the detail and
            // CK_AssDisemblyBar objects as LowerLever, the detail lists CK_AssDisemblyBarCode, and
            // each child points back through HigherUp. CK_AssDisemblyBarCode therefore sits one
            // level below the detail, not directly under the header.
            _CK_AssDisembly.LowerLever.Add("CK_AssDisemblyDtl", _CK_AssDisemblyDtl);
            _CK_AssDisembly.LowerLever.Add("CK_AssDisemblyBar", _CK_AssDisemblyBar);
            _CK_AssDisemblyDtl.HigherUp.Add("CK_AssDisembly", _CK_AssDisembly);
            _CK_AssDisemblyBar.HigherUp.Add("CK_AssDisembly", _CK_AssDisembly);
            _CK_AssDisemblyDtl.LowerLever.Add("CK_AssDisemblyBarCode", _CK_AssDisemblyBarCode);
            _CK_AssDisemblyBarCode.HigherUp.Add("CK_AssDisemblyDtl", _CK_AssDisemblyDtl);
        }

        /// <summary>
        /// 载入指定拆分组装单单据
        /// </summary>
        /// <param name="inObjectIDValue">单据号</param>
        /// <param name="dsSource">调用者用来保存单据的Dataset</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            // Loading starts at the header object, which holds the LowerLever links set up in the
            // constructor, and fills the DataSet the caller passes in.
            _CK_AssDisembly.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 删除指定拆分组装单单据
        /// </summary>
        /// <param name="inObjectIDValue">单据号</param>
        public void DeleteBill(int inObjectIDValue)
        {
            // The data object's return value is dropped, so callers of the int and int[] overloads
            // get no row count; DeleteCurrentBill reports one.
            _CK_AssDisembly.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除指定拆分组装单单据
        /// </summary>
        /// <param name="inObjectIDValue">单据号数组</param>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _CK_AssDisembly.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除当前拆分组装单据
        /// </summary>
        /// <returns>布尔值，指定删除是否成功，主要用于判断删除0行的情况</returns>
        public bool DeleteCurrentBill()
        {
            // Deletes whatever bill the shared header object currently holds; 0 affected rows
            // gives false, any positive count gives true.
            return _CK_AssDisembly.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// 删除指定组装单
        /// </summary>
        /// <param name="deleteBills">要删除的对象</param>
        /// <returns>是否删除成功</returns>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // Being static, it builds its own CK_AssDisembly with no links registered, rather than
            // using a manager's linked objects; it is true only when at least one row was
            // affected.
            CK_AssDisembly disemblyObject = new CK_AssDisembly();
            int effectRow = disemblyObject.DeleteByInObjectID(deleteBills);
            return effectRow > 0;
        }

        /// <summary>
        /// 新建一个拆分组装单
        /// </summary>
        /// <param name="dsCK_AssDisembly">拆分组装单结构</param>
        /// <returns>拆分组装单结构</returns>
        public bool NewBill(DataSet dsCK_AssDisembly)
        {
            // The bool comes straight from the data object; NewBill, CopyBill and LoadBill all
            // prepare state in the same header object that SaveBill later uses.
            return _CK_AssDisembly.NewBill(dsCK_AssDisembly);
        }

        /// <summary>
        /// 将一个拆分组装单结构克隆
        /// </summary>
        /// <param name="dsCK_AssDisembly">拆分组装单结构</param>
        /// <returns>克隆拆分组装单结构</returns>
        public bool CopyBill(DataSet dsCK_AssDisembly)
        {
            return _CK_AssDisembly.CopyBill(dsCK_AssDisembly);
        }

        /// <summary>
        /// 保存当前的拆分组装单
        /// </summary>
        /// <returns>保存是否成功</returns>
        public bool SaveBill()
        {
            // SaveBill takes no DataSet, so it persists whatever this manager's header object
            // holds from earlier calls on the same instance; a count of 0 means failure.
            return _CK_AssDisembly.SaveBill() > 0;
        }

        /// <summary>
        /// 调用存储过程载入拆分组装单
        /// </summary>
        /// <returns>拆分组装单列表</returns>
        public DataTable LoadDataScalarSet(string addedCon)
        {

            if (addedCon == "")
            {
                addedCon = "";
            }
            // The list is always limited to the current user through UserInfo.InUserID, and
            // addedCon is passed on as the extra condition.
            return _CK_AssDisembly.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        /// <summary>
        /// 添加一个拆分组装单单据从表行
        /// </summary>
        /// <param name="drAdd">需要添加的行</param>
        /// <returns>是否添加成功</returns>
        public bool AddCK_AssDisemblyDtl(DataRow drAdd)
        {
            // Detail row edits go to the shared detail object; each wrapper maps a positive
            // affected count to true, so a Delete of an empty array reports false if the object
            // returns 0.
            return _CK_AssDisemblyDtl.Add(drAdd) > 0;
        }

        /// <summary>
        /// 修改一个拆分组装单单据从表行
        /// </summary>
        /// <param name="drModify">需要修改的行</param>
        /// <returns>是否修改成功</returns>
        public bool ModifyCK_AssDisemblyDtl(DataRow drModify)
        {
            return _CK_AssDisemblyDtl.Modify(drModify) > 0;
        }

        /// <summary>
        /// 删除一个拆分组装单单据从表行
        /// </summary>
        /// <param name="drDelete">需要删除的行</param>
        /// <returns>是否删除成功</returns>
        public bool DeleteCK_AssDisemblyDtl(DataRow[] drDelete)
        {
            return _CK_AssDisemblyDtl.Delete(drDelete) > 0;
        }

        /// <summary>
        /// 添加一个拆分组装_组装序列号单据从表行
        /// </summary>
        /// <param name="drAdd">需要添加的行</param>
        /// <returns>是否添加成功</returns>
        public bool AddCK_AssDisemblyBarCode(DataRow drAdd)
        {
            // Serial-number row edits go through the object linked under the detail, matching the
            // constructor's tree.
            return _CK_AssDisemblyBarCode.Add(drAdd) > 0;
        }

        /// <summary>
        /// 修改一个拆分组装_组装序列号单据从表行
        /// </summary>
        /// <param name="drModify">需要修改的行</param>
        /// <returns>是否修改成功</returns>
        public bool ModifyCK_AssDisemblyBarCode(DataRow drModify)
        {
            return _CK_AssDisemblyBarCode.Modify(drModify) > 0;
        }

        /// <summary>
        /// 删除一个拆分组装_组装序列号单据从表行
        /// </summary>
        /// <param name="drDelete">需要删除的行</param>
        /// <returns>是否删除成功</returns>
        public bool DeleteCK_AssDisemblyBarCode(DataRow[] drDelete)
        {
            return _CK_AssDisemblyBarCode.Delete(drDelete) > 0;
        }

        /// <summary>
        /// 调用存储过程载入拆分组装单 类方法,高效快速
        /// </summary>
        public static DataTable LoadData(string condition)
        {
            // This static path calls the stored procedure directly without any data object; the
            // fourth argument is an empty string here, where the cross-company overload passes a
            // company ID.
            IDataAccess accesser = DALFactory.GetDataAccess();
            return accesser.GetDataTableByProc("pro_CK_AssDisembly", new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, "" });
        }

        /// <summary>
        /// 调用存储过程载入载入拆分组装单 跨机构处理
        /// </summary>
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            // A null DataSet is ignored silently; otherwise it must already contain at least one
            // table, because the first table's name decides where the procedure result is loaded.
            if (dsList == null)
                return;
            IDataAccess accesser = DALFactory.GetDataAccess();
            accesser.LoadDataTableByProc("pro_CK_AssDisembly", dsList, dsList.Tables[0].TableName, new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID });
        }

        /// <summary>
        /// 获取拆分组装单对象
        /// </summary>
        /// <param name="inAssDisemblyID">拆分组装单ID </param>
        /// <returns> </returns>
        public DataTable GetCK_AssDisemblyObject(int inAssDisemblyID)
        {
            IDataAccess accesser = DALFactory.GetDataAccess();
            // The int ID is formatted into the SQL text, and all columns of the matching header
            // rows come back.
            string sqlStr = string.Format("select * from CK_AssDisembly where InAssDisemblyID = {0}", inAssDisemblyID);
            return accesser.GetDataTableBySQL(sqlStr);
        }

        /// <summary>
        /// 获取拆分组装单中的组装商品及配件商品
        /// </summary>
        /// <param name="inAssDisemblyID">拆分组装单ID</param>
        /// <returns>拆分组装单中的商品</returns>
        public DataTable GetCK_AssDisemblyDtl(int inAssDisemblyID)
        {
            return _CK_AssDisembly.GetCK_AssDisemblyDtl(inAssDisemblyID);
        }

        /// <summary>
        /// 获取拆分组装单主表记录中的拆组装数量
        /// </summary>
        /// <param name="inAssDisemblyID"></param>
        /// <returns></returns>
        public decimal GetCK_AssDisemblyQuantity(int inAssDisemblyID)
        {
            string sqlStr = string.Format("select Quantity from CK_AssDisembly where InAssDisemblyID={0}", inAssDisemblyID);
            IDataAccess accesser = DALFactory.GetDataAccess();


            // GetObject yields a single value; a null or DBNull result, for example a NULL
            // Quantity column, falls back to 0, so callers always receive a number.
            object quantityObj = accesser.GetObject(sqlStr);
            if (quantityObj != null && quantityObj != DBNull.Value)
            {
                return QConvert.ToDecimal(quantityObj);
            }
            else
            {
                return QConvert.ToDecimal(0);
            }
        }

        /// <summary>
        /// 获取拆分组装单中商品序列号
        /// </summary>
        /// <param name="inAssDisemblyID">拆分组装单ID</param>
        /// <returns>拆分组装单中的商品序列号</returns>
        public DataTable GetCK_AssDisemblyBar(int inAssDisemblyID)
        {
            return _CK_AssDisembly.GetCK_AssDisemblyBar(inAssDisemblyID);
        }

        /// <summary>
        /// 删除拆分组装单中行对应的序列号
        /// </summary>
        /// <param name="sysNo">拆分组装单行Sysno</param>
        /// <param name="inGoodsID">商品ID</param>
        /// <param name="inObjectIDValue">拆分组装单ID</param>
        /// <returns></returns>
        public int DeleteAssDisemblyDtlAndBarCode(int sysNo, int inGoodsID, int inObjectIDValue)
        {
            // The detail row SysNo, goods ID and bill ID are passed through unchanged, and the
            // data object's count is returned as is.
            return _CK_AssDisembly.DeleteAssDisemblyDtlAndBarCode(sysNo, inGoodsID, inObjectIDValue);
        }

        /// <summary>
        /// 删除拆分组装单中行对应的组装序列号
        /// </summary>
        /// <param name="sysNo">拆分组装单行Sysno</param>
        /// <param name="inGoodsID">商品ID</param>
        /// <param name="inObjectIDValue">拆分组装单ID</param>
        /// <returns></returns>
        public int DeleteAssDisemblyBarCode(int sysNo, int inGoodsID, int inObjectIDValue)
        {
            return _CK_AssDisembly.DeleteAssDisemblyBarCode(sysNo, inGoodsID, inObjectIDValue);
        }

        /// <summary>
        /// 更新商品库存
        /// </summary>
        /// <param name="inAssDisemblyID">拆分组装单ID</param>
        /// <param name="isRatify">审核/弃审</param>
        public void ExcuteCK_AssDisemblyDtl(int inAssDisemblyID, bool isRatify)
        {
            // The approve or unapprove flag is passed through unchanged; the stock update itself
            // runs inside the header data object.
            _CK_AssDisembly.ExcuteCK_AssDisemblyDtl(inAssDisemblyID, isRatify);
        }

        /// <summary>
        /// 判断配件商品是否需超量拆装
        /// </summary>
        /// <param name="assDisemblyID">单据ID</param>
        /// <returns>true 是 false 否</returns>
        public bool JudgIsOutQuantity(string assDisemblyID)
        {
            return _CK_AssDisembly.JudgIsOutQuantity(assDisemblyID);
        }

        /// <summary>
        /// 通用查询
        /// </summary>
        /// <param name="assDisemblyID"></param>
        /// <param name="RelBillTableName"></param>
        /// <param name="SelectTableName"></param>
        /// <returns></returns>
        public DataTable UnionSelect(int assDisemblyID, string RelBillTableName, string SelectTableName)
        {
            IDataAccess accesser = DALFactory.GetDataAccess();
            // The procedure gets its arguments by position: bill ID first, then the related bill
            // table name, then the table to select from.
            return accesser.GetDataTableByProc("proc_CK_UnionSelect", new object[] { assDisemblyID, RelBillTableName, SelectTableName });

        }

        /// <summary>
        /// 获取组装单商品序列号
        /// </summary>
        /// <param name="inAssDisemblyID">拆分组装单ID</param>
        public void GetCK_AssDisemblyBarCode(int inAssDisemblyID, DataSet ds)
        {
            // This overload loads into the caller's DataSet; the overload below returns a new
            // table instead.
            _CK_AssDisembly.GetCK_AssDisemblyBarCode(inAssDisemblyID, ds);
        }

        public DataTable GetCK_AssDisemblyBarCode(int inAssDisemblyID)
        {
            return _CK_AssDisembly.GetCK_AssDisemblyBarCode(inAssDisemblyID);
        }

        /// <summary>
        /// 获取组装数量与序列号数量不一致的组件商品
        /// </summary>
        /// <param name="inAssDisemblyID">单据ID</param>
        public DataTable GetNoFinishCK_AssDisemblyDtl(int inAssDisemblyID)
        {
            IDataAccess accesser = DALFactory.GetDataAccess();
            // The three NoFinish lookups differ only in the stored procedure they call, each
            // taking just the bill ID.
            return accesser.GetDataTableByProc("proc_CK_AssDisemblyDtl_NoFinish", new object[] { inAssDisemblyID });

        }

         /// <summary>
        /// 获取组装数量与拆装数量不一致的组件商品
        /// </summary>
        /// <param name="inAssDisemblyID">单据ID</param>
        public DataTable GetNoFinishCK_DisAssDisemblyDtl(int inAssDisemblyID)
        {
            IDataAccess accesser = DALFactory.GetDataAccess();
            return accesser.GetDataTableByProc("proc_CK_DisAssDisemblyDtl_NoFinish", new object[] { inAssDisemblyID });
        }

        /// <summary>
        /// 获取组装数量与拆装数量不一致的(入库)组件商品
        /// </summary>
        /// <param name="inAssDisemblyID">单据ID</param>
        public DataTable GetNoFinishCK_DisAssDisemblyDtlIn(int inAssDisemblyID)
        {
            IDataAccess accesser = DALFactory.GetDataAccess();
            return accesser.GetDataTableByProc("proc_CK_DisAssDisemblyDtlIn_NoFinish", new object[] { inAssDisemblyID });
        }

        /// <summary>
        /// 删除拆分组装单明细表相应记录
        /// </summary>
        /// <param name="inAssDisemblyID">拆分组装单单号</param>
        /// <returns>受影响的行数</returns>
        public int DeleteAssDisemblyDtl(int inAssDisemblyID)
        {
            IDataAccess accessor = DALFactory.GetDataAccess();
            // The statement goes straight to the detail table rather than through the linked data
            // objects, removes every detail row of the bill at once, and returns the affected
            // count.
            string sql = string.Format("Delete from CK_AssDisemblyDtl where inAssDisemblyID={0}", inAssDisemblyID);

            return accessor.ExecuteSql(sql);
        }


    }
}
