/*
 * Lets the user choose a text file of collected codes. Each non-blank line is parsed by its field
 * count into one of the three tables of a DsSource supplied by the caller. The dialog then closes
 * and raises ImportBarCodeFormFileComplete with that same DataSet. The caller must fill DsSource
 * with tables 0 to 2 and the columns used here before OK is pressed, because ReadLine indexes them
 * directly. Init only changes the window title, using CodeType.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.CK.View.View
{
    /// <summary>从文件导入条码完成: DsSource holds the codes read</summary>
    public delegate void ImportBarCodeFormFileCompleteEventHander(DataSet dsSource);

    /// <summary>
    /// 从文件导入采集数据: the user picks a text file of collected codes, one comma-separated record a
    /// line, read into DsSource as the barcode import screens lay it out: table 0 (flag, code, pack
    /// code: flag 1 = code then pack code, 2 = the reverse), table 1 (a plain code), table 2 (bill
    /// number, code; a blank number makes it a plain code). Other lines are reported and skipped.
    /// </summary>
    public class ImportBarCodeFormFile : BaseForm
    {
        public event ImportBarCodeFormFileCompleteEventHander ImportBarCodeFormFileComplete;

        private readonly TextBox xfTxtBoxFile = new TextBox();
        private readonly Button xfBtnBrowse = new Button();
        private readonly Button xfBtnOK = new Button();
        private readonly Button xfBtnCancel = new Button();

        public ImportBarCodeFormFile()
        {
            Text = "从文件导入条码";
            Size = new System.Drawing.Size(480, 130);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            xfTxtBoxFile.SetBounds(12, 15, 350, 21);
            xfBtnBrowse.Text = "浏览...";
            xfBtnBrowse.SetBounds(370, 14, 80, 23);
            xfBtnOK.Text = "导入";
            xfBtnOK.SetBounds(290, 55, 75, 23);
            xfBtnCancel.Text = "取消";
            xfBtnCancel.SetBounds(375, 55, 75, 23);
            Controls.AddRange(new System.Windows.Forms.Control[] { xfTxtBoxFile, xfBtnBrowse, xfBtnOK, xfBtnCancel });
            xfBtnBrowse.Click += delegate
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Filter = "文本文件(*.txt)|*.txt|所有文件(*.*)|*.*";
                    if (dialog.ShowDialog() == DialogResult.OK) xfTxtBoxFile.Text = dialog.FileName;
                }
            };
            xfBtnOK.Click += new EventHandler(xfBtnOK_Click);
            xfBtnCancel.Click += delegate { DialogResult = DialogResult.Cancel; Close(); };
        }

        /// <summary>导入的条码表(0 箱码, 1 条码, 2 单号+条码)</summary>
        public DataSet DsSource { get; set; }

        /// <summary>条码类型(标题)</summary>
        public string CodeType { get; set; }

        public override void Init()
        {
            base.Init();
            // A null or empty CodeType keeps the generic title set in the constructor.
            if (!string.IsNullOrEmpty(CodeType)) Text = "从文件导入" + CodeType;
        }

        private void xfBtnOK_Click(object sender, EventArgs e)
        {
            // A missing file or an empty path stops here and leaves the dialog open so the user
            // can choose again.
            if (!File.Exists(xfTxtBoxFile.Text))
            {
                MsgBox.ShowMsgOKInformation("请选择要导入的文件！");
                return;
            }
            try
            {
                // The whole file is read at once. An exception while reading or adding a row ends
                // the loop, and rows added before it stay in DsSource.
                foreach (string line in File.ReadAllLines(xfTxtBoxFile.Text))
                {
                    // Each line is trimmed as a whole and split on every comma; blank lines are
                    // skipped without any message.
                    if (line.Trim().Length == 0) continue;
                    ReadLine(line.Trim().Split(','));
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("读取TXT文件错误:" + exp.Message);
            }
            // The dialog closes and the event is raised even after a read error, so listeners
            // receive whatever rows were read.
            DialogResult = DialogResult.OK;
            Close();
            // The event fires after Close, so handlers run once the dialog has already closed.
            if (ImportBarCodeFormFileComplete != null) ImportBarCodeFormFileComplete(DsSource);
        }

        private void ReadLine(string[] fields)
        {
            DataRow drNew;
            // One field, or two fields with a blank first one, count as a plain code: "A1" and
            // ",A1" both add A1 to table 1.
            if (fields.Length == 1 || (fields.Length == 2 && fields[0].Trim() == ""))
            {
                drNew = DsSource.Tables[1].NewRow();
                drNew["BarCodeValue"] = fields[fields.Length - 1].Trim();
                DsSource.Tables[1].Rows.Add(drNew);
            }
            else if (fields.Length == 2)
            {
                drNew = DsSource.Tables[2].NewRow();
                // The bill number is stored untrimmed, unlike the code.
                drNew["CQQBillID"] = fields[0];
                drNew["BarCodeValue"] = fields[1].Trim();
                DsSource.Tables[2].Rows.Add(drNew);
            }
            else if (fields.Length == 3)
            {
                drNew = DsSource.Tables[0].NewRow();
                // For "2,P9,C1" the code becomes C1 and the pack code P9; any other flag still
                // adds the row, with both columns left empty.
                if (QConvert.ToInt32(fields[0]) == 1)
                {
                    drNew["BarCodeValue"] = fields[1].Trim();
                    drNew["PackBarCodeValue"] = fields[2].Trim();
                }
                else if (QConvert.ToInt32(fields[0]) == 2)
                {
                    drNew["BarCodeValue"] = fields[2].Trim();
                    drNew["PackBarCodeValue"] = fields[1].Trim();
                }
                DsSource.Tables[0].Rows.Add(drNew);
            }
            else
            {
                // A line with four or more fields shows one message and adds nothing.
                MessageBox.Show("数据源格式不对，请确定数据源是否正确。");
            }
        }
    }
}
