/*
 * Wraps one XS_SalesPlan header object and one XS_SalesPlanDtl detail object, which the
 * constructor links both ways. Most instance methods forward to these objects and turn row counts
 * into success flags, where more than zero means success. Because the instance methods share the
 * two objects, a bill must be loaded, created or copied on the same manager before SaveBill,
 * DeleteCurrentBill or IsMulitUserUpdated act on it. The static members work without that state
 * and go straight to stored procedures or SQL through DALFactory.
 */
using System;

using MELVIMEX.ListData;

using MELVIMEX.DataBaseAccess;
using System.Data;
using MELVIMEX.SolveZa;

namespace MELVIMEX.XS.Logic
{
    public class XS_SalesPlanManager
    {

        public XS_SalesPlan XS_SalesPlan
        {
            get
            {
                return _XS_SalesPlan;
            }
        }

        public XS_SalesPlanDtl XS_SalesPlanDtl
        {
            get
            {
                return _XS_SalesPlanDtl;
            }
        }

        private XS_SalesPlan _XS_SalesPlan = null;
        private XS_SalesPlanDtl _XS_SalesPlanDtl = null;

        public XS_SalesPlanManager()
        {
            _XS_SalesPlan = new XS_SalesPlan();
            _XS_SalesPlanDtl = new XS_SalesPlanDtl();
            // The "XS_SalesPlanDtl" key must match the name XS_SalesPlan uses when it reads
            // LowerLever.
            _XS_SalesPlan.LowerLever.Add("XS_SalesPlanDtl", _XS_SalesPlanDtl);
            _XS_SalesPlanDtl.HigherUp.Add("XS_SalesPlan", _XS_SalesPlan);
        }

        public void LoadBill(int inObjectIDValue, System.Data.DataSet dsSource)
        {
            _XS_SalesPlan.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// The deleted count is discarded, so callers get no success flag from this overload.
        /// </summary>
        public void DeleteBill(int inObjectIDValue)
        {
            _XS_SalesPlan.DeleteByInObjectID(inObjectIDValue);
        }
        public void DeleteBill(int[] inObjectIDValue)
        {
            _XS_SalesPlan.DeleteByInObjectID(inObjectIDValue);
        }
    
        /// <summary>
        /// 根据插入ID删除数据库数据(此方法主要用于单据对象)
        /// </summary>
        /// <returns>成功标志</returns>
        public bool DeleteCurrentBill()
        {
            // Returns false when no header is loaded, because the delete then returns 0.
            return _XS_SalesPlan.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// 删除单据集合
        /// </summary>
        /// <param name="deleteBills">删除集合（类型为int）</param>
        /// <returns>成功标志</returns>
        public static bool DeleteBill(System.Collections.ArrayList deleteBills)
        {
            //删除记录
            XS_SalesPlan bll = new XS_SalesPlan();
            // A fresh object is enough here, because this overload takes the IDs from the list and
            // not from a loaded Record.
            int iResult = bll.DeleteByInObjectID(deleteBills);
            return iResult > 0;
        }
        public bool NewBill(System.Data.DataSet dsXS_SalesPlan)
        {
            return _XS_SalesPlan.NewBill(dsXS_SalesPlan);
        }

        /// <summary>
        /// 复制单据
        /// </summary>
        public bool CopyBill(System.Data.DataSet dsXS_SalesPlan)
        {
            return _XS_SalesPlan.CopyBill(dsXS_SalesPlan);
        }
        public bool SaveBill()
        {
            // Success depends only on the header save count; detail rows saved without a header
            // change still give false.
            return _XS_SalesPlan.SaveBill() > 0;
        }
        /// <summary>
        /// 装载列表数据集
        /// </summary>
        /// <param name="addedCon">限制条件</param>
        public System.Data.DataTable LoadDataScalarSet( string addedCon )
        {
            // The current user's ID is passed along with the caller's condition.
            return _XS_SalesPlan.LoadDataScalarSet(UserInfo.InUserID,addedCon);
        }
        /// <summary>
        /// 判断单据是否被其他多用户更新
        /// </summary>
        /// <returns>True是可更新,False不可更新</returns>
        public bool IsMulitUserUpdated()
        {
            return _XS_SalesPlan.IsMulitUserUpdated();
        }

        public bool AddXS_SalesPlanDtl(DataRow drAdd)
        {
            return _XS_SalesPlanDtl.Add(drAdd) > 0;
        }

        public bool ModifyXS_SalesPlanDtl(DataRow drModify)
        {
            return _XS_SalesPlanDtl.Modify(drModify) > 0;
        }

        public bool DeleteXS_SalesPlanDtl(DataRow[] drDelete)
        {
            return _XS_SalesPlanDtl.Delete(drDelete) > 0;
        }

        /// <summary>
        /// 调用存储过程（无翻页）
        /// </summary>
        /// <returns>调用存储过程返回的数据集</returns>
        public static  DataTable LoadData(string condition)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            // Parameters are company, user, condition, and an empty string in the slot where the
            // paged overload passes inCrossCompanyID.
            return da.GetDataTableByProc("pro_XS_SalesPlan", new Object[]{UserInfo.InCompanyID,UserInfo.InUserID,condition,""});
        }

        /// <summary>
        /// 调用存储过程（有翻页）
        /// </summary>
        /// <param name="dsList">需要填充数据的数据集</param>
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            //安全检查
            if (dsList == null) return;
            IDataAccess da = DALFactory.GetDataAccess();
            // Fills the first table of dsList under its own name, so dsList must contain at least
            // one table.
            da.LoadDataTableByProc("pro_XS_SalesPlan", dsList, dsList.Tables[0].TableName,new Object[]{UserInfo.InCompanyID,UserInfo.InUserID,condition,inCrossCompanyID});
        }

        public System.Data.DataTable GetNoFinishXS_SalesPlan(int inSalesPlanID)
        {
            IDataAccess Oda = DALFactory.GetDataAccess();
            // The plan ID is an int, so formatting it into the SQL text needs no quoting.
            return Oda.GetDataTableBySQL(string.Format
                (" Select InDeptID,SalesMan,MUserDefString,MUserDefString1,MUserDefString2,MUserDefDateTime,MUserDefKey,MUserDefNumeric,MUserDefNumeric1 from XS_SalesPlan Where InSalesPlanID={0} ",inSalesPlanID));
        }
        public System.Data.DataTable GetNoFinishXS_SalesPlanDtl(int inSalesPlanID)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            return da.GetDataTableByProc("proc_XS_SalesPlanDtl_NoFinish", new object[]{inSalesPlanID});
        }

        /// <summary>
        /// 检测代码是否被使用
        /// </summary>
        /// <param name="inSalesPlanID">销售计划ID</param>
        /// <returns>True已被使用，False未被使用</returns>
        public bool XS_SalesPlanIsUsed(int inSalesPlanID)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            //判断单据是否被使用
            return da.IsExistColumnValue("RelInBillID", "XS_SalesOrderDtl", inSalesPlanID);
        }
    }

}
