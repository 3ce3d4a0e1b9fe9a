/*
 * Declares the detail table of an endow-barcode bill. The constructor gives the DataObject base
 * the table, the keys and two statements that it runs by InEndowBarCodeID. Loading selects every
 * column of one bill's details. Deleting only sets Dr to 1, so the rows stay in the table.
 * Code_EndowBarCodeManager links an instance of this class under its Code_EndowBarCode header.
 */
namespace  MELVIMEX.BarCodeManager.Logic
{
    using MELVIMEX.ListData;	
    using MELVIMEX.SolveZa;
    using System.ComponentModel;
    using System.Xml.XPath;
    using System.Resources;
    using System.Windows.Forms;
    using MELVIMEX.DataBaseAccess;


    /// <summary>
    /// Code_EndowBarCodeDtl(条码明细)
    /// </summary>
    public class Code_EndowBarCodeDtl :DataObject
    {
        /// <summary>
        /// Code_EndowBarCodeDtl 的表名
        /// </summary>
        public const string TABLENAME ="Code_EndowBarCodeDtl"; 
        /// <summary>
        /// Code_EndowBarCodeDtl 的主键名
        /// </summary>
        public const string PRIMARYKEY ="SysNo";
        /// <summary>
        /// Code_EndowBarCodeDtl 与 Code_EndowBarCode的外键名
        /// </summary>
        public const string FOREIGNKEY="InEndowBarCodeID";
        /// <summary>
        /// 字段名：InObjectID
        /// </summary>
        public const string INBillID="InEndowBarCodeID";
        /// <summary>
        /// 字段BillID
        /// </summary>
        public const string BillID="EndowBarCodeID";
        /// <summary>
        /// 根据单据取得单据明细数据的语句
        /// </summary>
        public const string SELECT_BY_INBillID=@"select Code_EndowBarCodeDtl.* from Code_EndowBarCodeDtl 
inner join Code_EndowBarCode on Code_EndowBarCodeDtl.InEndowBarCodeID = Code_EndowBarCode.InEndowBarCodeID where  Code_EndowBarCode.InEndowBarCodeID = @InEndowBarCodeID";
        /// <summary>
        /// 根据单据删除单据明细数据的语句
        /// </summary>
        public const string DELETE_BY_INBillID = 
			@"update Code_EndowBarCodeDtl
set Dr=1   
from Code_EndowBarCodeDtl 
inner join Code_EndowBarCode on Code_EndowBarCodeDtl.InEndowBarCodeID = Code_EndowBarCode.InEndowBarCodeID where  Code_EndowBarCode.InEndowBarCodeID = @InEndowBarCodeID";
        #region 扩展属性
        /// <summary>
        /// Parent header object. This class only stores it and never reads it.
        /// </summary>
        private Code_EndowBarCode _Code_EndowBarCode=null;
        /// <summary>
        /// Code_EndowBarCodeDtl 对应的 Code_EndowBarCode
        /// </summary>
        public Code_EndowBarCode Code_EndowBarCode
        {
            get
            { 
                return _Code_EndowBarCode; 
            }
            set
            { 
                _Code_EndowBarCode = value; 
            }
        }
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public Code_EndowBarCodeDtl()
        {
            // RelParam, InEndowBarCodeID, matches the @InEndowBarCodeID parameter in both
            // statements. BillID names the bill-code column. Both statements filter on the
            // header's ID, so one call covers every detail of that bill.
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
