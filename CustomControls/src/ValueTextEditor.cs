/*
 * Edits one ValueTextEntity in a modal dialog. The caller sets TextEntity, and optionally
 * RemoveOtherRibbonTabPage, before showing the form. On Load the entity is copied into five tab
 * pages: static text, serial-number variables, data sources, date format and assembled items. OK
 * reads only the page that is selected, validates it, writes its fields back into that same entity
 * object and sets DialogResult to OK. If validation fails, a message is shown and the dialog stays
 * open. Tab indices and ValueTextType values are cast back and forth, so the tab order must follow
 * the enum order.
 */
using System;
using System.Windows.Forms;
using SelbeRix.Common;
using System.Data;
using System.Data.OracleClient;
using System.Collections.Generic;

namespace CustomControls
{
    /// <summary>
    ///文本值编辑
    /// </summary>
    public partial class ValueTextEditor : ChildBaseForm
    {
        /// <summary>
        /// When true, Load removes every tab except the data-source page, and OK treats the result
        /// as DataSource whatever tab index is selected.
        /// </summary>
        private bool removeOtherRibbonTabPage = false;
        private bool _isBarcode = false;
        /// <summary>
        /// The entity's fields are written only in btnOK_Click, so cancelling leaves the given
        /// entity unchanged.
        /// </summary>
        private ValueTextEntity _textEntity = new ValueTextEntity();

        #region 构造函数

        public ValueTextEditor()
        {
            InitializeComponent();
            this.ShowInTaskbar = false;
        }
        #endregion

        #region 属性

        /// <summary>
        /// Read once in Load, so it must be set before the form is shown.
        /// </summary>
        public bool RemoveOtherRibbonTabPage
        {
            get
            {
                return removeOtherRibbonTabPage;
            }
            set
            {
                removeOtherRibbonTabPage = value;
            }
        }

        #endregion

        #region 事件
        //调入
        private void ValueTextEditor_Load(object sender, EventArgs e)
        {
            // Only a Text entity fills the rich text box; for any other type the text tab starts
            // empty.
            if (_textEntity.TextType == ValueTextType.Text)
            {
                txtText.Text = _textEntity.TextValue;
            }
            // The entity's type picks the starting tab by its numeric value. This only works while
            // tab order matches ValueTextType, which the OK handler also relies on when it
            // reselects tab 0 for Text and tab 1 for Variable.
            ribbonTabControl1.SelectIndex = (int)this.TextEntity.TextType;
            lbSelect.Text = ribbonTabControl1.SelectedRibbonTabPage.Text;
            // Every tab is filled from the entity whatever its type, so a tab the user switches to
            // shows any values the entity already holds for that kind.
            LoadVariable();
            LoadDataSourceSetting();
            InitiAssembly();
            if (removeOtherRibbonTabPage)//如果不显示静态内容等人、变量、日期
            {
                ribbonTabPage1.Enabled = false;
                ribbonTabPage2.Enabled = false;
                ribbonTabPage4.Enabled = false;
                ribbonTabPage5.Enabled = false;
                ribbonTabControl1.Controls.Remove(ribbonTabPage1);
                ribbonTabControl1.Controls.Remove(ribbonTabPage2);
                ribbonTabControl1.Controls.Remove(ribbonTabPage4);
                ribbonTabControl1.Controls.Remove(ribbonTabPage5);
                // SelectIndex is set to 2 to match the data-source page's position; OK ignores the
                // index in this mode because it forces the DataSource case.
                ribbonTabControl1.SelectedRibbonTabPage = ribbonTabPage3;
                ribbonTabControl1.SelectIndex = 2;
            }
        }

        #region 变量
        /// <summary>
        ///装载变量
        /// </summary>
        private void LoadVariable()
        {
            #region 版本3.2 变量编辑
            // Clearing first lets this run again after the serial-number settings dialog without
            // duplicating entries.
            if (listVariable.Items.Count > 0)
            {
                listVariable.Items.Clear();
            }
            //转换为datatable
            if (SelbeRixHelper.CheckNotNullOrEmpty(LabelConfig.VariableTable))
            {
                // Only the first column of each row is used, as the variable name.
                foreach (DataRow dr in LabelConfig.VariableTable.Rows)
                {
                    listVariable.Items.Add(dr[0].ToString());
                }
            }
            // Setting SelectedItem fires listVariable_SelectedIndexChanged, which fills the
            // preview. A name that is no longer in the table leaves nothing selected.
            if (_textEntity.VariableName.Length > 0)
            {
                listVariable.SelectedItem = _textEntity.VariableName;
            }
            #endregion
        }
        #endregion

