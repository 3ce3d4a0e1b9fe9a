/*
 * Holds the detail rows of a barcode definition rule: each row links one item from v_Code_Item to
 * the rule and gives its position (Sequences), its parameter ItemPara, its length and its format.
 * The constructor gives the DataObject base the table, the keys and two relation statements, and
 * the base uses them to load all details of one rule by InDefRuleID or to mark them deleted. The
 * query methods read a rule's items in sequence order and read the detail rows recorded for an
 * apply-barcode batch. GetLaseEndCode and UpdateCurrrentSeril work as a pair on the ItemPara of
 * the item named 流水码 for the goods behind an apply record: the first reads the current serial
 * value and the second adds the number of codes issued.
 */
namespace  MELVIMEX.BarCodeManager.Logic
{
    using MELVIMEX.ListData;	
    using MELVIMEX.SolveZa;
    using System.ComponentModel;
    using System.Data;
    using System.Xml.XPath;
    using System.Resources;
    using System.Windows.Forms;
    using MELVIMEX.DataBaseAccess;


    /// <summary>
    /// Code_DefRuleDtl(条码明细)
    /// </summary>
    public class Code_DefRuleDtl :DataObject
    {
        /// <summary>
        /// Code_DefRuleDtl 的表名
        /// </summary>
        public const string TABLENAME ="Code_DefRuleDtl"; 
        /// <summary>
        /// Code_DefRuleDtl 的主键名
        /// </summary>
        public const string PRIMARYKEY ="SysNo";
        /// <summary>
        /// Code_DefRuleDtl 与 Code_DefRule的外键名
        /// </summary>
        public const string FOREIGNKEY="InDefRuleID";
        /// <summary>
        /// 字段名：InObjectID
        /// </summary>
        public const string INBillID="InDefRuleID";
        /// <summary>
        /// 字段BillID
        /// </summary>
        public const string BillID="DefRuleID";
        /// <summary>
        /// 根据单据取得单据明细数据的语句
        /// </summary>
        public const string SELECT_BY_INBillID=@"SELECT     Code_DefRuleDtl.SysNo, Code_DefRuleDtl.InDefRuleID,  Code_DefRuleDtl.InItemID,Code_DefRuleDtl.Sequences, v_Code_Item.ItemName, Code_DefRuleDtl.ItemPara, Code_DefRuleDtl.ItemLenght,Code_DefRuleDtl.ItemFomat, Code_DefRuleDtl.Remark FROM      Code_DefRuleDtl INNER JOIN Code_DefRule ON Code_DefRuleDtl.InDefRuleID = Code_DefRule.InDefRuleID INNER JOIN v_Code_Item ON Code_DefRuleDtl.InItemID = v_Code_Item.InItemID WHERE     (Code_DefRule.InDefRuleID = @InDefRuleID) ";

        /// <summary>
        /// 根据单据删除单据明细数据的语句
        /// </summary>
        public const string DELETE_BY_INBillID = 
			@"update Code_DefRuleDtl
set Dr=1   
from Code_DefRuleDtl 
inner join Code_DefRule on Code_DefRuleDtl.InDefRuleID = Code_DefRule.InDefRuleID where  Code_DefRule.InDefRuleID = @InDefRuleID";

        /// <summary>
        /// 真实删除某一个的条码生成规则
        /// </summary>
        /// <param name="sysNo"></param>
        /// <returns></returns>
        public int DeleteSingelCode_DefRuleDtl(int sysNo)
        {
            // Removes the row for good, unlike DELETE_BY_INBillID, which only sets Dr to 1.
            // Returns the value ExecuteSql reports.
            return base.DataAccess.ExecuteSql(string.Format("Delete Code_DefRuleDtl Where sysNo={0}", sysNo));
        }

        /// <summary>
        /// 根据规则ID获取条码的组成规则
        /// </summary>
        /// <param name="inDefRuleID"></param>
        /// <returns></returns>
        public DataTable GetItemColumns(int inDefRuleID)
        {
            // Rows marked Dr=1 by the relation delete are left out. Ordering by Sequences returns
            // the items in the order they make up the code. The inner join drops any detail whose
            // InItemID has no v_Code_Item row.
            string sqlCmd = string.Format(
            " SELECT  InDefRuleID, Code_DefRuleDtl.InItemID, v_Code_Item.ItemID,v_Code_Item.ItemName,"
            + "Code_DefRuleDtl.Sequences,        Code_DefRuleDtl.ItemPara, Code_DefRuleDtl.ItemLenght,ItemFomat,Code_DefRuleDtl.Remark "
            + "  FROM   Code_DefRuleDtl  INNER JOIN v_Code_Item ON Code_DefRuleDtl.InItemID = v_Code_Item.InItemID "
            + " WHERE  InDefRuleID ={0} and isnull(Code_DefRuleDtl.Dr,0)<>1  ORDER BY Code_DefRuleDtl.Sequences ",inDefRuleID);

            return base.DataAccess.GetDataTableBySQL(sqlCmd);
        }

