/*
 * Pairs one Code_Item with one Code_ItemDtl, links them both ways through LowerLever and HigherUp,
 * and forwards bill operations to them. Load, new, save and delete calls go to the shared
 * Code_Item instance, so SaveBill and DeleteCurrentBill act on whatever state earlier calls left
 * there. Detail row edits go to the shared Code_ItemDtl. The static members build their own
 * objects or data access and do not use this pair.
 */
using System.Data;
using System.Collections;
using System.Data.SqlClient;

using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BarCodeManager.Logic
{
    public class Code_ItemManager
    {
        private Code_Item _Code_Item = null;
        public Code_Item Code_Item
        {
            get { return _Code_Item; }
        }
	
        private Code_ItemDtl _Code_ItemDtl = null;
        public Code_ItemDtl Code_ItemDtl
        {
            get { return _Code_ItemDtl; }
        }
	

        public Code_ItemManager()
        {
            _Code_Item = new Code_Item();
			_Code_ItemDtl = new Code_ItemDtl();


            // The parent finds its child under the key Code_ItemDtl, and the next line gives the
            // child its parent under Code_Item.
            _Code_Item.LowerLever.Add("Code_ItemDtl", _Code_ItemDtl);

			_Code_ItemDtl.HigherUp.Add("Code_Item", _Code_Item);
        }

        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _Code_Item.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        public void DeleteBill(int inObjectIDValue)
        {
            _Code_Item.DeleteByInObjectID(inObjectIDValue);
        }
        public void DeleteBill(int[] inObjectIDValue)
        {
            _Code_Item.DeleteByInObjectID(inObjectIDValue);
        }
        public bool DeleteCurrentBill()
        {
            // Returns true only when the delete reports at least one affected row.
            return _Code_Item.DeleteByInObjectID() > 0  ? true : false;
        }
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // Uses a fresh Code_Item with no detail child attached; each entry of deleteBills is
            // handed to its DeleteByInObjectID.
            Code_Item persistence = new Code_Item();
            int flag = persistence.DeleteByInObjectID(deleteBills);
            return flag > 0;
        }

        /// <summary>
        /// 新单
        /// </summary>
        /// <param name="dsCode_Item">传入ds 构建新单</param>
        /// <returns></returns>
        public bool NewBill(DataSet dsCode_Item)
        {
            return _Code_Item.NewBill(dsCode_Item);
        }
        /// <summary>
        /// 保存当前单据
        /// </summary>
        /// <returns></returns>
        public bool SaveBill()
        {
            return _Code_Item.SaveBill() > 0;
        }

        /// <summary>
        /// 加载标量数据集
        /// </summary>
        /// <param name="addedCon"></param>
        /// <returns></returns>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            return _Code_Item.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        public bool AddCode_ItemDtl(DataRow drAdd)
        {
            return _Code_ItemDtl.Add(drAdd) > 0;
        }

        public bool ModifyCode_ItemDtl(DataRow drModify)
        {
            return _Code_ItemDtl.Modify(drModify) > 0;
        }

        public bool DeleteCode_ItemDtl(DataRow[] drDelete)
        {
            return _Code_ItemDtl.Delete(drDelete) > 0;
        }
	

        public static DataTable LoadData(string condition)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Calls pro_Code_Item with the current user id, the condition text and an empty third
            // argument.
            return dataAccess.GetDataTableByProc("pro_Code_Item", UserInfo.InUserID, condition, "");
        }

        public static void LoadData(string condition, DataSet dsList)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Fills the first table of dsList under that table's own name, so dsList needs at
            // least one table.
            dataAccess.LoadDataTableByProc("pro_Code_Item", dsList,dsList.Tables[0].TableName, UserInfo.InUserID, condition, "");
        }

        public DataTable GetAllBill()
        {
            return _Code_Item.GetAllBill();
        }

        public DataTable GetAllDtlBill()
        {
            return _Code_ItemDtl.GetAllDtlBill();
        }
 }
}
