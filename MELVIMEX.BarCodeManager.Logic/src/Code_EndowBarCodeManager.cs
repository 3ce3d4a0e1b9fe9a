/*
 * Pairs an endow-barcode header object with its detail object and forwards bill, detail-row and
 * barcode calls to them. The constructor links the two both ways: each is registered with the
 * other under the other's table name. Bill-level calls go to the header, row-level add, modify and
 * delete go to the detail, and the static LoadData overloads query pro_Code_EndowBarCode with the
 * current user's ID. The remaining methods pass their arguments unchanged to the header for
 * creating barcodes, exporting them, working with the print pool, previewing and counting printed
 * codes.
 */
namespace MELVIMEX.BarCodeManager.Logic
{
    using MELVIMEX.ListData;
    using MELVIMEX.SolveZa;
    using System.Data;
    using System.Xml.XPath;
    using System.Collections;
    using System.Resources;
    using System.Windows.Forms;
    using MELVIMEX.DataBaseAccess;
    /// <summary>
    /// Code_EndowBarCodeManager
    /// </summary>
    public class Code_EndowBarCodeManager
    {
        /// <summary>
        /// Code_EndowBarCodeManager
        /// </summary>		
        #region 属性

        /// <summary>
        /// 单据对象的属性
        /// </summary>

        public Code_EndowBarCode Code_EndowBarCode
        {
            get
            {
                return _Code_EndowBarCode;
            }
        }

        /// <summary>
        /// 单据对象的属性
        /// </summary>
        public Code_EndowBarCodeDtl Code_EndowBarCodeDtl
        {
            get
            {
                return _Code_EndowBarCodeDtl;
            }
        }

        #endregion

        #region 方法

        private Code_EndowBarCode _Code_EndowBarCode = null;
        private Code_EndowBarCodeDtl _Code_EndowBarCodeDtl = null;

        /// <summary>
        /// Code_EndowBarCodeManager
        /// </summary>
		public Code_EndowBarCodeManager()
        {
            _Code_EndowBarCode = new Code_EndowBarCode();
            _Code_EndowBarCodeDtl = new Code_EndowBarCodeDtl();
            // The header lists the detail in LowerLever and the detail lists the header in
            // HigherUp. These two instances serve every later instance call.
            _Code_EndowBarCode.LowerLever.Add("Code_EndowBarCodeDtl", _Code_EndowBarCodeDtl);
            _Code_EndowBarCodeDtl.HigherUp.Add("Code_EndowBarCode", _Code_EndowBarCode);
        }

        #region	装载存在的单据

        /// <summary>
        /// 装载存在的单据
        /// </summary>
        /// <param name="inObjectIDValue">单据对象ID</param>
        /// <param name="dsSource">需要装入记录的DataSet</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            // Only the header is asked to load the bill into dsSource.
            _Code_EndowBarCode.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        #endregion

