/*
 * Wraps a production material-requisition header object and its detail-line object so that a form
 * can load, create, copy, save and delete a requisition and edit its lines. The constructor links
 * the detail object under the header and the header above the detail, and every instance method
 * then forwards to one of these two objects, turning returned counts into booleans. Static
 * LoadData overloads read list data through pro_SC_TakeMaterials for the current company and user.
 * Two further queries fetch a header row by ID and its detail lines through a separate procedure.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;

namespace MELVIMEX.PMS.Logic
{
    /// <summary>
    /// 生产领料领用管理，用于处理NET界面生产领料领用的交互数据操作
    /// </summary>
    public class SC_TakeMaterialsManager
    {
        #region 属性
        private SC_TakeMaterials _SC_TakeMaterials = null;
        public SC_TakeMaterials SC_TakeMaterials
        {
            get { return _SC_TakeMaterials; }
        }   
     
        private SC_TakeMaterialsDtl _SC_TakeMaterialsDtl=null;
        public SC_TakeMaterialsDtl SC_TakeMaterialsDtl
        {
            get { return _SC_TakeMaterialsDtl; }
        }        
        #endregion

        #region 构造函数
        public SC_TakeMaterialsManager()
        {
            // Both objects are created before the cross-links are added, and the links are keyed
            // by table name, so the header can reach its detail lines and the detail can reach its
            // header.
            _SC_TakeMaterials = new SC_TakeMaterials();
            _SC_TakeMaterialsDtl = new SC_TakeMaterialsDtl();
            _SC_TakeMaterials.LowerLever.Add("SC_TakeMaterialsDtl", _SC_TakeMaterialsDtl);
            _SC_TakeMaterialsDtl.HigherUp.Add("SC_TakeMaterials", _SC_TakeMaterials);
        }
		#endregion

        #region SC_TakeMaterials实现方法
		
		/// <summary>
        /// 装载数据
        /// </summary>
        /// <param name="inObjectIDValue">编码</param>
        /// <param name="dsSource">数据集，通常是为一个空间DataSet</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            // Fills the given DataSet, usually an empty one, with the bill whose header ID is
            // inObjectIDValue.
            _SC_TakeMaterials.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 删除生产领料领用
        /// </summary>
        public void DeleteBill(int inObjectIDValue)
        {
            _SC_TakeMaterials.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除生产领料领用
        /// </summary>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _SC_TakeMaterials.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除生产领料领用
        /// </summary>
        /// <returns>删除的条数</returns>
        public bool DeleteCurrentBill()
        {
            // Although the doc comment speaks of a count, the count is reduced to true when above
            // zero and false otherwise.
            return _SC_TakeMaterials.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// 删除生产领料领用
        /// </summary>
        /// <returns>删除的条数</returns>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // A standalone instance serves the static delete, so it needs no loaded bill and
            // leaves every manager's own header object untouched.
            SC_TakeMaterials SC_TakeMaterialsObject = new SC_TakeMaterials();
            int returnValue = SC_TakeMaterialsObject.DeleteByInObjectID(deleteBills);
            return returnValue > 0;
        }

        /// <summary>
        /// 新增生产领料领用
        /// </summary>
        public bool NewBill(DataSet dsSC_TakeMaterials)
        {
            return _SC_TakeMaterials.NewBill(dsSC_TakeMaterials);
        }

        /// <summary>
        /// 拷贝生产领料领用
        /// </summary>
        public bool CopyBill(DataSet dsSC_TakeMaterials)
        {
            return _SC_TakeMaterials.CopyBill(dsSC_TakeMaterials);
        }

        /// <summary>
        /// 保存生产领料领用
        /// </summary>
        public bool SaveBill()
        {
            // Any positive save count gives true; zero gives false.
            return _SC_TakeMaterials.SaveBill() > 0;            
        }
        
        /// <summary>
        /// 加载SC_TakeMaterials的待选数据集
        /// </summary>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // The lookup query is limited by the logged-in user's ID, with the caller's text
            // appended as an extra condition.
            return _SC_TakeMaterials.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        /// <summary>
        /// 生产领料领用是否被多用户修改
        /// </summary>
        public bool IsMulitUserUpdated()
        {
            // Forwards the multi-user update check for the header object this manager holds.
            return _SC_TakeMaterials.IsMulitUserUpdated();
        }
		#endregion

        #region SC_TakeMaterialsDtl实现方法
        /// <summary>
        /// Detail add, modify and delete act on the detail object linked in the constructor, and
        /// each reports success only for a count above zero.
        /// </summary>
        public bool AddSC_TakeMaterialsDtl(DataRow drAdd)
        {
            return _SC_TakeMaterialsDtl.Add(drAdd) > 0;
        }
        public bool ModifySC_TakeMaterialsDtl(DataRow drModify)
        {
            return _SC_TakeMaterialsDtl.Modify(drModify)>0;
        }
        public bool DeleteSC_TakeMaterialsDtl(DataRow[] drDelete)
        {
            return _SC_TakeMaterialsDtl.Delete(drDelete) > 0;
        }
        #endregion

        #region ICommand实现方法

        /// <summary>
        /// 装载数据
        /// </summary>
        /// <returns></returns>
        public static DataTable LoadData(String condition)
        {
            // The procedure arguments are passed one by one rather than as an array: company ID,
            // user ID, condition and an empty string.
            return DALFactory.GetDataAccess().GetDataTableByProc("pro_SC_TakeMaterials",
                                                                 UserInfo.InCompanyID, UserInfo.InUserID, condition, "");
        }

        public static void LoadData(String condition, DataSet dsList, int inCrossCompanyID)
        {
            // Same procedure, but rows go into dsList's first table, with the cross-company ID as
            // the fourth argument; dsList must therefore be non-null and hold at least one table.
            DALFactory.GetDataAccess().LoadDataTableByProc("pro_SC_TakeMaterials",dsList,dsList.Tables[0].TableName,UserInfo.InCompanyID, UserInfo.InUserID, condition,inCrossCompanyID);
        }
        #endregion

        #region 生产领料领用实现方法

        /// <summary>
        /// 获得领料表对象
        /// </summary>
        /// <param name="inTakeMaterialsID">领料表ID</param>
        /// <returns></returns>
        public DataTable GetTakeMaterialsObject(int inTakeMaterialsID)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            // The ID is an int, so the formatted text is always a plain number, e.g. 42 gives "...
            // where InTakeMaterialsID = 42".
            string sql = string.Format("select * from SC_TakeMaterials where InTakeMaterialsID = {0}",
                                       inTakeMaterialsID);
            return da.GetDataTableBySQL(sql);
        }


        public DataTable GetNoFinishSC_TakeMaterialsDtl(int inTakeMaterialsID,bool useNoFinish)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            // Passes the header ID and the useNoFinish flag straight to
            // proc_SC_TakeMaterialsDtl_NoFinish and returns its result table.
            return da.GetDataTableByProc("proc_SC_TakeMaterialsDtl_NoFinish",inTakeMaterialsID,useNoFinish);
        }
        #endregion       
    }
}