        /// <summary>
        /// 获取包含关联码的条码的组成规则
        /// </summary>
        /// <param name="inApplyBarCodeID"></param>
        /// <returns></returns>
        public DataTable GetItemColumnsWithInApplyID(int inApplyBarCodeID)
        {

            // Reads Code_ApplyBarCodeDtl, not this table. Detail rows reach the batch through
            // Code_ApplyBarCodeLevel, whose Sysno is the detail's ParentSysNo, so every level of
            // the batch contributes its rows, ordered by Sequences.
            string sqlCmd = string.Format("select   v_Code_Item.ItemName,  Code_ApplyBarCodeDtl.ItemPara, Code_ApplyBarCodeDtl.ItemLenght " 
            +  "from dbo.Code_ApplyBarCodeDtl INNER JOIN v_Code_Item ON Code_ApplyBarCodeDtl.InItemID = v_Code_Item.InItemID "
            +  "inner join   Code_ApplyBarCodeLevel on Code_ApplyBarCodeLevel.Sysno=Code_ApplyBarCodeDtl.ParentSysNo"
             + "  WHERE Code_ApplyBarCodeLevel.InApplyBarCodeID={0} ORDER BY Code_ApplyBarCodeDtl.Sequences "
             +"",inApplyBarCodeID);

            return base.DataAccess.GetDataTableBySQL(sqlCmd);
        }

        /// <summary>
        /// 获取该规则中流水码的值
        /// </summary>
        /// <param name="inApplyBarCodeID"></param>
        /// <returns></returns>
        public object GetLaseEndCode(int inApplyBarCodeID)
        {
            string sqlCmd = "";
            // An ID of 0 returns null without querying, so callers must handle null.
            if (inApplyBarCodeID == 0)
                return null;
            else
            sqlCmd = string.Format(
            			"SELECT     ISNULL(Code_DefRuleDtl.ItemPara, 0) AS ItemPara FROM         Base_Goods INNER JOIN Code_ApplyBarCode ON Base_Goods.InGoodsID = Code_ApplyBarCode.InGoodsID INNER JOIN Code_DefRuleDtl INNER JOIN Code_Item ON Code_DefRuleDtl.InItemID = Code_Item.InItemID ON Base_Goods.InDefRuleID = Code_DefRuleDtl.InDefRuleID WHERE     (Code_Item.ItemName = '流水码') and Code_ApplyBarCode.InApplyBarCodeID={0}", inApplyBarCodeID);
            // Follows the apply record to its goods, then to the goods' InDefRuleID, then to that
            // rule's detail row for the item named 流水码. ISNULL turns a null ItemPara into 0.
            return base.DataAccess.GetObject(sqlCmd);
        }

        /// <summary>
        /// 更新当前的流水码
        /// </summary>
        /// <param name="amount"></param>
        /// <param name="inApplyBarCodeID"></param>
        /// <returns></returns>
        public int UpdateCurrrentSeril(int amount,int inApplyBarCodeID)
        {

            // Adds amount inside the UPDATE instead of writing a value computed in code, so
            // reading and adding happen in one statement. For example, ItemPara 1200 and amount 50
            // give 1250. It changes the same 流水码 row that GetLaseEndCode reads, skips rows with
            // Dr=1, and returns the count from Update.
            string sqlCmd = string.Format("UPDATE    Code_DefRuleDtl SET   ItemPara =ItemPara+{0} FROM    Code_Item INNER JOIN "
            +  "Code_DefRuleDtl ON Code_Item.InItemID = Code_DefRuleDtl.InItemID INNER JOIN Base_Goods INNER JOIN "
            +  "Code_ApplyBarCode ON Base_Goods.InGoodsID = Code_ApplyBarCode.InGoodsID ON Code_DefRuleDtl.InDefRuleID = "
            + "Base_Goods.InDefRuleID  where Code_Item.ItemName='流水码' and Code_ApplyBarCode.InApplyBarCodeID={1}   and isnull(Code_DefRuleDtl.Dr,0)<>1  ", amount,inApplyBarCodeID);

            return  base.DataAccess.Update(sqlCmd);

        }

        #region 扩展属性
        /// <summary>
        /// Parent rule object. This class only stores it and never reads it.
        /// </summary>
        private Code_DefRule _Code_DefRule=null;
        /// <summary>
        /// Code_DefRuleDtl 对应的 Code_DefRule
        /// </summary>
        public Code_DefRule Code_DefRule
        {
            get
            { 
                return _Code_DefRule; 
            }
            set
            { 
                _Code_DefRule = value; 
            }
        }
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public Code_DefRuleDtl()
        {
            // The relation tells the base which table, primary key and foreign key to use and
            // supplies the load and soft-delete statements. RelParam, InDefRuleID, matches the
            // @InDefRuleID parameter in both statements.
            DataObjectRelation doRelation = new DataObjectRelation();
            doRelation.TableName = TABLENAME; 
            doRelation.BillID = BillID;
            doRelation.RelParam = INBillID;
            doRelation.PrimaryKey = PRIMARYKEY;
            doRelation.Foreignkey = FOREIGNKEY;
            doRelation.Delete_By_RelSql = DELETE_BY_INBillID;
            doRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
            base.DORelation = doRelation;
        }	

    }
}