        #region 数据源

        /// <summary>
        ///装载数据源
        /// </summary>
        private void LoadDataSourceSetting()
        {
            if (listDataSource.Items.Count > 0)
            {
                listDataSource.Items.Clear();
            }
            if (listTarget.Items.Count > 0)
            {
                listTarget.Items.Clear();
            }
            // The target list is rebuilt from the entity's saved names in their saved order.
            // Because of this, calling the method again (after the settings dialog) discards
            // target-list changes made since the form opened.
            if (_textEntity.DataSourceName != null && _textEntity.DataSourceName.Length > 0)
            {
                foreach (string str in _textEntity.DataSourceName)
                {
                    listTarget.Items.Add(str);
                }
            }
            foreach (var info in LabelConfig.DataSource.Keys)
            {
                // Any configured source already in the target list is left out of the available
                // list. Example: sources A, B, C with the entity holding [B] gives target [B] and
                // available [A, C].
                if (!listTarget.Items.Contains(LabelConfig.DataSource[info]))
                    listDataSource.Items.Add(LabelConfig.DataSource[info]);
            }
            txtSplit.Text = _textEntity.DataSourceSplit;
        }
        #endregion

        #endregion

        #region 属性

        /// <summary>
        ///是否是条形码编辑
        /// </summary>
        public bool IsBarcode
        {
            get
            {
                return _isBarcode;
            }
            set
            {
                _isBarcode = value;
            }
        }
        /// <summary>
        ///文本值实体
        /// </summary>
        public ValueTextEntity TextEntity
        {
            get
            {
                return _textEntity;
            }
            set
            {
                _textEntity = value;
            }
        }

        #endregion

        #region 按钮