        #region 删除单据

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="inObjectIDValue">需要删除的单据ID</param>
        public void DeleteBill(int inObjectIDValue)
        {
            // The header's deleted-row count is discarded here.
            _Code_EndowBarCode.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="inObjectIDValue">需要删除的单据ID列表</param>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _Code_EndowBarCode.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除当前的单据(在NewBill之后调用)
        /// </summary>
        /// <returns>大于0，表示删除成功；小于0，表示删除失败</returns>
        public bool DeleteCurrentBill()
        {
            // True only when the header reports more than zero rows deleted.
            return _Code_EndowBarCode.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills">需要删除的单据ID列表</param>
        /// <returns>大于0，表示删除成功；小于0，表示删除失败</returns>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // Static, so it uses a new header that has none of the detail links made in the
            // constructor.
            Code_EndowBarCode obj = new Code_EndowBarCode();
            int result;

            result = obj.DeleteByInObjectID(deleteBills);
            return result > 0;
        }

        #endregion

        #region 新增单据

        /// <summary>
        /// 新增单据
        /// </summary>
        /// <returns>大于0，表示新增成功；小于0，表示新增失败</returns>
        public bool NewBill(DataSet dsCode_EndowBarCode)
        {
            return _Code_EndowBarCode.NewBill(dsCode_EndowBarCode);
        }

        #endregion

        #region 保存单据

        /// <summary>
        /// 保存当前的单据
        /// </summary>
        /// <returns>大于0，表示保存成功；小于0，表示保存失败</returns>
        public bool SaveBill()
        {
            // Saves through the header. True only for a positive row count.
            return _Code_EndowBarCode.SaveBill() > 0;
        }

        #endregion

        #region 装载DataSet

        /// <summary>
        /// 从数据库中加载部分数据
        /// </summary>
        /// <param name="addedCon">添加的条件</param>
        /// <returns>返回值,返回DataSet中的DataTable</returns>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // Passes the current user's ID together with addedCon.
            return _Code_EndowBarCode.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        #endregion

        #region 单据明细操作

        #region 新增单据明细行

        /// <summary>
        /// 新增单据明细行
        /// </summary>
        /// <param name="drAdd">要新增加的明细行</param>
        /// <returns>是否操作成功</returns>
        public bool AddCode_EndowBarCodeDtl(DataRow drAdd)
        {
            // Row changes go straight to the detail object. True only for a count above zero: for
            // example, Add reporting 1 gives true and 0 gives false.
            return _Code_EndowBarCodeDtl.Add(drAdd) > 0;
        }

        #endregion

        #region 修改单据明细行

        /// <summary>
        /// 修改单据明细行
        /// </summary>
        /// <param name="drModify">要修改的明细行</param>
        /// <returns>是否操作成功</returns>
        public bool ModifyCode_EndowBarCodeDtl(DataRow drModify)
        {
            return _Code_EndowBarCodeDtl.Modify(drModify) > 0;
        }

        #endregion

        #region 删除单据明细行

        /// <summary>
        /// 删除单据明细行
        /// </summary>
        /// <param name="drDelete">需要删除的单据明细行</param>
        /// <returns>是否操作成功</returns>
        public bool DeleteCode_EndowBarCodeDtl(DataRow[] drDelete)
        {
            // The whole array goes over in one call and success only needs a total above zero, so
            // true does not mean every row was deleted.
            return _Code_EndowBarCodeDtl.Delete(drDelete) > 0;
        }

        #endregion
        #endregion

        #region 处理装载数据

        /// <summary>
        /// 装载部分单据信息列表
        /// </summary>
        /// <returns>单据信息列表</returns>
        /// <param name="condition">过滤条件,将赋给pro_Code_EndowBarCode中的condition参数</param>
        public static DataTable LoadData(string condition)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            // The procedure receives the user ID, the condition and an empty string, in that
            // order.
            return da.GetDataTableByProc("pro_Code_EndowBarCode", UserInfo.InUserID, condition, "");
        }

        /// <summary>
        /// 装载部分单据信息列表
        /// </summary>
        /// <param name="condition">过滤条件,将赋给pro_Code_EndowBarCode中的condition参数</param>
        /// <param name="dsList">需要装载部分单据信息列表的DataSet</param>
        public static void LoadData(string condition, DataSet dsList)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            // dsList must hold at least one table, and its first table's name picks the table that
            // is filled.
            da.LoadDataTableByProc("pro_Code_EndowBarCode", dsList, dsList.Tables[0].TableName, UserInfo.InUserID, condition, "");
        }
        #endregion

        #region 其它操作
        /// <summary>
        /// 成产条码
        /// </summary>
        /// <param name="inApplyBarCodeID"></param>
        /// <param name="inGoodsID"></param>
        /// <param name="recordCount"></param>
        /// <param name="createUser"></param>
        public DataTable CreateBarCode(int inApplyBarCodeID, int inGoodsID, int recordCount, int createUser)
        {
            // Batch ID, goods ID, number of codes, and creating user pass through unchanged, and
            // the header's table is returned as is.
            return _Code_EndowBarCode.CreateBarCode(inApplyBarCodeID, inGoodsID, recordCount, createUser);
        }

        /// <summary>
        /// plsql    中对齐条按商品生产条码
        /// </summary>
        /// <param name="dtProBar"></param>
        public void BatchInsertProBar(DataTable dtProBar)
        {
            // The whole table is handed to the header and nothing is returned.
            _Code_EndowBarCode.BatchInsertProBar(dtProBar);
        }

        /// <summary>
        /// 获取所有条码值
        /// </summary>
        /// <returns>所有条码值</returns>
        public DataTable GetEndowAllBarCodeValue()
        {
            return _Code_EndowBarCode.GetEndowAllBarCodeValue();
        }

