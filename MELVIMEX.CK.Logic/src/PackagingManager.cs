/*
 * Manages packaging jobs, each a Packaging header row plus PackagingDtl rows that link product
 * barcodes to box barcodes layer by layer. Bill-style load, save and delete go through one
 * Packaging object made in the constructor, while the other methods build SQL or call procedures
 * through a new data-access object. Scanned codes are added as detail rows, linked to a box code,
 * then pushed through a procedure and flagged IsUp = 1; rows with IsUp 0 or null count as pending.
 */
using System;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;

using System.Data;
using MELVIMEX.SolveZa;
namespace MELVIMEX.CK.Logic
{
    public class PackagingManager
    {
        /// <summary>
        /// This one Packaging instance serves every instance bill method; it is created in the
        /// constructor and never replaced.
        /// </summary>
        private Packaging _Packaging = null;

        public Packaging Packaging
        {
            get { return _Packaging; }
        }

        public PackagingManager()
        {
            _Packaging = new Packaging();
        }

        /// <summary>
        /// Doubles single quotes so the value fits inside a quoted SQL literal, e.g. O'K becomes
        /// O''K. Null stays null, which string.Format writes as an empty string, giving ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            ((DataObject)_Packaging).LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        public void DeleteBill(int inObjectIDValue)
        {
            ((DataObject)_Packaging).DeleteByInObjectID(inObjectIDValue);
        }

        public void DeleteBill(int[] inObjectIDValues)
        {
            _Packaging.DeleteByInObjectID(inObjectIDValues);
        }

        /// <summary>
        /// Returns true only when the delete reports at least one affected row; zero means nothing
        /// was removed.
        /// </summary>
        public bool DeleteCurrentBill()
        {
            return ((DataObject)_Packaging).DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// Being static, it builds its own Packaging instead of using the shared one, and returns
        /// true when any listed bill was deleted.
        /// </summary>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            Packaging packaging = new Packaging();
            int count = packaging.DeleteByInObjectID(deleteBills);
            return count > 0;
        }

        public bool NewBill(DataSet dsPackaging)
        {
            return _Packaging.NewBill(dsPackaging);
        }

        public bool SaveBill()
        {
            return _Packaging.SaveBill() > 0;
        }

        public DataTable LoadDataScalarSet(string addedCon)
        {
            return ((DataObject)_Packaging).LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        /// <summary>
        /// The procedure gets the user ID, the caller's condition text and an empty third argument.
        /// </summary>
        public static DataTable LoadData(string condition)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            return dataAccess.GetDataTableByProc("pro_Packaging", new object[] { UserInfo.InUserID, condition, "" });
        }

