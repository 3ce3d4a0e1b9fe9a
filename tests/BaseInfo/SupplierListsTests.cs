using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using Xunit;

namespace Tests.BaseInfo
{
    /// <summary>014's account database for a second class: the pool lets go of its connections to it before and after.</summary>
    public class SupplierAccount : AccountDatabase, IDisposable
    {
        static SupplierAccount() { SqlConnection.ClearAllPools(); }
        void IDisposable.Dispose() { Dispose(); SqlConnection.ClearAllPools(); }
    }

    /// <summary>
    /// Suppliers as other screens list them (db/014_BaseInfo.sql): the goods-with-suppliers pick's lines (v_Base_GoodsSupplier) and
    /// the supplier list (pro_Base_Supplier) that 供应商信用预警 reads.
    /// </summary>
    [Collection("SysParameter")]
    public class SupplierListsTests : IClassFixture<SupplierAccount>
    {
        readonly SupplierAccount db;

        public SupplierListsTests(SupplierAccount db)
        {
            this.db = db;
        }

        [Fact]
        public void GoodsWithSuppliersPickShowsTheGoodsSuppliersCaptioned()
        {
            int goods = db.Insert("insert into Base_Goods (GoodsID, GoodsName, Dr) values ('GS59', '螺栓', 0)");
            int supplier = db.Insert("insert into Base_Supplier (SupplierID, SupplierName, Dr) values ('SP59', '华东五金', 0)");
            DALFactory.GetDataAccess().ExecuteSql(string.Format("insert into Base_GoodsSupplier (InGoodsID, InSupplierID, Dr) values ({0}, {1}, 0)", goods, supplier));
            DataRow[] lines = null;
            using (var dialog = new Base_GoodsCopyWithChildDialog())
            {
                dialog.Init();
                dialog.FilterData(" InGoodsID = " + goods + " ");
                dialog.SelectedDataComplete += rows => lines = rows;
                dialog.Show();
                Application.DoEvents();
                Assert.Equal("供应商", dialog.xfDataGridViewDtl.Columns["SupplierName"].HeaderText);
                Assert.False(dialog.xfDataGridViewDtl.Columns["SysNo"].Visible);
                dialog.xfBtnOK.PerformClick();
            }
            Assert.Equal("华东五金", Assert.Single(lines)["SupplierName"]);
        }

        [Fact]
        public void SupplierListNamesTheSalesmanAndFiltersByHim()
        {
            db.Insert("insert into Base_Supplier (SupplierID, SupplierName, SaleUser, Dr) values ('SP60', '西部钢材', " + UserInfo.InUserID + ", 0)");

            // the supplier list's 业务员 condition (v_Base_User) and 供应商信用预警's (the table's SaleUser id)
            DataTable list = Base_SupplierManager.LoadData(" v_Base_User.InUserID = '" + UserInfo.InUserID + "' and Base_Supplier.SaleUser = '" + UserInfo.InUserID + "' ");

            Assert.Equal(UserInfo.UserName, Assert.Single(list.Select("SupplierID = 'SP60'"))["SaleUser"]);
        }
    }
}