        /// <summary>
        ///确定
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The selected tab index is cast straight to the value type; see the tab order note in
            // Load.
            ValueTextType valueTextType = (ValueTextType)ribbonTabControl1.SelectIndex;
            if (removeOtherRibbonTabPage)//强制转换为数据源
            {
                valueTextType = ValueTextType.DataSource;
            }
            switch (valueTextType)
            {
                case ValueTextType.Text://文本值
                    // Empty text is rejected, and the text tab is reselected so the user sees
                    // where input is missing.
                    if (!string.IsNullOrEmpty(txtText.Text))
                    {
                        _textEntity.TextType = ValueTextType.Text;
                        _textEntity.TextValue = txtText.Text;
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        ribbonTabControl1.SelectIndex = 0;
                        Helper.ShowMessageBox(InformationID.Editor_NullText);
                    }
                    break;
                case ValueTextType.Variable://变量
                    // A variable is accepted only if one is selected in the list; otherwise the
                    // variable tab is reselected.
                    if (listVariable.SelectedItems.Count > 0)
                    {
                        _textEntity.TextType = ValueTextType.Variable;
                        _textEntity.VariableName = listVariable.SelectedItem.ToString();
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        ribbonTabControl1.SelectIndex = 1;
                        Helper.ShowMessageBox(InformationID.Editor_UnSelectedVariable);
                    }
                    break;
                case ValueTextType.DataSource://数据源
                    // The target items are copied in list order into a new array, and the
                    // separator is stored as typed, even if empty. On failure no tab is
                    // reselected.
                    if (listTarget.Items.Count > 0)
                    {
                        _textEntity.TextType = ValueTextType.DataSource;
                        string[] dataSource = new string[listTarget.Items.Count];
                        for (int i = 0; i < listTarget.Items.Count; i++)
                        {
                            dataSource[i] = listTarget.Items[i].ToString();
                        }
                        _textEntity.DataSourceName = dataSource;
                        _textEntity.DataSourceSplit = txtSplit.Text;
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        Helper.ShowMessageBox(InformationID.Editor_UnSelectedDataSource);
                    }
                    break;
                case ValueTextType.DateTime://日期时间
                    // The format comes from the hidden box that listFormat_SelectedIndexChanged
                    // fills. Load never sets it, so a DateTime entity needs a format picked again
                    // before OK accepts it.
                    if (txtSelectFormat.Text.Length > 0)
                    {
                        _textEntity.TextType = ValueTextType.DateTime;
                        _textEntity.DateTimeFormat = txtSelectFormat.Text;
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        Helper.ShowMessageBox(InformationID.Editor_DateTimeFormatLossed);
                    }
                    break;
                case ValueTextType.Assembly://组合数据
                    if (listAl.Items.Count > 0)
                    {
                        _textEntity.TextType = ValueTextType.Assembly;
                        // The dictionary is cleared and rebuilt with keys 0 to n-1 in list order.
                        // InitiAssembly reads it back in key enumeration order.
                        _textEntity.assemblyDataSource.Clear();
                        for (int i = 0; i < listAl.Items.Count; i++)
                        {
                            _textEntity.assemblyDataSource.Add(i, listAl.Items[i].ToString());
                        }
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        Helper.ShowMessageBox(InformationID.Editor_UnSelectedAssemblyData);
                    }
                    break;
                // Any other index leaves DialogResult unset, so the form stays open.
                default:
                    break;
            }
        }
        //变量列表value变更
        private void listVariable_SelectedIndexChanged(object sender, EventArgs e)
        {
            //变量列表value变更
            if (listVariable.SelectedItems.Count > 0)
            {
                // Previews the selected serial number through Utility.GetSerialNo, using the
                // arguments false and -2 as given.
                lbPreView.Text = Utility.GetSerialNo(listVariable.SelectedItem.ToString(), false, -2);
            }
        }
        //变量设置
        private void button1_Click(object sender, EventArgs e)
        {
            //变量设置  
            frmSerialNo frm = new frmSerialNo();
            // After the settings are saved, the list is reloaded; the selection is restored from
            // the entity's VariableName, not from the previous UI selection.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                LoadVariable();
            }
        }
        //数据源设置
        private void btnDataSource_Click(object sender, EventArgs e)
        {
            //数据源设置
            frmDataSourceMain frm = new frmDataSourceMain();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                LoadDataSourceSetting();
            }
        }
        //添加到目标列表
        private void btnDAdd_Click(object sender, EventArgs e)
        {
            //添加到目标列表
            if (listDataSource.SelectedItems.Count > 0)
            {
                // Moves one item, the selected one, across. The RemoveAt index still points to it
                // because the Add went into the other list.
                listTarget.Items.Add(listDataSource.SelectedItem);
                listDataSource.Items.RemoveAt(listDataSource.SelectedIndex);
            }
        }
        //从目标列表移除
        private void btnDDel_Click(object sender, EventArgs e)
        {
            //从目标列表移除
            if (listTarget.SelectedItems.Count > 0)
            {
                listDataSource.Items.Add(listTarget.SelectedItem);
                listTarget.Items.RemoveAt(listTarget.SelectedIndex);
            }
        }
        //上移数据
        private void btnUp_Click(object sender, EventArgs e)
        {
            //上移数据
            if (listTarget.SelectedItems.Count > 0)
            {
                int index = listTarget.SelectedIndex;
                string value = listTarget.SelectedItem.ToString();
                // The value is inserted above its old spot, which shifts the original down by one.
                // Example: [A,B,C] with C at 2 becomes [A,C,B,C], then removing at 3 gives
                // [A,C,B].
                if (index >= 1)
                {
                    listTarget.Items.Insert(index - 1, value);
                    listTarget.Items.RemoveAt(index + 1);
                }
            }
        }
        //下移数据
        private void btnDown_Click(object sender, EventArgs e)
        {
            //下移数据
            if (listTarget.SelectedItems.Count > 0)
            {
                int index = listTarget.SelectedIndex;
                string value = listTarget.SelectedItem.ToString();
                // The last item cannot move down. Example: [A,B,C] with A at 0 becomes [B,C] after
                // RemoveAt, then [B,A,C] after the Insert at 1.
                if (index < listTarget.Items.Count - 1)
                {
                    listTarget.Items.RemoveAt(index);
                    listTarget.Items.Insert(index + 1, value);
                }
            }
        }
        //日期选择视图
        private void listFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            //日期选择视图
            lbFormat.Text = DateTime.Now.ToString(listFormat.SelectedItem.ToString());
            // The label shows the current time in the chosen pattern, and the trimmed pattern
            // becomes the value OK saves.
            txtSelectFormat.Text = listFormat.SelectedItem.ToString().Trim();
        }
        //自定义格式
        private void btnFormat_Click(object sender, EventArgs e)
        {
            //自定义格式
            CustomFormat frm = new CustomFormat();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The custom pattern goes to the top and is selected, which fires
                // listFormat_SelectedIndexChanged to fill the preview and the hidden box. It lasts
                // only for this form instance.
                listFormat.Items.Insert(0, frm.txtFormat.Text.Trim());
                listFormat.SelectedIndex = 0;
            }
        }
        /// <summary>
        ///装载组合数据
        /// </summary>
        private void InitiAssembly()
        {
            // An empty dictionary leaves listAl as it is; otherwise the list is replaced by the
            // stored strings.
            if (_textEntity.assemblyDataSource.Count > 0)
            {
                ICollection<int> values = _textEntity.assemblyDataSource.Keys;
                listAl.Items.Clear();
                foreach (int key in values)
                {
                    listAl.Items.Add(_textEntity.assemblyDataSource[key]);
                }
            }
        }
        //文本
        private void btnALText_Click(object sender, EventArgs e)
        {
            //文本
            CustomControls.Control.frmALText frm = new CustomControls.Control.frmALText();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Each add button appends its dialog's AssemblyValue string unchanged, at the end
                // of the list.
                listAl.Items.Add(frm.AssemblyValue);
            }
        }
        //日期时间
        private void btnALDt_Click(object sender, EventArgs e)
        {
            //日期时间
            CustomControls.Control.frmALDateTime frm = new CustomControls.Control.frmALDateTime();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                listAl.Items.Add(frm.AssemblyValue);
            }
        }
        //变量
        private void btnAlVn_Click(object sender, EventArgs e)
        {
            //变量
            CustomControls.Control.frmALVariable frm = new CustomControls.Control.frmALVariable();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                listAl.Items.Add(frm.AssemblyValue);
            }
        }
        //数据源
        private void btnALDs_Click(object sender, EventArgs e)
        {
            //数据源
            CustomControls.Control.frmALDataSource frm = new CustomControls.Control.frmALDataSource();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                listAl.Items.Add(frm.AssemblyValue);
            }
        }
        //分隔
        private void btnALSp_Click(object sender, EventArgs e)
        {
            //分隔
            CustomControls.Control.frmALSplit frm = new CustomControls.Control.frmALSplit();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                listAl.Items.Add(frm.AssemblyValue);
            }
        }
        //自定义 列入程序编写
        private void btnCustom_Click(object sender, EventArgs e)
        {
            //自定义 列入程序编写
            CustomControls.Control.frmALText frm = new CustomControls.Control.frmALText();
            // Reuses the text dialog, with only the caption changed.
            frm.Text = "添加自定义列(编程中使用)";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                
                // Drops the first two characters of the returned value and puts "CM" in front, so
                // it depends on AssemblyValue being at least two characters long.
                listAl.Items.Add("CM" + frm.AssemblyValue.Substring(2));
            }
        }
        //删除所选项
        private void btnALDel_Click(object sender, EventArgs e)
        {
            //删除所选项
            if (listAl.SelectedIndex < 0)
            {
                // With no selection, only a message is shown.
                Helper.ShowMessageBox(InformationID.Editor_TipMoveUpGroupData);
            }
            else
            {
                // The item is removed only when the user confirms with OK.
                if (Helper.ShowMessageBox(InformationID.Editor_ConfirmDeleteUpGroupData, ExceptionType.Ask) == DialogResult.OK)
                {
                    listAl.Items.RemoveAt(listAl.SelectedIndex);
                }
            }
        }
        //上移
        private void btnAlUp_Click(object sender, EventArgs e)
        {
            //上移
            if (listAl.SelectedItems.Count > 0)
            {
                int index = listAl.SelectedIndex;
                string value = listAl.SelectedItem.ToString();
                if (index >= 1)
                {
                    // Same insert-then-remove move as btnUp_Click, applied to the assembly list.
                    listAl.Items.Insert(index - 1, value);
                    listAl.Items.RemoveAt(index + 1);
                }
            }
        }
        //下移
        private void btnAlDown_Click(object sender, EventArgs e)
        {
            //下移
            if (listAl.SelectedItems.Count > 0)
            {
                int index = listAl.SelectedIndex;
                string value = listAl.SelectedItem.ToString();
                if (index < listAl.Items.Count - 1)
                {
                    listAl.Items.RemoveAt(index);
                    listAl.Items.Insert(index + 1, value);
                }
            }
        }

        private void btnDSReset_Click(object sender, EventArgs e)
        {
            if (Helper.ShowMessageBox(InformationID.Dialog_ConfirmDataSourceReset, ExceptionType.Ask) == DialogResult.OK)
            {
                // Replaces the shared LabelConfig.DataSourceObject, so the reset reaches beyond
                // this dialog. The entity's DataSourceName is unchanged until OK.
                LabelConfig.DataSourceObject = new DataSourceEntity();
                listDataSource.Items.Clear();
                listTarget.Items.Clear();
            }
        }
        #endregion
        /// <summary>
        ///标签状态栏显示类型
        /// </summary>
        private void ribbonTabControl1_OnSelectIndexChanged(object sender, EventArgs e)
        {
            // Keeps the header label in step with the tab the user picks; Load sets it once on
            // open.
            lbSelect.Text = ribbonTabControl1.SelectedRibbonTabPage.Text;
        }
    }
}