        /// <summary>
        /// Fills the first table of dsList, so the set needs at least one table; here the company
        /// ID comes before the user ID and the cross-company ID is last.
        /// </summary>
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            dataAccess.LoadDataTableByProc("pro_Packaging", dsList, dsList.Tables[0].TableName, new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID });
        }

        public object GetBarCodeValue(string sql)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            return dataAccess.GetObject(sql);
        }

        public DataTable GetPackagingData()
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Keeps only rows whose Dr is null or 0; the overload below that looks up by ID does
            // not apply this filter.
            return dataAccess.GetDataTableBySQL("SELECT InPackagingID,PackagingID,PackagingLayer,StartDate,EndDate, L12, L23, L34, L45 FROM Packaging Where isNull(Dr,0)=0 ORDER BY PackagingID");
        }

        public DataTable GetPackagingData(int inPackagingID)
        {
            string sql = string.Format("SELECT InPackagingID,PackagingID,PackagingLayer,StartDate,EndDate,L12, L23, L34, L45 FROM Packaging Where InPackagingID={0} ORDER BY PackagingID", inPackagingID);
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            return dataAccess.GetDataTableBySQL(sql);
        }

        public DataTable GetPackagingDtlData(int inPackagingID)
        {
            // Newest scans come first, because AddPackagingDtl stamps CQTime with the server time.
            string sql = string.Format("SELECT BarCodeValue,RelBarCodeValue,Layer,IsUp  FROM PackagingDtl Where InPackagingID={0} ORDER BY CQTime DESC ", inPackagingID);
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            return dataAccess.GetDataTableBySQL(sql);
        }

        public DataTable GetPackagingDtlAllNoUpData(int inPackagingID)
        {
            string sql = string.Format("SELECT BarCodeValue,RelBarCodeValue,Layer,IsUp  FROM PackagingDtl Where InPackagingID={0} and (IsUp=0 or IsUp is NULL) ORDER BY CQTime DESC ", inPackagingID);
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            return dataAccess.GetDataTableBySQL(sql);
        }

        public DataTable GetPackagingBarCode(int inPackagingID)
        {
            // Reads from Code_OperationInStorage with left joins, so a barcode stays listed even
            // when no apply or goods row matches; the aliases label package barcode, product
            // barcode, level, goods number and goods name.
            string sql = string.Format("select [包装条码]=RelBarcodeValue,[产品条码]=BarCodeValue,[级别]=Layer,[货品编号]=GoodsID,[货品名称]=GoodsName  from Code_OperationInStorage  left join Code_ApplyBarCode on Code_ApplyBarCode.InApplyBarCodeID = Code_OperationInStorage.InApplyBarCodeID  left join Base_Goods on Code_ApplyBarCode.InGoodsID = Base_Goods.InGoodsID  where InPackagingID={0} order by RelBarcodeValue,BarCodeValue", inPackagingID);
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            return dataAccess.GetDataTableBySQL(sql);
        }

        public int AddPackagingDtl(int inPackagingID, string barCodeValue, int layer)
        {
            string sql = string.Format("Insert into PackagingDtl(InPackagingID,BarCodeValue,Layer,CQTime) values({0},'{1}',{2},getdate())", inPackagingID, EscapeSql(barCodeValue), layer);
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            return dataAccess.ExecuteSql(sql);
        }

        public int PackagingComplete(int inPackagingID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            string updateSql = string.Format("Update Packaging Set EndDate=getdate(),Complete=1 Where InPackagingID={0}", inPackagingID);
            string deleteSql = string.Format("Delete PackagingDtl  Where InPackagingID={0}", inPackagingID);
            // Detail rows are removed first, then the header gets its end time and complete flag;
            // only the header update count is returned.
            dataAccess.ExecuteSql(deleteSql);
            return dataAccess.ExecuteSql(updateSql);
        }

        public int UpdatePackagingLayerYCQCount(int inPackagingID, int l1Count, int l2Count, int l3Count, int l4Count, int l5Count)
        {
            // Overwrites all five layer counts in one statement, so a layer the caller doesn't use
            // takes whatever value is passed, such as 0.
            string sql = string.Format("Update Packaging Set  L1Count={0},L2Count={1},L3Count={2},L4Count={3},L5Count={4}  Where InPackagingID={5} ",
                new object[] { l1Count, l2Count, l3Count, l4Count, l5Count, inPackagingID });
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            return dataAccess.ExecuteSql(sql);
        }

        public int UpdatePackagingDtl(int inPackagingID, string barCodeValue, string relBarCodeValue)
        {
            // Links a product barcode to its box barcode only while the row is pending; a row
            // already flagged IsUp = 1 is left alone and the return is 0.
            string sql = string.Format("Update PackagingDtl Set RelBarCodeValue ='{0}' Where InPackagingID={1} and BarCodeValue='{2}' and (IsUp=0 or IsUp is NULL)", EscapeSql(relBarCodeValue), inPackagingID, EscapeSql(barCodeValue));
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            return dataAccess.ExecuteSql(sql);
        }

        public int UpdataPackagingDtlUpState(int inPackagingID, string barCodeValue)
        {
            // Unlike the link update above, this sets the flag whether or not the row was still
            // pending.
            string sql = string.Format("Update PackagingDtl Set IsUp =1 Where InPackagingID={0} and BarCodeValue='{1}'", inPackagingID, EscapeSql(barCodeValue));
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            return dataAccess.ExecuteSql(sql);
        }

        public static int DeletePackaging(int inPackagingID)
        {
            int count = 0;
            // Detail rows are removed before the header, and the return adds both counts, e.g. 3
            // detail rows plus 1 header gives 4.
            string sql = string.Format("Delete from PackagingDtl Where InPackagingID={0}", inPackagingID);
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            count += dataAccess.ExecuteSql(sql);
            sql = string.Format("Delete from Packaging Where InPackagingID={0}", inPackagingID);
            count += dataAccess.ExecuteSql(sql);
            return count;
        }

        public DataTable GetNotFinishPackagingAndHaveBoxBarCode(int inPackagingID, int layer)
        {
            // Returns the pending rows of one layer that already have a box barcode; the next
            // method returns the pending rows of that layer that still have none.
            string sql = string.Format("Select BarCodeValue,RelBarCodeValue,Layer,IsUp from PackagingDtl Where InPackagingID={0} and Layer={1} and RelBarCodeValue is not null and RelBarCodeValue<>'' and  (IsUp=0 or IsUp is NULL)", inPackagingID, layer);
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            return dataAccess.GetDataTableBySQL(sql);
        }

        public DataTable GetNotFinishPackagingAndNotHaveBoxBarCode(int inPackagingID, int layer)
        {
            string sql = string.Format("Select BarCodeValue,RelBarCodeValue,Layer,IsUp from PackagingDtl Where InPackagingID={0} and Layer={1} and (RelBarCodeValue is null or RelBarCodeValue='') and (IsUp=0 or IsUp is NULL)", inPackagingID, layer);
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            return dataAccess.GetDataTableBySQL(sql);
        }

        public void CQBarCodePackaging(int inPackagingID, DataTable dtPackagingDtl)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Each row goes to the procedure with its barcode, box barcode and layer, then both
            // codes are flagged IsUp = 1 so later pending queries skip them. A DBNull box barcode
            // becomes an empty string through ToString, so the IN list then holds ''.
            foreach (DataRow row in dtPackagingDtl.Rows)
            {
                string barCodeValue = row["BarCodeValue"].ToString();
                string relBarCodeValue = row["RelBarCodeValue"].ToString();
                dataAccess.GetDataTableByProc("PDA_PackagingBarCode", new object[] { inPackagingID, barCodeValue, relBarCodeValue, QConvert.ToInt32(row["Layer"]) });
                string sql = string.Format("Update PackagingDtl Set IsUp =1 Where InPackagingID={0} and BarCodeValue in('{1}','{2}')", inPackagingID, EscapeSql(barCodeValue), EscapeSql(relBarCodeValue));
                dataAccess.ExecuteSql(sql);
            }
        }

        public static int DeletePackagingNoIsUp(int inPackagingID)
        {
            int count = 0;
            // Keeps rows flagged IsUp = 1 and removes every other detail row, including those
            // where IsUp is null; the header row is untouched.
            string sql = string.Format("Delete from PackagingDtl Where InPackagingID={0} and isNull(IsUp,0)<>1", inPackagingID);
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            count += dataAccess.ExecuteSql(sql);
            return count;
        }
    }
}
