/*
 * Collects packaging codes for the task in _packaging, storing them on the handheld and showing
 * them in dataGrid1, which LoadCode refills after every scan. With 产品 selected, a new code is
 * added at layer 1 and a repeat is refused. With 装箱 selected, the scanned code becomes the box
 * code for every layer-1 code of the task not yet boxed. Those pairs go to the server in one
 * table, then each local line gets the box code and is marked sent. Finish asks the server to
 * close the task and, on a positive answer, sets Finish and EndDate locally.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 包装采集: the codes of one packaging task. Product codes (layer 1) are gathered; a box code (装箱) closes the box:
    /// the gathered codes join it, on the server (CQBarCodePackaging) and on the handheld (PackagingDtl, IsUp 1 once
    /// sent). 完工 marks the task done on the server.
    /// </summary>
    public class frmPackagingBarCode : FormBase
    {
        private Label lblBill;
        private ComboBox comboBoxCodeType;
        private TextBox txtBarcode;
        private Label lblMessage;
        private DataGrid dataGrid1;
        private Button btnFinish;
        /// <summary>
        /// Task passed in by the opener: PkID keys the local lines, while InPackagingID keys server
        /// calls and new lines.
        /// </summary>
        private PackagingEventArgs _packaging;

        public frmPackagingBarCode(PackagingEventArgs packaging)
        {
            _packaging = packaging;
            lblBill = new Label(); comboBoxCodeType = new ComboBox(); txtBarcode = new TextBox(); lblMessage = new Label();
            dataGrid1 = new DataGrid(); btnFinish = new Button();
            lblBill.Name = "lblBill"; lblBill.Text = packaging.PackagingID; lblBill.SetBounds(4, 4, 420, 20);
            comboBoxCodeType.Name = "comboBoxCodeType"; comboBoxCodeType.Items.AddRange(new object[] { "产品", "装箱" });
            comboBoxCodeType.SetBounds(4, 28, 80, 22); comboBoxCodeType.Text = "产品";
            txtBarcode.Name = "txtBarcode"; txtBarcode.SetBounds(90, 28, 240, 22);
            txtBarcode.KeyDown += new KeyEventHandler(txtBarcode_KeyDown);
            lblMessage.Name = "lblMessage"; lblMessage.SetBounds(4, 54, 420, 20);
            dataGrid1.Name = "dataGrid1"; dataGrid1.SetBounds(4, 78, 420, 260);
            btnFinish.Name = "btnFinish"; btnFinish.Text = "完工"; btnFinish.SetBounds(336, 26, 70, 26);
            btnFinish.Click += new EventHandler(btnFinish_Click);
            this.Controls.AddRange(new Control[] { lblBill, comboBoxCodeType, txtBarcode, lblMessage, dataGrid1, btnFinish });
            this.Text = "包装采集";
            // Loads the existing lines at once, so a reopened task shows the codes already
            // gathered.
            LoadCode();
        }

        private void LoadCode()
        {
            dataGrid1.DataSource = Packaging.GetPackagingDtlData(_packaging.PkID);
        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter with non-blank text scans, and the code is trimmed before use.
            if (e.KeyCode == Keys.Enter && txtBarcode.Text.Trim().Length > 0)
                Scan(txtBarcode.Text.Trim());
        }

        /// <summary>A product code is gathered; a box code closes the box over the gathered codes.</summary>
        public void Scan(string code)
        {
            // Cleared first, so the box is ready for the next code whichever branch follows.
            txtBarcode.Text = "";
            if (comboBoxCodeType.Text.Equals("装箱"))
            {
                // Layer-1 lines of this task without a box code; an empty result sends nothing to
                // the server.
                DataTable open = Packaging.GetNotFinishPackagingAndNotHaveBoxBarCode(_packaging.PkID, 1);
                if (open.Rows.Count <= 0)
                {
                    lblMessage.Text = "没有待装箱的条码!";
                    return;
                }
                DataTable dtl = new DataTable("PackagingDtl");
                // Layer is typed int; the other two columns default to string.
                dtl.Columns.Add("BarCodeValue"); dtl.Columns.Add("RelBarCodeValue"); dtl.Columns.Add("Layer", typeof(int));
                foreach (DataRow row in open.Rows)
                    dtl.Rows.Add(row["BarCodeValue"], code, 1);
                // Sent before any local update, so if the call throws, the local lines stay
                // unboxed and can be boxed again.
                WebService._Service.CQBarCodePackaging(_packaging.InPackagingID, dtl);
                foreach (DataRow row in open.Rows)
                {
                    // Once the box code is written, the line no longer counts as unboxed; the next
                    // call marks it as sent.
                    Packaging.UpdatePackagingDtl(_packaging.PkID, QConvert.ToString(row["BarCodeValue"]), code);
                    Packaging.UpdataPackagingDtlUpState(_packaging.PkID, QConvert.ToString(row["BarCodeValue"]));
                }
                lblMessage.Text = "装箱" + code + ": " + open.Rows.Count.ToString() + "个条码";
            }
            else if (Packaging.GetPackagingDtlData(_packaging.PkID).Select("BarCodeValue='" + code.Replace("'", "''") + "'").Length > 0)
                lblMessage.Text = "条码" + code + "已采集!";
            else
            {
                // New product codes always go in at layer 1, under the task's numeric ID and PkID.
                Packaging.AddPackagingDtl(_packaging.InPackagingID, code, 1, _packaging.PkID);
                lblMessage.Text = "采集成功";
            }
            LoadCode();
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            Finish();
        }

        public void Finish()
        {
            // Only a positive server result updates the local task; otherwise the message stays
            // unchanged.
            if (WebService._Service.UpdateFinish(_packaging.InPackagingID) > 0)
            {
                // EndDate is formatted with the invariant culture, so the stored text is
                // yyyy-MM-dd HH:mm:ss under any device locale.
                new DB().ExecuteNonQuery("Update Packaging Set Finish=1,EndDate='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)
                    + "' Where InPackagingID=" + _packaging.InPackagingID);
                lblMessage.Text = "包装完工";
            }
        }
    }
}
