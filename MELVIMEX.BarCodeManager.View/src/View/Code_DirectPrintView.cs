/*
 * Builds a three-row form (apply bill, label file and sort order), each row with its own buttons,
 * and prints through Code_PrintViewSetCopyDialog. SelectApply stores the chosen apply's internal
 * id in inApplyBarCodeID, and Print requires that id to be non-zero. The label path comes either
 * from a file dialog or from the designer's callback. Print loads that file into a Designer, or
 * with no path draws one barcode bound to a data field, then passes the designer, the id, the
 * order text and one copy to the dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CustomControls;
using CustomControls.BarCode;
using CustomControls.IO;
using CustomControls.ToolBox;
using MELVIMEX.BarCodeManager.View.CopyDialog;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.BarCodeManager.View.View
{
    /// <summary>
    /// 打印唯一条码 (the navigation chart's entry): the codes of a made apply bill (生码单) on a label, through the print
    /// dialog Code_PrintViewSetCopyDialog. The label is a file of the label designer (浏览, or 设计 in
    /// Code_PringLableDesigner); without one it is a single barcode of the code (the designer's data field 字段0).
    /// </summary>
    public class Code_DirectPrintView : MELVIMEX.UI.Win.Common.BaseForm
    {
        private TextBox txtApply = new TextBox();
        private TextBox txtLabel = new TextBox();
        private ComboBox cmbOrder = new ComboBox();
        /// <summary>
        /// Stays 0 until an apply is picked, and Print treats 0 as no apply chosen.
        /// </summary>
        private int inApplyBarCodeID;

        public Code_DirectPrintView()
        {
            this.Text = "打印唯一条码";
            txtApply.ReadOnly = true;
            cmbOrder.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbOrder.Items.AddRange(new object[] { "升序", "降序" });
            // Index 0 makes ascending the default. The selected text, not the index, is what
            // reaches the dialog as OrderWay.
            cmbOrder.SelectedIndex = 0;
            AddRow(0, "生码单", txtApply, new Button[] { NewButton("选择", delegate { SelectApply(); }) });
            AddRow(1, "标签", txtLabel, new Button[] { NewButton("浏览", delegate { BrowseLabel(); }), NewButton("设计", delegate { DesignLabel(); }) });
            AddRow(2, "排序", cmbOrder, new Button[] { NewButton("打印", delegate { Print(); }) });
        }

        private static Button NewButton(string text, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.Click += click;
            return button;
        }

        /// <summary>
        /// Places row n 36 pixels below row n-1. Row 2, for example, puts the caption at y=96, the
        /// input at y=92 and the buttons at y=90, with buttons starting at x=360 and each further
        /// button 80 pixels to the right.
        /// </summary>
        private void AddRow(int row, string caption, System.Windows.Forms.Control input, Button[] buttons)
        {
            Label label = new Label();
            label.Text = caption;
            label.SetBounds(20, 24 + row * 36, 60, 22);
            input.SetBounds(90, 20 + row * 36, 260, 22);
            Controls.Add(label);
            Controls.Add(input);
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].SetBounds(360 + i * 80, 18 + row * 36, 72, 26);
                Controls.Add(buttons[i]);
            }
        }

        private void SelectApply()
        {
            Code_ApplyBarCodeCopyDialog dialog = new Code_ApplyBarCodeCopyDialog();
            // Only applies with IsExecute=1 are offered, one at a time. The first selected row
            // supplies both the internal id and the number shown in the box.
            dialog.Condition = " IsExecute=1";
            dialog.IsCanMultiSelect = false;
            dialog.Init();
            dialog.SelectedDataComplete += delegate(DataRow[] rows)
            {
                if (rows == null || rows.Length == 0) return;
                inApplyBarCodeID = QConvert.ToInt32(rows[0]["InApplyBarCodeID"]);
                txtApply.Text = QConvert.ToString(rows[0]["ApplyBarCodeID"]);
            };
            dialog.ShowDialog();
        }

        private void BrowseLabel()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "标签文件(*.lab)|*.lab|所有文件(*.*)|*.*";
                if (dialog.ShowDialog() == DialogResult.OK) txtLabel.Text = dialog.FileName;
            }
        }

        private void DesignLabel()
        {
            Code_PringLableDesigner designer = new Code_PringLableDesigner();
            // Only a non-empty path from the designer replaces the text in the label box.
            designer.CodePringLableDesigner += delegate(string xbPath) { if (!string.IsNullOrEmpty(xbPath)) txtLabel.Text = xbPath; };
            designer.ShowNew();
        }

        private void Print()
        {
            if (inApplyBarCodeID == 0)
            {
                MsgBox.ShowMsgOKInformation("【生码单】不能为空！");
                return;
            }
            Designer label = new Designer();
            if (txtLabel.Text.Trim().Length > 0)
            {
                // A path that cannot be opened stops the print with a message instead of falling
                // back to the default barcode.
                if (!InOutPut.OpenFile(label, txtLabel.Text.Trim()))
                {
                    MsgBox.ShowMsgOKInformation("标签文件打不开：" + txtLabel.Text);
                    return;
                }
            }
            else
            {
                // Simulates a left click at (10,10) with the barcode tool, which puts one barcode
                // item on the empty designer. The casts below take it as Items[0] and bind its
                // text to the data field 字段0 instead of a fixed value.
                new ToolBarcode().OnMouseDown(label, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                ((DrawBarcodes)label.Items[0]).TextValue.TextType = ValueTextType.DataSource;
                ((DrawBarcodes)label.Items[0]).TextValue.DataSourceName = new string[] { "字段0" };
            }
            Code_PrintViewSetCopyDialog dialog = new Code_PrintViewSetCopyDialog();
            dialog.PDesigner = label;
            dialog.ApplyBarCodeID = inApplyBarCodeID;
            dialog.OrderWay = cmbOrder.Text;
            dialog.PrintCopyQty = 1;
            dialog.ShowDialog();
        }
    }
}
