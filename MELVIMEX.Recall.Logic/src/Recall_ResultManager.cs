/*
 * Coordinates a recall result bill made of three linked objects: the Recall_Result header, its
 * Recall_ResultDtl lines and their Recall_ResultBarCodeValue rows. The constructor creates all
 * three and links each pair in both directions through LowerLever and HigherUp. Most members
 * forward to one of the three objects and turn a returned count into a bool by testing whether it
 * is above 0. The static LoadData overloads query the stored procedure pro_Recall_Result with the
 * current user, and the static DeleteBill works on a fresh header object.
 */
using System.Data;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;
using System.Collections;
namespace MELVIMEX.Recall.Logic
{
    /// <summary>
    /// 召回结果操作
    /// </summary>
    public class Recall_ResultManager
    {
        #region 属性
        /// <summary>
        /// 召回结果单
        /// </summary>
        public Recall_Result Recall_Result
        {
            get
            {
                return _Recall_Result;
            }
        }
        /// <summary>
        /// 召回明细
        /// </summary>
        public Recall_ResultDtl Recall_ResultDtl
        {
            get
            {
                return _Recall_ResultDtl;
            }
        }

        /// <summary>
        /// 条码
        /// </summary>
        public Recall_ResultBarCodeValue Recall_ResultBarCodeValue
        {
            get
            {
                return _Recall_ResultBarCodeValue;
            }
        }
        #endregion


        #region 成员变量
        /// <summary>
        /// 召回结果单
        /// </summary>
        private Recall_Result _Recall_Result = null;
        /// <summary>
        /// 召回明细
        /// </summary>
        private Recall_ResultDtl _Recall_ResultDtl = null;

        /// <summary>
        /// 召回条码
        /// </summary>
        private Recall_ResultBarCodeValue _Recall_ResultBarCodeValue = null;
        #endregion

        #region 构造函数
        public Recall_ResultManager()
        {
            _Recall_Result = new Recall_Result();
            _Recall_ResultDtl = new Recall_ResultDtl();
            _Recall_ResultBarCodeValue = new Recall_ResultBarCodeValue();

            // The keys match the class and table names, for example "Recall_ResultDtl" equals
            // Recall_ResultDtl.TABLENAME. Any lookup in LowerLever or HigherUp by name depends on
            // these exact strings.
            _Recall_Result.LowerLever.Add("Recall_ResultDtl", _Recall_ResultDtl);
            _Recall_ResultDtl.HigherUp.Add("Recall_Result", _Recall_Result);
            _Recall_ResultDtl.LowerLever.Add("Recall_ResultBarCodeValue", _Recall_ResultBarCodeValue);
            _Recall_ResultBarCodeValue.HigherUp.Add("Recall_ResultDtl", _Recall_ResultDtl);

        }
        #endregion

        #region 基本方法
        /// <summary>
        /// 根据单据内部值加载数据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        /// <param name="dsSource"></param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            // Loading goes only through the header object, which receives the caller's DataSet.
            _Recall_Result.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }


        /// <summary>
        /// 删除当前单据内部值的单据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public void DeleteBill(int inObjectIDValue)
        {
            // The count returned by the header's delete is discarded, so the caller cannot tell
            // whether anything was marked.
            _Recall_Result.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除指定的单据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _Recall_Result.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除当前单据
        /// </summary>
        /// <returns></returns>
        public bool DeleteCurrentBill()
        {
            // Deletes the bill currently held by the header object. The result is true only when
            // that delete reports more than 0.
            return _Recall_Result.DeleteByInObjectID() > 0;
        }
        /// <summary>
        /// 根据参数删除(召回结果单)
        /// </summary>
        /// <returns></returns>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // A separate Recall_Result is built so the static call needs no manager instance. It
            // carries none of the links set up in the constructor.
            Recall_Result tmpBill = new Recall_Result();

            //批量删除

            int backValue = tmpBill.DeleteByInObjectID(deleteBills);

            return backValue > 0;
        }

