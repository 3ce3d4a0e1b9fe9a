/*
 * Gives callers one CH_SelectChannel instance and forwards loading, creating, saving, deleting and
 * statistics queries to it, turning counts into booleans where it returns bool. Because the
 * instance methods share that object's Record, NewBill or LoadBill must come before SaveBill or
 * DeleteCurrentBill on the same manager. The static members work without a manager:
 * DeleteBill(ArrayList) builds its own CH_SelectChannel, and LoadData calls the
 * pro_CH_SelectChannel stored procedure directly with the current InUserID, the condition and an
 * empty third argument.
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.AntiChannelConflict.Logic {
	public class CH_SelectChannelManager {
        public CH_SelectChannel CH_SelectChannel
        {
            get
            {
                return _CH_SelectChannel;
            }
        }
        /// <summary>
        /// Created once in the constructor and never replaced, so the property always returns the
        /// object the other methods use.
        /// </summary>
        private CH_SelectChannel _CH_SelectChannel = null;

        public CH_SelectChannelManager()
        {
            _CH_SelectChannel = new CH_SelectChannel();
        }

        /// <summary>
        /// 根据主表的objectID来加载主表数据，并把加载的数据合并到dsSource中，
        /// 其中DataSet必须为空（没有老数据），而且名称要一致。
        /// </summary>
        /// <param name="inObjectIDValue">主表ID（内部）</param>
        /// <param name="dsSource">要加载的DataSet</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _CH_SelectChannel.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 根据inBillID 删除单据数据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public void DeleteBill(int inObjectIDValue)
        {
            // The deleted row count is discarded, so callers cannot tell whether any bill matched.
            _CH_SelectChannel.DeleteByInObjectID(inObjectIDValue);
        }
        /// <summary>
        /// 根据订单号批量删除订单值
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _CH_SelectChannel.DeleteByInObjectID(inObjectIDValue);
        }
        /// <summary>
        /// 根据inBillID 删除当前单据数据
        /// </summary>
        public bool DeleteCurrentBill()
        {
            // True only when at least one row was flagged; with no bound Record this gives false.
            return (_CH_SelectChannel.DeleteByInObjectID() > 0);
        }

        /// <summary>
        /// 批处理删除多张订单
        /// </summary>
        /// <param name="deleteBills"></param>
        /// <returns></returns>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // A fresh instance is used, so this static call does not touch any manager's Record.
            CH_SelectChannel ch=new CH_SelectChannel();
            int iRet=ch.DeleteByInObjectID(deleteBills);

            return (iRet > 0);
        }

        /// <summary>
        /// 新增单据
        /// </summary>
        /// <param name="dsCH_SelectChannel"></param>
        /// <returns></returns>
        public bool NewBill(DataSet dsCH_SelectChannel)
        {
            return _CH_SelectChannel.NewBill(dsCH_SelectChannel);
           
        }



       
 
        
        /// <summary>
        /// 保存单据
        /// </summary>
        /// <returns></returns>
        public bool SaveBill()
        {
            // Exceptions from the save propagate after the rollback; a zero count, as with no
            // bound Record, gives false.
            return _CH_SelectChannel.SaveBill( )>0;
        }

        

        /// <summary>
        /// 加载单据数据，并返回
        /// </summary>
        /// <param name="addedCon"></param>
        /// <returns></returns>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            return _CH_SelectChannel.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }
        public static DataTable LoadData(string condition)
        {
            IDataAccess dac = DALFactory.GetDataAccess();

            return dac.GetDataTableByProc("pro_CH_SelectChannel", new object[] { UserInfo.InUserID, condition, "" });
        }
        public static void LoadData(string condition, DataSet dsList)
        {
            if (dsList == null)
                return;
            IDataAccess dac = DALFactory.GetDataAccess();
            // Results go into whichever table is first in dsList, so dsList needs at least one
            // table; a null dsList returns without loading.
            dac.LoadDataTableByProc("pro_CH_SelectChannel", dsList, dsList.Tables[0].TableName, new object[] { UserInfo.InUserID, condition, "" });
        }


        /// <summary>
        /// 查询冲突业务待处理统计
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public DataTable GetCH_SelectChannelStatistics(string filter)
        {
            return _CH_SelectChannel.GetCH_SelectChannelStatistics(filter);
        }
        /// <summary>
        /// 查询冲突业务待处理统计细节
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public DataTable GetCH_SelectChannelDtlStatistics(string filter)
        {
            return _CH_SelectChannel.GetCH_SelectChannelDtlStatistics(filter);
        }

	}
}
