/*
 * Gives callers one place to load, create, save and delete bill numbering rules through a single
 * Sys_BillIDRule object, and to list rules through stored procedures. Most instance methods pass
 * straight to that object, while the static methods use their own data access or a fresh rule
 * object. GetBillIDValue builds a bill number from the rule row for a table and then writes the
 * date and serial it used back to that row, so the next call continues from them.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using MELVIMEX.SolveZa;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.SystemSet.Logic
{
	public class Sys_BillIDRuleManager
	{
		public Sys_BillIDRule Sys_BillIDRule
		{
			get{return _Sys_BillIDRule;}
		}
		/// <summary>
		/// Created once in the constructor and never replaced, so every instance method acts on the
		/// same rule object and its loaded data.
		/// </summary>
		private Sys_BillIDRule _Sys_BillIDRule=null;

		public Sys_BillIDRuleManager()
		{
			_Sys_BillIDRule = new Sys_BillIDRule();
		}

		public void LoadBill(int inObjectIDValue,DataSet dsSource)
		{
			this._Sys_BillIDRule.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
		}
		
		public void DeleteBill(int  inObjectIDValue) 
		{
			this._Sys_BillIDRule.DeleteByInObjectID(inObjectIDValue);
		}
    
		public void DeleteBill(int[]  inObjectIDValue) 
		{
			_Sys_BillIDRule.DeleteByInObjectID(inObjectIDValue);
		}
    
		public bool DeleteCurrentBill() 
		{
			// True only when the rule object reports at least one affected row for its current
			// record.
			return this._Sys_BillIDRule.DeleteByInObjectID()>0;
		}

		public static bool DeleteBill(ArrayList deleteBills) 
		{
			// Works on a fresh rule object, leaving any manager's loaded record untouched.
			Sys_BillIDRule sys_BillIDRule = new Sys_BillIDRule();
			int a = sys_BillIDRule.DeleteByInObjectID(deleteBills);
			return a>0;
		}
		
		public bool NewBill(DataSet dsSys_BillIDRule) 
		{
			return this._Sys_BillIDRule.NewBill(dsSys_BillIDRule);
		}

		public bool SaveBill()
		{
			return this._Sys_BillIDRule.SaveBill()>0;
		}

		public DataTable LoadDataScalarSet(string addedCon) 
		{
			return this._Sys_BillIDRule.LoadDataScalarSet(UserInfo.InUserID,addedCon);
		}

		public static DataTable LoadData(string condition) 
		{
			IDataAccess da = DALFactory.GetDataAccess();
			// The procedure receives the current user's ID, the caller's filter condition and an
			// empty third argument.
			return da.GetDataTableByProc("pro_Sys_BillIDRule", new object[] { UserInfo.InUserID, condition ,""});
		}

		public static void LoadData(string condition,DataSet dsList) 
		{
        if (dsList == null) return;
			IDataAccess da = DALFactory.GetDataAccess();
			// Results go into the dataset's first table, found by its name.
			da.LoadDataTableByProc("pro_Sys_BillIDRule",dsList,dsList.Tables[0].TableName,new object[]{ UserInfo.InUserID,condition ,""});
		}

    #region 新增一个编码规则方法，主要解决各种对象得到编码问题
    /// <summary>
    /// 获得一个单据表的所有编码规则
    /// </summary>
    /// <param name="dsList"></param>
    public void GetSys_BillIDRule(DataSet dsList)
    {
      IDataAccess da = DALFactory.GetDataAccess();
      da.LoadDataTableByProc("Proc_Sys_BillIDRule", dsList, dsList.Tables[0].TableName, new object[] { SysParameter.SID});
    }

    /// <summary>
    /// 保存
    /// </summary>
    /// <param name="dtSys_BillIDRule"></param>
    public int SaveSys_BillIDRule(DataTable dtSys_BillIDRule)
    {
      IDataAccess da = DALFactory.GetDataAccess();
      return da.Save(dtSys_BillIDRule);
    }


    /// <summary>
    /// 获取单号
    /// </summary>
    /// <param name="tableName">表名，例如产品表 base_product)</param>
    /// <param name="inBillIDValue">当前的产品ID，视图中的ID值</param>
    /// <returns></returns>
    public static string GetBillIDValue(string tableName,object inBillIDValue)
    {
      if (inBillIDValue == null) return "";
      IDataAccess da = DALFactory.GetDataAccess();
      // The rule is looked up by table name plus "View", with single quotes doubled; for example
      // base_product becomes base_productView.
      string functionID = (tableName + "View").Replace("'", "''");

      //读取表达式
      DataTable   dt = da.GetDataTableBySQL(string.Format("Select * from Sys_BillIDRule Where FunctionID='{0}'", functionID));
      //表達式
      string shortCode = "";            //名称缩写
      string dataFomat="";              //日期格式串
      bool isUseDept=false;             //是否要部门ID
      bool isUseUserID = false;         //是否要用户ID
      int serialNumberLenght = 0;       //序号段位数
      string dataValue = "";            //序号对应日期
      string serialNumberValue = "";    //序号
      string billIDOut = "";            //输出值
      string dataValueOut = "";         //输出日期

      // When several rows match, the values from the last row win; with no rows every setting
      // keeps its default, so the number falls to the else branch with a serial length of zero.
      foreach (DataRow dr in dt.Rows)
      {
        shortCode = QConvert.ToString(dr["ShortCode"]).Trim();
        dataFomat = QConvert.ToString(dr["DataFomat"]).Trim();
        isUseDept = QConvert.ToBoolean(dr["IsUseDept"]);
        isUseUserID = QConvert.ToBoolean(dr["IsUseUserID"]);
        serialNumberLenght = QConvert.ToInt32(dr["SerialNumberLenght"]);

        dataValue = QConvert.ToString(dr["DataValue"]).Trim();
        serialNumberValue = QConvert.ToString(dr["SerialNumberValue"]).Trim();
      }

      billIDOut+=shortCode;
      if (dataFomat.Length > 0)
      {
        dataValueOut = System.DateTime.Now.ToString(dataFomat);
        billIDOut += dataValueOut;
      }
      if (isUseDept) billIDOut += UserInfo.DeptID;
      if (isUseUserID) billIDOut += UserInfo.UserID;          


      // A serial is built from stored state only when a length is set and a previous serial
      // exists; otherwise the caller's ID value becomes the serial. The stored serial goes through
      // MakeFlowCode only if the stored date equals the current formatted date and its length
      // still matches; a changed date or length restarts from "0".
      if (serialNumberLenght > 0 && !serialNumberValue.Equals(""))
      {
        //序号的值
        if (dataValue == dataValueOut)
        {
          if (serialNumberValue.Length==serialNumberLenght)
          {
            serialNumberValue = FlowCode.ConvertFlowCode(FlowCode.MakeFlowCode(serialNumberValue), serialNumberLenght);
          }
          else
          {
            serialNumberValue = FlowCode.ConvertFlowCode(FlowCode.MakeFlowCode("0"), serialNumberLenght);
          }
        }
        else
        {
          dataValue = dataValueOut;
          serialNumberValue = FlowCode.ConvertFlowCode(FlowCode.MakeFlowCode("0"), serialNumberLenght);
        }
        billIDOut += serialNumberValue;
      }
      else
      {
        // With no stored serial, the ID value is saved as the serial, so the next call with a set
        // length takes the stored-state branch.
        dataValue = dataValueOut;
        serialNumberValue = FlowCode.ConvertFlowCode(inBillIDValue.ToString(), serialNumberLenght);
        billIDOut += serialNumberValue;
      }

      //更新表达式，将当前的界面改为修改对应的值

      string strUpdate      = string.Format("update Sys_BillIDRule set DataValue='{0}',serialNumberValue='{1}' Where FunctionID='{2}'",dataValue, serialNumberValue, functionID);
      // Writes back the date and serial just used for this FunctionID; with no matching rule row
      // nothing is updated.
      int    rst            = da.ExecuteSql(strUpdate);
      
      // If every segment came out empty, the caller's ID value is returned as the number.
      if(billIDOut=="") return inBillIDValue.ToString();
      return billIDOut;
    }
    #endregion
	}
}