        /// <summary>
        /// 获取未生成条码文件条码值
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public DataTable GetNoPrintBarCode(string filter, int type)
        {
            // filter and type are passed on unchanged to the header's query.
            return _Code_EndowBarCode.GetNoPrintBarCode(filter, type);
        }

        /// <summary>
        /// 导出要打印的条码
        /// </summary>
        /// <param name="inApplyBarCodeID"></param>
        /// <returns></returns>
        public DataTable ExportPrintBarCode(int inApplyBarCodeID, int orderByID)
        {
            // This overload takes only the batch and the ordering. The five-argument overload
            // below adds a print count, Layer and isAgain.
            return _Code_EndowBarCode.ExportPrintBarCode(inApplyBarCodeID, orderByID);
        }

        /// <summary>
        /// 存储过程兑取要打印的条码
        /// </summary>
        /// <param name="inApplyBarCodeID"></param>
        /// <param name="printCount"></param>
        /// <param name="orderByID"></param>
        /// <returns></returns>
        public DataTable ExportPrintBarCode(int inApplyBarCodeID, int printCount, int Layer, int orderByID, bool isAgain)
        {
            // Layer and isAgain are the same kind of arguments that GetPrintCount takes, so
            // callers can pass matching values to both.
            return _Code_EndowBarCode.ExportPrintBarCode(inApplyBarCodeID, printCount, Layer, orderByID, isAgain);
        }

        /// <summary>
        /// 存储过程兑取要打印的条码临时池中的条码
        /// </summary>
        /// <param name="inApplyBarCodeID"></param>
        /// <returns></returns>
        public DataTable ExportPrintPoolBarcode(int inApplyBarCodeID)
        {
            return _Code_EndowBarCode.ExportPrintPoolBarcode(inApplyBarCodeID);
        }

        /// <summary>
        /// 根据条码判断是否存在存储过程兑取打印条码
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <returns></returns>
        public bool IsExistBarcode(string barCodeValue)
        {
            // Passes the barcode string unchanged and returns only whether it exists.
            return _Code_EndowBarCode.IsExistBarcode(barCodeValue);
        }

        /// <summary>
        /// 批量删除打印条码
        /// </summary>
        /// <param name="inApplyBarCodeID"></param>
        /// <returns></returns>
        public DataTable DeletePrintPoolBarcode(int inApplyBarCodeID)
        {
            // Removes the batch's pool codes through the header and returns the header's table.
            return _Code_EndowBarCode.DeletePrintPoolBarcode(inApplyBarCodeID);
        }


        /// <summary>
        /// 打印预览条码临时池中的条码
        /// </summary>
        /// <param name="inApplyBarCodeID"></param>
        /// <returns></returns>
        public DataTable PrintPreviewBarCode(int inApplyBarCodeID, int orderByID, int showCount)
        {
            // showCount travels with the batch and ordering to the header unchanged.
            return _Code_EndowBarCode.PrintPreviewBarCode(inApplyBarCodeID, orderByID, showCount);
        }

        /// <summary>
        /// 导出条码及关联码
        /// </summary>
        /// <param name="inApplyBarCodeID"></param>
        /// <returns></returns>
        public DataTable ExportPrintBarCodeRelation(int inApplyBarCodeID, int orderByID)
        {
            // Same arguments as the two-argument ExportPrintBarCode, sent to the header's relation
            // export.
            return _Code_EndowBarCode.ExportPrintBarCodeRelation(inApplyBarCodeID, orderByID);
        }


        /// <summary>
        /// 查询某批数量的条码
        /// </summary>
        /// <param name="inApplyBarCodeID"></param>
        /// <returns></returns>
        public DataTable ExportPrintAllBarCodeByInApplyID(int inApplyBarCodeID)
        {
            // Takes only the batch ID, with no ordering or count.
            return _Code_EndowBarCode.ExportPrintAllBarCodeByInApplyID(inApplyBarCodeID);
        }

        /// <summary>
        /// 已生成条码文件的条码值
        /// </summary>
        /// <param name="inApplyBarCodeID"></param>
        /// <returns></returns>
        public DataTable GetPrintCount(int inApplyBarCodeID, int layer, bool isAgain)
        {
            // Same batch, layer and reprint-flag arguments as the five-argument export, used here
            // to read counts.
            return _Code_EndowBarCode.GetPrintCount(inApplyBarCodeID, layer, isAgain);
        }
        #endregion

        #endregion
    }
}
