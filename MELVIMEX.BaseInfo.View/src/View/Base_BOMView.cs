/*
 * Edits one BOM: a header record bound through bsBase_BOM, plus detail rows in dtBase_BOMDtl that
 * form a parts tree through SysNo and ParentSysNo. InitTreeView rebuilds xfTreVieBOM from those
 * rows, and selecting a node copies that row into the side panel. The Add, Modify, Save, Cancel
 * and Delete buttons step through states that SetCommandButtonState records in _OP.
 * xfBtnSave_Click reads _OP to either update the selected row or append a child under it, then
 * persists everything through the base Save and rebuilds the tree. Each row's ToRootQty is the
 * product of the quantities on its path from the top, and it is recomputed for the edited row and
 * its descendants.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View.Control;

namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_BOMView : EditStardardForm
    {
        /// <summary>
        /// Shared instance handed out by Instance; the constructor overwrites it, so it always
        /// refers to the most recently constructed form.
        /// </summary>
        static BaseForm _BaseForm = null;

        /// <summary>
        /// Logic object created in Init and registered as the base form's ViewControl.
        /// </summary>
        private Base_BOMControl _Base_BOMControl;
        /// <summary>
        /// Goods preset by a caller through InGoodsID; when nonzero, EndEdit forces it into the
        /// header and locks the goods picker, and the NEW command resets it to 0.
        /// </summary>
        private int inGoodsID = 0;
        /// <summary>
        /// Process line preset alongside InGoodsID and copied into the header by EndEdit only when
        /// inGoodsID is nonzero.
        /// </summary>
        private int _InProcessLineID = 0;
        DataTable dtGoodsBOMember = new DataTable();

        /// <summary>
        /// Current detail-panel mode ("Load", "ADD", "MODI", "SAVE" or ""), written only by
        /// SetCommandButtonState; xfBtnSave_Click acts only when it is "ADD" or "MODI".
        /// </summary>
        private string _OP="";

        public Base_BOMView()
        {
            InitializeComponent();
            // Registers this form as the shared instance even when it was created directly rather
            // than through Instance.
            _BaseForm = this;
        }
        public static BaseForm Instance
        {
            get
            {
                // A new form is created when none exists yet or the previous one has been closed
                // and disposed, so callers never receive a disposed form.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Base_BOMView();
                }
                return Base_BOMView._BaseForm;
            }
            set
            {
                Base_BOMView._BaseForm = value;
            }
        }

        public int InGoodsID
        {
            get { return inGoodsID; }
            set { inGoodsID = value; }
        }

        public int InProcessLineID
        {
            get { return _InProcessLineID; }
            set { _InProcessLineID = value; }
        }

        private void Base_BOMView_Load(object sender, EventArgs e)
        {
            // Until a node is selected, the header goods is the default parent for new detail
            // rows.
            xfTxtBtnSubParentInGoodsID.Key = xfTxtBtnInGoodsID.Key;
            // Starts with every detail button disabled; they become usable only after a toolbar
            // command or a detail save moves the state on.
            SetCommandButtonState("Load");
            // Builds the tree from whatever detail rows are already loaded; selecting the root
            // inside InitTreeView also fills the side panel.
            InitTreeView();
           
          
        }
        public override void Init()
        {
            // The tab caption mirrors the window title and is set before base.Init runs.
            TabText = this.Text;
            base.Init();
            _Base_BOMControl = new Base_BOMControl(this);

            this.ViewControl = _Base_BOMControl;

            // These names tell the base form which table, code column and internal key column
            // identify the record in ObjectDataSet.
            MainObjectName = "Base_BOM";
            ObjectIDName = "BOMID";
            InObjectIDName = "InBOMID";
            ObjectDataSet = dsBase_BOM;
            
            xfTreVieBOM.AfterSelect += new TreeViewEventHandler(xfTreVieBOM_AfterSelect);
            // The detail quantity box uses the system-wide decimal places setting.
            xfSubQuantity.intDecimal = SysParameter.FormatNumber;

            tsBtn_Ratify.Visible = true;

            // Detail editing stays locked until the header exists; the red hint on the form tells
            // users to save the header first.
            xfBtnAdd.Enabled = false;
            xfBtnModi.Enabled = false;

            // Process line controls are shown only when the user's right functions include
            // SC_ProcessLineList; the same check makes the process line mandatory on SAVE.
            DataRow[] ss = SysParameter.SysRightFunction.Select(string.Format(" FunctionID='SC_ProcessLineList' "));
            if (ss != null && ss.Length > 0)
            {
                xfLblInProcessLineID.Visible = true;
                xfTxtBtnInProcessLineID.Visible = true;
            }

        }
        /// <summary>
        /// Copies the selected tree node into the side panel; the node's Name holds either the root
        /// marker or the row's SysNo.
        /// </summary>
        private void xfTreVieBOM_AfterSelect(object sender,TreeViewEventArgs e)
        {
            if (e == null) return;
            if (e.Node == null) return;

            String sysNo=e.Node.Name;
            // The root stands for the header goods itself, so it has no parent, no substitutes and
            // no quantities of its own.
            if (sysNo.Equals("AllXFTreeNodes"))
            {
                xfTxtBtnSubParentInGoodsID.Key = 0;
                xfTxtBtnSubInGoodsID.Key = xfTxtBtnInGoodsID.Key;
                xfTxtBtnSubInGoodsID1.Key = 0;
                xfTxtBtnSubInGoodsID2.Key = 0;
                xfTxtBtnSubInGoodsID3.Key = 0;
                xfTxtBtnSubInGoodsID4.Key = 0;
                xfTxtBtnSubInGoodsID5.Key = 0;
                xfMulTxtBoxSubRemark.Text = "";
                xfSubQuantity.Text = "";
                xfSubLossRatio.Text = "";
            }
            else
            {
                // SysNo comes from the node Name that BuildTreeNode set from the same column, so a
                // match is expected; if none is found, the panel keeps its previous values.
                DataRow[] rows = dtBase_BOMDtl.Select("SysNo =" + sysNo);
                if (rows.Length == 0) return;

                xfTxtBtnSubInGoodsID.Key = QConvert.ToInt32(rows[0]["InGoodsID"]);
                xfTxtBtnSubInGoodsID1.Key = QConvert.ToInt32(rows[0]["InGoodsID1"]);
                xfTxtBtnSubInGoodsID2.Key = QConvert.ToInt32(rows[0]["InGoodsID2"]);
                xfTxtBtnSubInGoodsID3.Key = QConvert.ToInt32(rows[0]["InGoodsID3"]);
                xfTxtBtnSubInGoodsID4.Key = QConvert.ToInt32(rows[0]["InGoodsID4"]);
                xfTxtBtnSubInGoodsID5.Key = QConvert.ToInt32(rows[0]["InGoodsID5"]);
                xfMulTxtBoxSubRemark.Text = rows[0]["Remark"].ToString();
                xfSubQuantity.Text = rows[0]["Quantity"].ToString();
                // The loss ratio is reformatted through the system number format, while the
                // quantity is shown as stored.
                xfSubLossRatio.Text = QConvert.ToFormatNumber(QConvert.ToDecimal(rows[0]["LossRatio"].ToString()));

                // An unset DataRow field is DBNull, whose ToString is empty, so the second test
                // catches missing parents; a value of 0 also marks a top-level row.
                if (rows[0]["ParentSysNo"] == null ||
                    rows[0]["ParentSysNo"].ToString() == "" ||
                    rows[0]["ParentSysNo"].ToString() == "0")
                {
                    // Top-level rows hang directly under the header goods, so that goods is shown
                    // as their parent.
                    xfTxtBtnSubParentInGoodsID.Key = xfTxtBtnInGoodsID.Key;
                    return;
                }
                // Looks up the parent row to show its goods; if the parent row is not found, the
                // parent field keeps its earlier value.
                DataRow[] parentrows = dtBase_BOMDtl.Select("SysNo =" + rows[0]["ParentSysNo"].ToString());
                if (parentrows.Length != 0)
                    xfTxtBtnSubParentInGoodsID.Key = QConvert.ToInt32(parentrows[0]["InGoodsID"]);
            }
        }
        /// <summary>
        /// 初始化树
        /// </summary>
        private void InitTreeView()
        {
            try
            {
                // Every rebuild starts from an empty tree, so nodes are never duplicated across
                // calls.
                xfTreVieBOM.Nodes.Clear();
                //建立根节点
                XFTreeNode rootNode = new XFTreeNode();
                // The root is labeled with the header goods text, and all three identifiers carry
                // the marker that AfterSelect, Add, Delete and Save test for.
                rootNode.Text = xfTxtBtnInGoodsID.Text;
                rootNode.Key = "AllXFTreeNodes";
                rootNode.Name = "AllXFTreeNodes";
                rootNode.Tag = "AllXFTreeNodes";

              // Top-level detail rows are those whose ParentSysNo is null, 0 or empty, which are
              // the same three cases AfterSelect treats as "no parent".
              DataRow[] rows=dtBase_BOMDtl.Select("ParentSysNo is null or ParentSysNo =0 or ParentSysNo=''");
                
                BuildTreeNode(rootNode, rows);

                xfTreVieBOM.Nodes.Add(rootNode);

                xfTreVieBOM.ExpandAll();

                // Selecting the root raises AfterSelect, which resets the side panel to the root
                // state after every rebuild.
                xfTreVieBOM.SelectedNode = this.xfTreVieBOM.Nodes[0];
                
            }
            catch (Exception e)
            {
                // Any failure while building the tree is reported to the user and leaves the tree
                // partly built.
                System.Windows.Forms.MessageBox.Show("初始化树控件出错:" + e.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Depth-first recursion: each row becomes a child of pNode, and its own children are found
        /// by querying for rows whose ParentSysNo equals its SysNo. This assumes the links form a
        /// tree without cycles.
        /// </summary>
        private void BuildTreeNode(TreeNode pNode, DataRow[] rows)
        {
            if (rows == null) return;
            foreach (DataRow t in rows)
            {
              
                TreeNode node = new TreeNode();
                // Label is the goods name followed by its per-parent quantity in brackets,
                // formatted by QConvert.ToFormatNumber.
                node.Text = t["GoodsName"].ToString()+"【"+QConvert.ToFormatNumber(QConvert.ToDecimal(t["Quantity"]))+"】";
                // Tag keeps the goods id and Name keeps SysNo; other handlers locate the backing
                // row through Name.
                node.Tag = t["InGoodsID"].ToString();
                node.Name = t["SysNo"].ToString();
                pNode.Nodes.Add(node);
                DataRow[] curRows = dtBase_BOMDtl.Select
                    (string.Format("ParentSysNo in ({0})", QConvert.ToInt32(t["SysNo"])));
                
                BuildTreeNode(node,curRows);

            }
        }
        
        public override void NewComplete()
        {
            // The tree is rebuilt after the base completes its work, so it reflects the detail
            // rows now in the dataset.
            base.NewComplete();
            InitTreeView();
        }
        public override void SaveComplete()
        {
            base.SaveComplete();
            InitTreeView();
        }

        public override void EndInit()
        {
            base.EndInit();
        }
        public override void EndEdit()
        {
            // Commits the pending edit on the current header row so that bound control values
            // reach the DataRow before the base form uses it.
            base.EndEdit();

            if (bsBase_BOM.Current != null)
            {
                (bsBase_BOM.Current as DataRowView).EndEdit();
            }
            // A goods preset by the caller takes precedence over the bound value, and the picker
            // is disabled so it cannot be changed.
            if (inGoodsID != 0)
            {
                xfTxtBtnInGoodsID.Key = inGoodsID;
                xfTxtBtnInGoodsID.Enabled = false;

                this.xfTxtBtnInProcessLineID.Key = this._InProcessLineID;
            }
            else
            {
                xfTxtBtnInGoodsID.Enabled = true;
            }
        }

        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Returning false tells the caller that the command should not go ahead; each failed
            // check shows a message and returns immediately.
            bool isCanCommand = true;
            IDataAccess da = DALFactory.GetDataAccess();

            if (commandName.Equals("NEW"))
            {
                // A new BOM clears the caller's preset goods and empties the tree and detail
                // fields left over from the previous record.
                inGoodsID = 0;
                xfTreVieBOM.Nodes.Clear();
                xfTxtBtnSubInGoodsID.Key = 0;
                xfTxtBtnSubParentInGoodsID.Key = 0;
                xfSubQuantity.Text = "";
                xfSubLossRatio.Text = "";

            }
            else if (commandName.Equals("SAVE"))
            {
                // Checks run in order: code, version, goods, then process line; only the first
                // failure is reported.
                if (QConvert.ToString(this.xfTxtBoxBOMID.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【BOM编号】不能为空！");
                    isCanCommand = false;
                    return isCanCommand;
                }
                if (QConvert.ToString(this.xfTxtBoxVersions.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【版本】不能为空！");
                    isCanCommand = false;
                    return isCanCommand;
                }
                if (xfTxtBtnInGoodsID.Key == 0 || xfTxtBtnInGoodsID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【货品】不能为空！");
                    isCanCommand = false;
                    return isCanCommand;
                }
                DataRow[] ss = SysParameter.SysRightFunction.Select(string.Format(" FunctionID='SC_ProcessLineList' "));
                if (ss != null && ss.Length > 0)
                {
                    if (this.xfTxtBtnInProcessLineID.Key == 0 || 
                        this.xfTxtBtnInProcessLineID.Text.Trim().Length == 0)
                    {
                        MsgBox.ShowMsgOKInformation("请先定义货品资料的【工艺路线】，再新建BOM信息！");
                        isCanCommand = false;
                        return isCanCommand;
                    }
                }

                string i_sql;
                if (base.OperationType.Equals("NEW"))
                {
                    // For a new BOM, it looks for any other BOM with the same goods and version
                    // whose Dr is not 1. The version is embedded with its single quotes doubled so
                    // that it stays inside the SQL string literal.
                    i_sql = "select top 1 1 from Base_BOM where InGoodsID="
                        + xfTxtBtnInGoodsID.Key.ToString()
                        + " and Versions='"+xfTxtBoxVersions.Text.Replace("'", "''")+"' and isNull(Base_BOM.Dr,0)<>1 ";

                    if (da.GetDataTableBySQL(i_sql).Rows.Count > 0)
                    {
                        MsgBox.ShowMsgOKInformation("此【货品】+【版本】已经定义了BOM结构，不能再次定义");
                        isCanCommand = false;
                        return isCanCommand;
                    }
                }
                else if (base.OperationType.Equals("OPEN"))
                {
                    // For an opened BOM, the same goods and version check excludes the record
                    // itself by its InBOMID, which is read from the Tag bound on the code box.
                    i_sql = "select top 1 1 from Base_BOM where InGoodsID="
                  + xfTxtBtnInGoodsID.Key.ToString()
                  + " and isNull(Base_BOM.Dr,0)<>1  and Versions='" + xfTxtBoxVersions.Text.Replace("'", "''")
                  + "' and InBOMID<>" + xfTxtBoxBOMID.Tag;

                    if (da.GetDataTableBySQL(i_sql).Rows.Count > 0)
                    {
                        MsgBox.ShowMsgOKInformation("此【货品】+【版本】已经定义了BOM结构，不能再次定义");
                        isCanCommand = false;
                        return isCanCommand;
                    }
                }
                // Both binding sources are committed only after every check passes, so pending
                // control edits reach the rows before the save.
                if (bsBase_BOM != null) bsBase_BOM.EndEdit();
                if (bsBase_BOMDtl != null) bsBase_BOMDtl.EndEdit();
               
            }
            return isCanCommand;
        }
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
           base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            // After each command completes, the detail panel's button state is aligned with it;
            // the command names are compared literally as listed.
            if (commandName.Equals("NEW"))
            {
                SetCommandButtonState("Load");
            }
            else if (commandName.Equals("MOFIFY"))
            {
                // The default state enables Add and Modify for the detail rows.
                SetCommandButtonState("");
            }
            else if (commandName.Equals("SAVE"))
            {
                SetCommandButtonState("SAVE");
            }
        }

        /// <summary>
        /// Opens a fresh single-select goods dialog on each click; the handler attached below
        /// receives the selection.
        /// </summary>
        private void xfTxtBtnSubInGoodsID_ButtonClick(object sender, EventArgs e)
        {
            CopyDialog.Base_GoodsCopyDialog _Base_SubGoodsCopyDialog = new CopyDialog.Base_GoodsCopyDialog();
            _Base_SubGoodsCopyDialog.IsCanMultiSelect = false;
            _Base_SubGoodsCopyDialog.Init();
            _Base_SubGoodsCopyDialog.SelectedDataComplete +=
                new SelectedDataCompleteEventHander(_Base_SubGoodsCopyDialog_SelectedDataComplete);
            _Base_SubGoodsCopyDialog.ShowDialog();
        }
        void _Base_SubGoodsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Only the first selected row is used, and a null selection leaves the current key
            // unchanged.
            if (rowCopy != null)
            {
                xfTxtBtnSubInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
            }
        }

        /// <summary>
        /// The five substitute pickers follow the same pattern, each writing only to its own
        /// InGoodsIDn field.
        /// </summary>
        private void xfTxtBtnSubInGoodsID1_ButtonClick(object sender, EventArgs e)
        {
            CopyDialog.Base_GoodsCopyDialog _Base_SubGoodsCopyDialog = new CopyDialog.Base_GoodsCopyDialog();
            _Base_SubGoodsCopyDialog.IsCanMultiSelect = false;
            _Base_SubGoodsCopyDialog.Init();
            _Base_SubGoodsCopyDialog.SelectedDataComplete +=
                new SelectedDataCompleteEventHander(_Base_SubGoods1CopyDialog_SelectedDataComplete);
            _Base_SubGoodsCopyDialog.ShowDialog();
        }
        void _Base_SubGoods1CopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                xfTxtBtnSubInGoodsID1.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
            }
        }

        private void xfTxtBtnSubInGoodsID2_ButtonClick(object sender, EventArgs e)
        {
            CopyDialog.Base_GoodsCopyDialog _Base_SubGoodsCopyDialog = new CopyDialog.Base_GoodsCopyDialog();
            _Base_SubGoodsCopyDialog.IsCanMultiSelect = false;
            _Base_SubGoodsCopyDialog.Init();
            _Base_SubGoodsCopyDialog.SelectedDataComplete +=
                new SelectedDataCompleteEventHander(_Base_SubGoods2CopyDialog_SelectedDataComplete);
            _Base_SubGoodsCopyDialog.ShowDialog();
        }
        void _Base_SubGoods2CopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                xfTxtBtnSubInGoodsID2.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
            }
        }

        private void xfTxtBtnSubInGoodsID3_ButtonClick(object sender, EventArgs e)
        {
            CopyDialog.Base_GoodsCopyDialog _Base_SubGoodsCopyDialog = new CopyDialog.Base_GoodsCopyDialog();
            _Base_SubGoodsCopyDialog.IsCanMultiSelect = false;
            _Base_SubGoodsCopyDialog.Init();
            _Base_SubGoodsCopyDialog.SelectedDataComplete +=
                new SelectedDataCompleteEventHander(_Base_SubGoods3CopyDialog_SelectedDataComplete);
            _Base_SubGoodsCopyDialog.ShowDialog();
        }
        void _Base_SubGoods3CopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                xfTxtBtnSubInGoodsID3.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
            }
        }

        private void xfTxtBtnSubInGoodsID4_ButtonClick(object sender, EventArgs e)
        {
            CopyDialog.Base_GoodsCopyDialog _Base_SubGoodsCopyDialog = new CopyDialog.Base_GoodsCopyDialog();
            _Base_SubGoodsCopyDialog.IsCanMultiSelect = false;
            _Base_SubGoodsCopyDialog.Init();
            _Base_SubGoodsCopyDialog.SelectedDataComplete +=
                new SelectedDataCompleteEventHander(_Base_SubGoods4CopyDialog_SelectedDataComplete);
            _Base_SubGoodsCopyDialog.ShowDialog();
        }
        void _Base_SubGoods4CopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                xfTxtBtnSubInGoodsID4.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
            }
        }

        private void xfTxtBtnSubInGoodsID5_ButtonClick(object sender, EventArgs e)
        {
            CopyDialog.Base_GoodsCopyDialog _Base_SubGoodsCopyDialog = new CopyDialog.Base_GoodsCopyDialog();
            _Base_SubGoodsCopyDialog.IsCanMultiSelect = false;
            _Base_SubGoodsCopyDialog.Init();
            _Base_SubGoodsCopyDialog.SelectedDataComplete +=
                new SelectedDataCompleteEventHander(_Base_SubGoods5CopyDialog_SelectedDataComplete);
            _Base_SubGoodsCopyDialog.ShowDialog();
        }
        void _Base_SubGoods5CopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                xfTxtBtnSubInGoodsID5.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
            }
        }



        /// <summary>
        /// Shared by both detail modes. It checks that a parent is set and that it differs from the
        /// element, then acts according to _OP. When _OP is neither ADD nor MODI, nothing is
        /// written.
        /// </summary>
        private void xfBtnSave_Click(object sender, EventArgs e)
        {
            if (xfTxtBtnSubParentInGoodsID.Key == 0 || xfTxtBtnSubParentInGoodsID.Text.Trim().Length == 0)
            {
                MsgBox.ShowMsgOKInformation("【上级结构元素】不能为空！");
            }
            else if (xfTxtBtnSubInGoodsID.Key == xfTxtBtnSubParentInGoodsID.Key)
            {
                MsgBox.ShowMsgOKInformation("【上级结构元素】与【结构元素】不能相同！");
            }
            else if (_OP == "MODI")
            {

                // Zero and negative quantities are rejected here, matching the "greater than 0"
                // message.
                if (QConvert.ToDecimal(xfSubQuantity.Text) <= 0)
                {
                    MsgBox.ShowMsgOKInformation("用量比率需大于0！");
                    return;
                }
                // The tree is disabled while modifying, so the selected node is still the one that
                // was chosen when Modify was clicked.
                int sysNo = QConvert.ToInt32(xfTreVieBOM.SelectedNode.Name);
                DataRow[] rowItems = dtBase_BOMDtl.Select(string.Format("SysNo={0}", sysNo));
                if (rowItems.Length > 0)
                {
                    rowItems[0]["InGoodsID"] = xfTxtBtnSubInGoodsID.Key;
                    rowItems[0]["GoodsName"] = xfTxtBtnSubInGoodsID.objectNameValue;
                    rowItems[0]["Quantity"] = QConvert.ToDecimal(xfSubQuantity.Text);
                    rowItems[0]["LossRatio"] = QConvert.ToDecimal(xfSubLossRatio.Text);
                    // Passing the row's own SysNo makes GetTotalCountToRoot also rewrite the
                    // ToRootQty of every descendant. For example, with a parent at 3 and an
                    // entered quantity of 2, this row gets 6, and a child with quantity 4 gets 24.
                    rowItems[0]["ToRootQty"] = GetTotalCountToRoot(QConvert.ToInt32(rowItems[0]["ParentSysNo"]), sysNo);

                    rowItems[0]["InGoodsID1"] = xfTxtBtnSubInGoodsID1.Key;
                    rowItems[0]["InGoodsID2"] = xfTxtBtnSubInGoodsID2.Key;
                    rowItems[0]["InGoodsID3"] = xfTxtBtnSubInGoodsID3.Key;
                    rowItems[0]["InGoodsID4"] = xfTxtBtnSubInGoodsID4.Key;
                    rowItems[0]["InGoodsID5"] = xfTxtBtnSubInGoodsID5.Key;

                    rowItems[0]["Remark"] = xfMulTxtBoxSubRemark.Text;

                }

                // Save persists the whole dataset, which includes the header and all changed
                // detail rows.
                if (this.Save())
                {

                    InitTreeView();
                    // Passing through the SAVE state and then the default state leaves Add and
                    // Modify enabled and sets _OP to "", so a second click on Save does nothing.
                    SetCommandButtonState("SAVE");
                    this.xfTreVieBOM.Enabled = true;
                    SetCommandButtonState("");
                    MsgBox.ShowMsgOKInformation("保存成功");

                }
                else
                {
                    MsgBox.ShowMsgOKInformation("保存出错，请重试！");
                }

            }
            else if (_OP == "ADD")
            {
                if (QConvert.ToDecimal(xfSubQuantity.Text) <= 0)
                {
                    MsgBox.ShowMsgOKInformation("用量比率需大于0！");
                    return;
                }
                DataRow r = dtBase_BOMDtl.NewRow();
                r["InGoodsID"] = xfTxtBtnSubInGoodsID.Key;
                r["GoodsName"] = xfTxtBtnSubInGoodsID.objectNameValue;
                // The new row becomes a child of the selected node; when the root is selected,
                // ParentSysNo is 0, which makes the row top-level.
                r["ParentSysNo"] = QConvert.ToInt32(this.xfTreVieBOM.SelectedNode.Name == "AllXFTreeNodes" ? "0" : this.xfTreVieBOM.SelectedNode.Name);
                r["Quantity"] = QConvert.ToDecimal(xfSubQuantity.Text);
                r["LossRatio"] = QConvert.ToDecimal(xfSubLossRatio.Text);
                // Passing sysNo 0 takes the path for a new row, which has no descendants to
                // update.
                r["ToRootQty"] =
                    GetTotalCountToRoot(QConvert.ToInt32(this.xfTreVieBOM.SelectedNode.Name == "AllXFTreeNodes" ? "0" : this.xfTreVieBOM.SelectedNode.Name), 0);

                r["InGoodsID1"] = xfTxtBtnSubInGoodsID1.Key;
                r["InGoodsID2"] = xfTxtBtnSubInGoodsID2.Key;
                r["InGoodsID3"] = xfTxtBtnSubInGoodsID3.Key;
                r["InGoodsID4"] = xfTxtBtnSubInGoodsID4.Key;
                r["InGoodsID5"] = xfTxtBtnSubInGoodsID5.Key;
                r["Remark"] = xfMulTxtBoxSubRemark.Text;

                dtBase_BOMDtl.Rows.Add(r);
                if (this.Save())
                {

                    InitTreeView();
                    SetCommandButtonState("SAVE");
                    this.xfTreVieBOM.Enabled = true;
                    SetCommandButtonState("");
                    MsgBox.ShowMsgOKInformation("保存成功");

                }
                else
                {
                    MsgBox.ShowMsgOKInformation("保存出错，请重试！");
                }

            }
        }
        private void xfBtnAdd_Click(object sender, EventArgs e)
        {
            // The element shown for the selected node becomes the parent of the row being added,
            // which matches the node that xfBtnSave_Click uses as ParentSysNo.
            xfTxtBtnSubParentInGoodsID.Key = xfTxtBtnSubInGoodsID.Key;
            xfTxtBtnSubInGoodsID.Key = 0;
            xfTxtBtnSubInGoodsID1.Key = 0;
            xfTxtBtnSubInGoodsID2.Key = 0;
            xfTxtBtnSubInGoodsID3.Key = 0;
            xfTxtBtnSubInGoodsID4.Key = 0;
            xfTxtBtnSubInGoodsID5.Key = 0;
            xfMulTxtBoxSubRemark.Text = "";
            // Quantities start at 0, so Save rejects the row until a positive usage quantity is
            // entered.
            xfSubQuantity.Text = "0";
            xfSubLossRatio.Text = "0";
            this.SetControlState(true);
            SetCommandButtonState("ADD");
        }
        private void xfBtnModi_Click(object sender, EventArgs e)
        {
            if (xfTreVieBOM.SelectedNode == null) return;
            // The root has no detail row behind it, so it cannot be modified.
            if (xfTreVieBOM.SelectedNode.Name == "AllXFTreeNodes")
            {
                MsgBox.ShowMsgOKInformation("根节点不做修改！");
            }
            else
            {
                this.SetControlState(true);
                SetCommandButtonState("MODI");
                // Locks the tree so the node being edited cannot change before Save.
                this.xfTreVieBOM.Enabled = false;
            }
        }
        private void xfBtnCancel_Click(object sender, EventArgs e)
        {
            SetControlState(false);
            SetCommandButtonState("");
            this.xfTreVieBOM.Enabled = true;
            // Edits live only in the panel until Save, so rebuilding the tree and reselecting the
            // root discards them.
            InitTreeView();
        }
        /// <summary>
        /// Enabled and ReadOnly are always toggled together. The parent picker is never touched
        /// here, so it stays in its designer-set disabled, read-only state.
        /// </summary>
        private void SetControlState(Boolean IsControl)
        {
            this.xfTxtBtnSubInGoodsID.Enabled = IsControl;
            this.xfTxtBtnSubInGoodsID.ReadOnly = !IsControl;
            this.xfSubQuantity.Enabled = IsControl;
            this.xfSubQuantity.ReadOnly = !IsControl;
            this.xfSubLossRatio.Enabled = IsControl;
            this.xfSubLossRatio.ReadOnly = !IsControl;
           

            this.xfTxtBtnSubInGoodsID1.Enabled = IsControl;
            this.xfTxtBtnSubInGoodsID1.ReadOnly = !IsControl;
            this.xfTxtBtnSubInGoodsID2.Enabled = IsControl;
            this.xfTxtBtnSubInGoodsID2.ReadOnly = !IsControl;
            this.xfTxtBtnSubInGoodsID3.Enabled = IsControl;
            this.xfTxtBtnSubInGoodsID3.ReadOnly = !IsControl;
            this.xfTxtBtnSubInGoodsID4.Enabled = IsControl;
            this.xfTxtBtnSubInGoodsID4.ReadOnly = !IsControl;
            this.xfTxtBtnSubInGoodsID5.Enabled = IsControl;
            this.xfTxtBtnSubInGoodsID5.ReadOnly = !IsControl;
            this.xfMulTxtBoxSubRemark.Enabled = IsControl;
            this.xfMulTxtBoxSubRemark.ReadOnly = !IsControl;
        
        }
        /// <summary>
        /// Records the mode in _OP and sets the five detail buttons. Load and SAVE disable them
        /// all, ADD enables Save and Cancel, and MODI also enables Delete. Any other value enables
        /// only Add and Modify.
        /// </summary>
        private void SetCommandButtonState(string OP)
        {
            this._OP = OP;
            if (OP == "Load")
            {
                this.xfBtnAdd.Enabled = false;
                this.xfBtnModi.Enabled = false;
                this.xfBtnSave.Enabled = false;
                this.xfBtnCancel.Enabled = false;
                this.xfBtnDelete.Enabled = false;
            }
            else if (OP == "ADD")
            {
                this.xfBtnAdd.Enabled = false;
                this.xfBtnModi.Enabled = false;
                this.xfBtnSave.Enabled = true;
                this.xfBtnCancel.Enabled = true;
                this.xfBtnDelete.Enabled = false;
            }
            else if (OP == "MODI")
            {
                this.xfBtnAdd.Enabled = false;
                this.xfBtnModi.Enabled = false;
                this.xfBtnSave.Enabled = true;
                this.xfBtnCancel.Enabled = true;
                this.xfBtnDelete.Enabled = true;
            }
            else if (OP == "SAVE")
            {
                this.xfBtnAdd.Enabled = false;
                this.xfBtnModi.Enabled = false;
                this.xfBtnSave.Enabled = false;
                this.xfBtnCancel.Enabled = false;
                this.xfBtnDelete.Enabled = false;
            }
            else
            {
                this.xfBtnAdd.Enabled = true;
                this.xfBtnModi.Enabled = true;
                this.xfBtnSave.Enabled = false;
                this.xfBtnCancel.Enabled = false;
                this.xfBtnDelete.Enabled = false;
            }

            // Export stays available in every state.
            this.xfbtnExportBom.Enabled = true;
        }
        private void xfBtnDelete_Click(object sender, EventArgs e)
        {
            if (this.xfTreVieBOM.SelectedNode == null) return;
            // Only leaf nodes can be deleted, so a parent row is never removed while its children
            // still point to it.
            if (this.xfTreVieBOM.SelectedNode.Nodes.Count == 0)
            {
                // The root maps to SysNo 0, which normally matches no row, so it falls through to
                // the "nothing to delete" message.
                int sysNo = QConvert.ToInt32(this.xfTreVieBOM.SelectedNode.Name == "AllXFTreeNodes" ? "0" : this.xfTreVieBOM.SelectedNode.Name);
                DataRow[] rowItems = dtBase_BOMDtl.Select(string.Format("SysNo={0}", sysNo));
                if (rowItems.Length > 0)
                {
                    rowItems[0].Delete();
                    //调用更新方法
                    this.Save();   //调用保存

                    InitTreeView();

                    SetCommandButtonState("");
                    this.xfTreVieBOM.Enabled = true;
                    MsgBox.ShowMsgOKInformation("删除成功！");

                }
                else
                {
                    MsgBox.ShowMsgOKInformation("当前没有删除项！");
                }
            }
            else
            {
                MsgBox.ShowMsgOKInformation("请先删除子结构！");
            }
        }

        /// <summary>
        /// Computes a row's ToRootQty from its parent's ToRootQty and the entered quantity. If both
        /// arguments are 0, the row is a new top-level row and the result is just the quantity. If
        /// sysNo is nonzero, an existing row is being modified and its descendants are also
        /// updated. Otherwise a new child gets the parent's total times the quantity.
        /// </summary>
        private decimal GetTotalCountToRoot(int ParentSysNo, int sysNo)
        {
            if (ParentSysNo == 0 && sysNo == 0)
            {
                return QConvert.ToDecimal(xfSubQuantity.Text);
            }
            else if (sysNo != 0)
            {
                decimal totalCount = 0;
                // A top-level parent id of 0 finds no row, so its total is 0 and the entered
                // quantity is used alone.
                if (GetInLineTotalCount(ParentSysNo) != 0)
                {
                    totalCount = GetInLineTotalCount(ParentSysNo) * QConvert.ToDecimal(this.xfSubQuantity.Text);
                }
                else
                {
                    totalCount = QConvert.ToDecimal(this.xfSubQuantity.Text);
                }
                // Pushes the new total down the subtree so that the descendants' ToRootQty values
                // stay consistent with the edited row.
                UpdateTotalCount(sysNo, totalCount);
                return totalCount;
            }
            else
            {
                // A new row has no descendants, so only the product is returned; for example, a
                // parent total of 6 and a quantity of 4 give 24.
                return GetInLineTotalCount(ParentSysNo) * QConvert.ToDecimal(this.xfSubQuantity.Text);
            }
           
        }
        /// <summary>
        /// Returns the ToRootQty of the row whose SysNo equals the given id, or 0 when no row
        /// matches.
        /// </summary>
        private decimal GetInLineTotalCount(int ParentSysNo)
        {
            DataRow[] rowItems = dtBase_BOMDtl.Select(string.Format("SysNo={0}", ParentSysNo));
            if (rowItems == null) return 0;
            decimal total = 0;
            if (rowItems != null && rowItems.Length > 0)
                total = QConvert.ToDecimal(rowItems[0]["ToRootQty"]);

            return total;
        }
        /// <summary>
        /// Recursively sets each child's ToRootQty to its own Quantity times the total passed in,
        /// then recurses into that child with its new total. The return value is the last child's
        /// Quantity, or 0 when there are no children, and callers do not use it.
        /// </summary>
        private decimal UpdateTotalCount(int ParentSysNo, decimal subQuantity)
        {
            DataRow[] rows = dtBase_BOMDtl.Select(string.Format("ParentSysNo='{0}'", ParentSysNo));
            int sysNo = 0;
            decimal qty = 0;
            if (rows.Length > 0)
            {
                foreach (DataRow r in rows)
                {
                    sysNo = QConvert.ToInt32(r["SysNo"]);
                    qty = QConvert.ToDecimal(r["Quantity"]);

                    r["ToRootQty"] = qty * subQuantity;
                    UpdateTotalCount(QConvert.ToInt32(r["sysNo"].ToString()), QConvert.ToDecimal(r["ToRootQty"].ToString()));
                }
            }

            return qty;
        }
        

        private void xfTxtBtnBOMGroupID_ButtonClick(object sender, EventArgs e)
        {
            CopyDialog.Base_BOMGroupCopyDialog _Base_BOMGroupCopyDialog = new CopyDialog.Base_BOMGroupCopyDialog();
            _Base_BOMGroupCopyDialog.IsCanMultiSelect = false;
            _Base_BOMGroupCopyDialog.Init();
            _Base_BOMGroupCopyDialog.SelectedDataComplete +=
                new SelectedDataCompleteEventHander(_Base_BOMGroupCopyDialog_SelectedDataComplete);
            _Base_BOMGroupCopyDialog.ShowDialog();
        }
        void _Base_BOMGroupCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A cancelled or empty selection leaves the BOM group unchanged.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            this.xfTxtBtnBOMGroupID.Key = QConvert.ToInt32(rowCopy[0]["InBOMGroupID"]);
        }

        private void xfbtnExportBom_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("确定要导出数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
  
                Base_BOMManager BLL = new Base_BOMManager();
                // Exports using the header's internal BOM id, read from the Tag bound to InBOMID
                // on the code box.
                DataTable dt = BLL.ExportBOM(QConvert.ToInt32(this.xfTxtBoxBOMID.Tag));
                ExportToExcel.DataTableExportToExcel(dt,"BOM资料");
                 // The wait cursor is shown only while the export runs.
                 this.Cursor = Cursors.Default;
            }
        }

        private void xfTxtBtnInGoodsID_SelectComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                // The process line requirement applies only when the goods lacks one and
                // SysParameter.SID equals the literal tested here; in that case the goods choice
                // is cleared.
                if (QConvert.ToInt32(rowCopy[0]["InProcessLineID"]) == 0 && SysParameter.SID.Equals("3000Z"))
                {
                    MsgBox.ShowMsgOKInformation("请先定义货品资料的【工艺路线】，再新建BOM信息！");
                    xfTxtBtnInGoodsID.Key = 0;
                }
                else
                {
                    // The chosen goods becomes the default parent for detail rows, and its process
                    // line is copied into the header.
                    xfTxtBtnSubParentInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
                    xfTxtBtnInProcessLineID.Key = QConvert.ToInt32(rowCopy[0]["InProcessLineID"]);
                }
            }
        }
    }
}
