/*
 * Manages production flow cards: it builds a tree of related data objects and exposes loading,
 * saving and deletion of the card and its child records. The constructor creates the SC_FlowCard
 * header object and five child objects. It links them both ways through LowerLever and HigherUp,
 * keyed by type name, and the header-level calls rely on that tree. Bill methods forward to the
 * header object. The Accept and Send sections forward single-row add, modify and delete calls to
 * the matching child. The remaining methods call database procedures or functions directly through
 * SqlDataAccess: generating process cards from a card, recording a barcode scan, tracing a
 * barcode's route, and reading a card's processed count.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.PMS.Logic
{
    /// <summary>
    /// 生产流转卡管理，用于处理NET界面生产流转卡的交互数据操作
    /// </summary>
    public class SC_FlowCardManager
    {       
        #region 属性
        /// <summary>
        /// Root of the object tree. The bill-level load, save and delete calls in this class all go
        /// through this instance.
        /// </summary>
        private SC_FlowCard _SC_FlowCard = null;
        public SC_FlowCard SC_FlowCard
        {
            get { return _SC_FlowCard; }
        }   
     
        private SC_FlowCardAccept _SC_FlowCardAccept=null;
        public SC_FlowCardAccept SC_FlowCardAccept
        {
            get { return _SC_FlowCardAccept; }
        }

        private SC_FlowCardAcceptBarCode _SC_FlowCardAcceptBarCode = null;
        public SC_FlowCardAcceptBarCode SC_FlowCardAcceptBarCode
        {
            get { return _SC_FlowCardAcceptBarCode; }
        }

        private SC_FlowCardSend _SC_FlowCardSend=null;
        public SC_FlowCardSend SC_FlowCardSend
        {
            get { return _SC_FlowCardSend; }
        }

        private SC_FlowCardSendBarCode _SC_FlowCardSendBarCode = null;
        public SC_FlowCardSendBarCode SC_FlowCardSendBarCode
        {
            get { return _SC_FlowCardSendBarCode; }
        }

        private SC_FlowCardProcessScan _SC_FlowCardProcessScan = null;
        public SC_FlowCardProcessScan SC_FlowCardProcessScan
        {
            get { return _SC_FlowCardProcessScan; }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// All six objects are created before any links are added, because each Add call needs both
        /// ends of a link to exist already.
        /// </summary>
        public SC_FlowCardManager()
        {
            _SC_FlowCard = new SC_FlowCard();
            _SC_FlowCardAccept = new SC_FlowCardAccept();
            _SC_FlowCardSend = new SC_FlowCardSend();
            _SC_FlowCardAcceptBarCode = new SC_FlowCardAcceptBarCode();
            _SC_FlowCardSendBarCode = new SC_FlowCardSendBarCode();
            _SC_FlowCardProcessScan = new SC_FlowCardProcessScan();

            // Builds the tree as two-way links: SC_FlowCard sits above Accept, Send and
            // ProcessScan, and Accept and Send each sit above their own barcode object. Each child
            // is registered under its parent's LowerLever and gets its parent under its own
            // HigherUp, and each key is the other object's type name.
            _SC_FlowCard.LowerLever.Add("SC_FlowCardAccept", _SC_FlowCardAccept);
            _SC_FlowCardAccept.HigherUp.Add("SC_FlowCard", _SC_FlowCard);
            _SC_FlowCardAccept.LowerLever.Add("SC_FlowCardAcceptBarCode", _SC_FlowCardAcceptBarCode);
            _SC_FlowCardAcceptBarCode.HigherUp.Add("SC_FlowCardAccept", _SC_FlowCardAccept);

            _SC_FlowCard.LowerLever.Add("SC_FlowCardSend",_SC_FlowCardSend);
            _SC_FlowCardSend.HigherUp.Add("SC_FlowCard",_SC_FlowCard);
            _SC_FlowCardSend.LowerLever.Add("SC_FlowCardSendBarCode", _SC_FlowCardSendBarCode);
            _SC_FlowCardSendBarCode.HigherUp.Add("SC_FlowCardSend", _SC_FlowCardSend);

            _SC_FlowCard.LowerLever.Add("SC_FlowCardProcessScan", _SC_FlowCardProcessScan);
            _SC_FlowCardProcessScan.HigherUp.Add("SC_FlowCard", _SC_FlowCard);
        }
		#endregion

        #region SC_FlowCard实现方法
		
		/// <summary>
        /// 装载数据
        /// </summary>
        /// <param name="inObjectIDValue">编码</param>
        /// <param name="dsSource">数据集，通常是为一个空间DataSet</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            // Loading goes through the header object only; any child tables are handled by
            // SC_FlowCard's own load logic.
            _SC_FlowCard.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 删除生产流转卡
        /// </summary>
        public void DeleteBill(int inObjectIDValue)
        {
            _SC_FlowCard.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除生产流转卡
        /// </summary>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _SC_FlowCard.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除生产流转卡
        /// </summary>
        /// <returns>删除的条数</returns>
        public bool DeleteCurrentBill()
        {
            // Turns the affected-row count into a boolean, so a delete that touched no rows
            // returns false.
            return _SC_FlowCard.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// 删除生产流转卡
        /// </summary>
        /// <returns>删除的条数</returns>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // A fresh SC_FlowCard with none of the links built by the constructor does this
            // delete, so it does not touch any manager's loaded bill.
            SC_FlowCard SC_FlowCardObject = new SC_FlowCard();
            int returnValue = SC_FlowCardObject.DeleteByInObjectID(deleteBills);
            return returnValue > 0;
        }

        /// <summary>
        /// 新增生产流转卡
        /// </summary>
        public bool NewBill(DataSet dsSC_FlowCard)
        {
            return _SC_FlowCard.NewBill(dsSC_FlowCard);
        }
      
        /// <summary>
        /// 保存生产流转卡
        /// </summary>
        public bool SaveBill()
        {
            return _SC_FlowCard.SaveBill() > 0;            
        }
        
        /// <summary>
        /// 加载SC_FlowCard的待选数据集
        /// </summary>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            return _SC_FlowCard.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }
		#endregion

        #region SC_FlowCardAccept实现方法
        /// <summary>
        /// Each Accept and Send method returns true only when the child object reports a positive
        /// count for the single row or row array it was given.
        /// </summary>
        public bool AddSC_FlowCardAccept(DataRow drAdd)
        {
            return _SC_FlowCardAccept.Add(drAdd) > 0;
        }
        public bool ModifySC_FlowCardAccept(DataRow drModify)
        {
            return _SC_FlowCardAccept.Modify(drModify)>0;
        }
        public bool DeleteSC_FlowCardAccept(DataRow[] drDelete)
        {
            return _SC_FlowCardAccept.Delete(drDelete) > 0;
        }
        #endregion

        #region SC_FlowCardSend实现方法
        public bool AddSC_FlowCardSend(DataRow drAdd)
        {
            return _SC_FlowCardSend.Add(drAdd) > 0;
        }
        public bool ModifySC_FlowCardSend(DataRow drModify)
        {
            return _SC_FlowCardSend.Modify(drModify) > 0;
        }
        public bool DeleteSC_FlowCardSend(DataRow[] drDelete)
        {
            return _SC_FlowCardSend.Delete(drDelete) > 0;
        }
        #endregion

        #region ICommand实现方法

        /// <summary>
        /// 装载数据
        /// </summary>
        /// <returns></returns>
        public static DataTable LoadData(String condition)
        {
            // Procedure arguments in order are company ID, user ID, the caller's condition and an
            // empty string.
            return DALFactory.GetDataAccess().GetDataTableByProc("pro_SC_FlowCard", UserInfo.InCompanyID, UserInfo.InUserID, condition, "");
        }

        public static void LoadData(String condition, DataSet dsList, int inCrossCompanyID)
        {
            // A null list set is ignored, but otherwise the set must contain at least one table,
            // whose name is the load target.
            if (dsList == null)
                return;

            // The cross-company ID takes the last argument position that the one-argument overload
            // fills with an empty string.
            DALFactory.GetDataAccess().LoadDataTableByProc("pro_SC_FlowCard",dsList,dsList.Tables[0].TableName,UserInfo.InCompanyID, UserInfo.InUserID, condition,inCrossCompanyID);
        }
        #endregion

        #region 生产流转卡领料领用单实现方法
        /// <summary>
        /// Passes the system number straight through to the Send child.
        /// </summary>
        public DataTable Get_SCFlowdCardSend(int sysNo)
        {
            return _SC_FlowCardSend.Get_SCFlowdCardSend(sysNo);
        }

        /// <summary>
        /// 获得指定编号的生产流转卡
        /// </summary>
        /// <param name="flowCardNo">生产流转卡编号</param>
        /// <returns></returns>
        public DataTable GetAllFlowCard(string flowCardNo)
        {
            return _SC_FlowCard.GetAllFlowCard(flowCardNo);
        }

        /// <summary>
        /// 获得生产流转卡的信息
        /// </summary>
        /// <param name="inFlowCardID">生产流转卡的系统单号</param>
        /// <returns></returns>
        public DataTable Get_SCFlowCardSendInfo(int inFlowCardID)
        {            
            return _SC_FlowCardSend.Get_SCFlowCardSendInfo(inFlowCardID); 
        }

        /// <summary>
        /// 获得可以入库的生产流转卡
        /// </summary>
        /// <param name="filter">查询条件</param>
        /// <returns></returns>
        public DataTable GetNeedStorageFlowCard(string filter)
        {
            return _SC_FlowCard.GetNeedStorageFlowCard(filter);
        }

        /// <summary>
        /// 判断生产流转卡是否已经入库过
        /// </summary>
        /// <param name="sysNo">生产流转卡系统单号</param>
        /// <returns></returns>
        public int isAlreadyStorageFlowdCardSysNo(int sysNo)
        {
            return _SC_FlowCard.isAlreadyStorageFlowdCardSysNo(sysNo);
        }
        #endregion

        #region 流转卡一键生成工序处理卡操作
        /// <summary>
        /// 执行流转卡一键生产工序处理卡存储过程
        /// </summary>
        /// <param name="inProcessID">备料计划主键</param>        
        /// <param name="result">是否生成工序处理卡</param>
        /// <returns>生成工序处理单提示信息</returns>
        public string Create_SC_FlowCard(int inProcessID, out int result)
        {
            // Runs proc_CreateSC_FlowCard and returns a message for display. The count the
            // procedure reports comes back through the out parameter.
            SqlDataAccess da = new SqlDataAccess();
            DbParameter[] prams = new DbParameter[] { 
                new System.Data.SqlClient.SqlParameter("@InProcessingID", SqlDbType.Int, 4),                
                new System.Data.SqlClient.SqlParameter("@result", SqlDbType.Int, 4)};            
            prams[0].Value = inProcessID;            
            // Marking @result as Output makes the procedure's value readable from prams[1].Value
            // once the call returns.
            prams[1].Direction = ParameterDirection.Output;
            
            //执行存储过程
            da.ExecuteProc("proc_CreateSC_FlowCard",prams);
            //获取存储过程返回值
            result = QConvert.ToInt32(prams[1].Value);
            // A positive result means rows were generated and the count goes into the message, so
            // 3 gives a message reporting three process cards created. Zero or any negative value
            // selects the already-generated message instead.
            if (result > 0)
            {
                return "成功生成【" + result + "】条工序处理单。";
            }
            else
            {
                return "工序处理单已经生成，不能再次生成。";
            }
        }

        #endregion

        #region 执行条码扫描功能
        /// <summary>
        /// 执行扫描条码的存储过程
        /// </summary>
        /// <param name="Verification">与生产线计算机或台式机的通信验证串</param>
        /// <param name="AddORDelete">添加或删除</param>
        /// <param name="InFlowCardID">工序处理单ID</param>
        /// <param name="InWorkPostID">工位ID</param>
        /// <param name="MainBarCodeValue">主件条码</param>
        /// <param name="SubBarCodeValue">子件条码</param>
        /// <param name="NeedScanSubCode">是否强制验证子件条码</param>
        /// <returns></returns>
        public DataSet SaveFlowCardProcessScan(string Verification, string AddORDelete, int InFlowCardID, int InWorkPostID,
            string MainBarCodeValue, string SubBarCodeValue, bool NeedScanSubCode)
        {
            // Sends one barcode scan to the PDA_ScanOnlyCode_FlowCardProcessScan procedure and
            // returns whatever result sets it produces.
            SqlDataAccess da = new SqlDataAccess();
            DbParameter[] prams = new DbParameter[] { 
                new System.Data.SqlClient.SqlParameter("@Verification", SqlDbType.NVarChar, 50), 
                new System.Data.SqlClient.SqlParameter("@AddORDelete", SqlDbType.NVarChar, 10), 
                new System.Data.SqlClient.SqlParameter("@InFlowCardID", SqlDbType.Int, 4),               
                new System.Data.SqlClient.SqlParameter("@InWorkPostID", SqlDbType.Int, 4),                
                new System.Data.SqlClient.SqlParameter("@MainBarCodeValue", SqlDbType.NVarChar, 100),                
                new System.Data.SqlClient.SqlParameter("@SubBarCodeValue", SqlDbType.NVarChar, 100),
                new System.Data.SqlClient.SqlParameter("@NeedScanSubCode", SqlDbType.Bit, 1),
                new System.Data.SqlClient.SqlParameter("@ScanUserID", SqlDbType.Int, 4)
            };
            // The values fill the eight parameters in declaration order, so a change to the
            // array's order must be matched here.
            prams[0].Value = Verification;
            prams[1].Value = AddORDelete;
            prams[2].Value = InFlowCardID;
            prams[3].Value = InWorkPostID;
            prams[4].Value = MainBarCodeValue;
            prams[5].Value = SubBarCodeValue;
            prams[6].Value = NeedScanSubCode;
            // The scanning user is always the logged-in user from UserInfo and is never taken from
            // the caller.
            prams[7].Value = UserInfo.InUserID;

            // The procedure's response comes back as a whole DataSet, which may contain several
            // tables.
            return da.ExecuteProcDataSet("[PDA_ScanOnlyCode_FlowCardProcessScan]", prams);
        }
        #endregion

        #region 溯源条码路线跟踪记录
        /// <summary>
        /// 执行溯源条码的路线跟踪记录查询
        /// </summary>
        /// <param name="barcode">条码</param>
        /// <returns>返回的跟踪记录集</returns>
        public DataTable GetSCProcessingBarcodeTracing(string barcode)
        {
            SqlDataAccess da = new SqlDataAccess();
            // The barcode is put straight into the SQL text as a quoted literal for the
            // table-valued function. A null barcode becomes an empty string, and each single quote
            // is doubled so the value stays inside the literal.
            return da.GetDataTableBySQL("select * from [GetSCProcessingBarcodeTracing]('" + (barcode ?? "").Replace("'", "''") + "')");
        }
        #endregion

        #region 静态方法

        /// <summary>
        /// 获得生产流转卡单已经加工的数量
        /// </summary>
        /// <param name="InFlowCardID">生产流转卡单ID</param>
        /// <returns></returns>
        public static int GetFlowCardProcessingCount(string InFlowCardID)
        {
            SqlDataAccess sda = new SqlDataAccess();
            int flowCardID;
            // The TryParse result is ignored. Non-numeric or null input leaves flowCardID at 0, so
            // the query then looks for InFlowCardID=0.
            int.TryParse(InFlowCardID, out flowCardID);
            // isnull turns a NULL ProcessingCount into 0 inside the query. The integer ID is
            // concatenated into the SQL text.
            return QConvert.ToInt32(sda.GetObject("select isnull(ProcessingCount,0) from SC_FlowCard where InFlowCardID=" + flowCardID));
        }
        #endregion
    }
}