        /// <summary>
        /// 建立新的召回单据
        /// </summary>
        /// <returns></returns>
        public bool NewBill(DataSet dsRecall_Result)
        {
            return _Recall_Result.NewBill(dsRecall_Result);
        }
        /// <summary>
        /// 保存(召回结果单)
        /// </summary>
        /// <returns></returns>
        public bool SaveBill()
        {
            // The result is true only when the header's SaveBill returns more than 0, and false
            // when it returns 0.
            return _Recall_Result.SaveBill() > 0;
        }

        /// <summary>
        /// 加载用户对应的数据

        /// </summary>
        /// <param name="addedCon"></param>
        /// <returns></returns>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // The current user's ID from UserInfo is passed along with the caller's extra
            // condition text.
            return _Recall_Result.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }
        #endregion



        #region  召回结果明细

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="drAdd"></param>
        /// <returns></returns>
        public bool AddRecall_ResultDtl(DataRow drAdd)
        {
            // Line and barcode row operations go straight to their own object, and success means
            // that object returned a count above 0.
            return _Recall_ResultDtl.Add(drAdd) > 0;
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="drModify"></param>
        /// <returns></returns>
        public bool ModifyRecall_ResultDtl(DataRow drModify)
        {
            return _Recall_ResultDtl.Modify(drModify) > 0;
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="drDelete"></param>
        /// <returns></returns>
        public bool DeleteRecall_ResultDtl(DataRow[] drDelete)
        {
            return _Recall_ResultDtl.Delete(drDelete) > 0;
        }
        #endregion

        #region  召回条码

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="drAdd"></param>
        /// <returns></returns>
        public bool AddRecall_ResultBarCodeValue(DataRow drAdd)
        {
            return _Recall_ResultBarCodeValue.Add(drAdd) > 0;
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="drModify"></param>
        /// <returns></returns>
        public bool ModifyRecall_ResultBarCodeValue(DataRow drModify)
        {
            return _Recall_ResultBarCodeValue.Modify(drModify) > 0;
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="drDelete"></param>
        /// <returns></returns>
        public bool DeleteRecall_ResultBarCodeValue(DataRow[] drDelete)
        {
            return _Recall_ResultBarCodeValue.Delete(drDelete) > 0;
        }
        #endregion



        /// <summary>
        /// 根据条件查询召回结果单
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public static DataTable LoadData(string condition)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            // Three arguments are passed: the user ID, the condition text and an empty string. The
            // result comes back as a new DataTable.
            return da.GetDataTableByProc("pro_Recall_Result", new object[] { UserInfo.InUserID, condition, "" });
        }



        /// <summary>
        /// 根据条件查询召回结果单

        /// </summary>
        /// <param name="condition"></param>
        /// <param name="dsList"></param>
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            // A null DataSet is ignored. Otherwise the procedure's result is loaded into the
            // DataSet's first table, which is identified by its name.
            if (dsList == null)
            {
                return;
            }

            IDataAccess da = DALFactory.GetDataAccess();
            // This overload passes four arguments: company ID, user ID, the condition and the
            // cross-company ID.
            da.LoadDataTableByProc("pro_Recall_Result", dsList, dsList.Tables[0].TableName, new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID });
        }



        /// <summary>
        /// 根据单据编号删除召回结果明细和召回条码数据
        /// </summary>
        /// <param name="sysNo"></param>
        /// <returns></returns>
        public int DeleteRecallResultDtlAndBarCode(int sysNo, int inClientID, int inObjectIDValue)
        {
            // sysNo, the client ID and the result bill's internal ID are forwarded unchanged to
            // the header object, and its count is returned as is.
            return _Recall_Result.DeleteRecallResultDtlAndBarCode(sysNo, inClientID, inObjectIDValue);
        }


        /// <summary>
        /// 根据单据编号、供应商以及召回结果单ID 删除召回条码数据
        /// </summary>
        /// <param name="sysNo"></param>
        /// <returns></returns>
        public int DeleteRecallReslutBarCode(int sysNo, int inClientID, int inObjectIDValue)
        {
            // The same three values are forwarded to the header's DeleteRecallResultBarCode, and
            // its count is returned unchanged.
            return _Recall_Result.DeleteRecallResultBarCode(sysNo, inClientID, inObjectIDValue);
        }
    }
}
