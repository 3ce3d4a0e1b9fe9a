/*
 * Shows sales-return storage-in detail statistics on a list form, grouped by client, goods or
 * salesperson. Init sets the list's function identifiers and then runs FilterData, which calls
 * GetFilter. GetFilter reads the chosen mode and the filter controls, builds a condition string,
 * sets the grouping column and the summed columns, and passes the condition and a mode enum to
 * LoadData. LoadData runs the usp_GetStorageStatisticsAnalyseData procedure and binds the result
 * to the inherited grid, styling it with the label GetFilter has just stored in _StatisticsType.
 * The public properties let a caller preset the mode and the client and user pickers, so setting
 * them before Init shapes the first load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.XS.Logic;
using MELVIMEX.XS.View;
using MELVIMEX.PMS.Logic;
using MELVIMEX.CG.Logic;
using MELVIMEX.CG.View;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.CK.Logic;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 销售退货入库明细统计.
    /// </summary>
    public class CK_StorageInBill_SalesInDtlStatisticsView : SearchListStandard
    {


        #region ui
        /// <summary>
        /// Chooses the grouping mode. GetFilter switches on its Text, so its items must stay
        /// exactly the three strings matched there.
        /// </summary>
        private XFComboBox xfComboBoxStatisticsType;
        private XFLable xfLblStorageInBillID;
        private XFLable xfLblBuyerUser;
        /// <summary>
        /// Client picker. When its Key, an internal client ID, is non-zero, it becomes the
        /// C.InCompanyID condition. The Key is set either through InClientID or by the copy dialog
        /// opened from its button.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInClientID;
        private System.ComponentModel.IContainer components = null;
        private XFLable xfLblInGoodsID;
        private XFLable xfLblInSupplierID;
        public XFLable xfLable2;
        public XFLable xfLable3;
        /// <summary>
        /// Salesperson picker; a non-zero Key adds a C.SaleUser condition.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnUser;
        /// <summary>
        /// Goods code selector. When its Filter text is not empty, it is appended after "B.", so it
        /// must be a condition on a column of the B alias.
        /// </summary>
        private MELVIMEX.UI.Win.Common.UCGoodsID ucGoodsID;
        /// <summary>
        /// Goods name box; a non-empty entry adds an exact B.GoodsName match.
        /// </summary>
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxGoodsName;
        private XFLable xfLable1;


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the designer container, and the null check keeps
            // Dispose from failing if the container was never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs on both paths so the inherited controls are released as well.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CK_StorageInBill_SalesInDtlStatisticsView));
            this.xfComboBoxStatisticsType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblBuyerUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInClientID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.ucGoodsID = new MELVIMEX.UI.Win.Common.UCGoodsID();
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.Panel2.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(21, 10);
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(305, 8);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(99, 7);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(261, 13);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(42, 11);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(517, 7);
            // 
            // xfBtnReSet
            // 
            this.xfBtnReSet.Location = new System.Drawing.Point(709, 7);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(660, 7);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(455, 8);
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInClientID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBuyerUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucGoodsID);
            // 
            // xfSplitContainer2.Panel2
            // 
            this.xfSplitContainer2.Panel2.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Panel2.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.Size = new System.Drawing.Size(812, 541);
            this.xfSplitContainer2.SplitterDistance = 79;
            // 
            // xfbtnClose
            // 
            this.xfbtnClose.Location = new System.Drawing.Point(758, 7);
            // 
            // xfComboBoxStatisticsType
            // 
            this.xfComboBoxStatisticsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxStatisticsType.FormattingEnabled = true;
            this.xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按客户统计",
            "按货品统计",
            "按业务员统计"});
            this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(99, 31);
            this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(142, 20);
            this.xfComboBoxStatisticsType.TabIndex = 0;
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(40, 32);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(56, 19);
            this.xfLblStorageInBillID.TabIndex = 1;
            this.xfLblStorageInBillID.Text = "统计类型";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblBuyerUser
            // 
            this.xfLblBuyerUser.Location = new System.Drawing.Point(464, 29);
            this.xfLblBuyerUser.Name = "xfLblBuyerUser";
            this.xfLblBuyerUser.Size = new System.Drawing.Size(46, 21);
            this.xfLblBuyerUser.TabIndex = 34;
            this.xfLblBuyerUser.Text = "业务员";
            this.xfLblBuyerUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInClientID
            // 
            this.xfTxtBtnInClientID.BtnShow = true;
            this.xfTxtBtnInClientID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInClientID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInClientID.InObjectIDName = "InClientID";
            this.xfTxtBtnInClientID.IsMaxShow = true;
            this.xfTxtBtnInClientID.Key = 0;
            this.xfTxtBtnInClientID.Location = new System.Drawing.Point(306, 31);
            this.xfTxtBtnInClientID.Name = "xfTxtBtnInClientID";
            this.xfTxtBtnInClientID.ObjectIDName = "ClientID";
            this.xfTxtBtnInClientID.objectIDValue = null;
            this.xfTxtBtnInClientID.ObjectName = "ClientName";
            this.xfTxtBtnInClientID.objectNameValue = null;
            this.xfTxtBtnInClientID.Size = new System.Drawing.Size(141, 21);
            this.xfTxtBtnInClientID.TabIndex = 33;
            this.xfTxtBtnInClientID.TableNameOrViewName = "Base_Client";
            this.xfTxtBtnInClientID.ButtonClick += new System.EventHandler(this.xfTxtBtnInClientID_ButtonClick);
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(40, 54);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(56, 21);
            this.xfLblInGoodsID.TabIndex = 32;
            this.xfLblInGoodsID.Text = "货品编号";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInSupplierID
            // 
            this.xfLblInSupplierID.Location = new System.Drawing.Point(242, 31);
            this.xfLblInSupplierID.Name = "xfLblInSupplierID";
            this.xfLblInSupplierID.Size = new System.Drawing.Size(61, 21);
            this.xfLblInSupplierID.TabIndex = 30;
            this.xfLblInSupplierID.Text = "客户名称";
            this.xfLblInSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Location = new System.Drawing.Point(379, 222);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(17, 12);
            this.xfLable2.TabIndex = 48;
            this.xfLable2.Text = "至";
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.Location = new System.Drawing.Point(235, 222);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(29, 12);
            this.xfLable3.TabIndex = 46;
            this.xfLable3.Text = "日期";
            // 
            // xfTxtBtnUser
            // 
            this.xfTxtBtnUser.BtnShow = true;
            this.xfTxtBtnUser.FilterSql = "";
            this.xfTxtBtnUser.FunctionName = "Base_UserView";
            this.xfTxtBtnUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnUser.InObjectIDName = "InUserID";
            this.xfTxtBtnUser.IsMaxShow = true;
            this.xfTxtBtnUser.Key = 0;
            this.xfTxtBtnUser.Location = new System.Drawing.Point(516, 30);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new System.Drawing.Size(143, 21);
            this.xfTxtBtnUser.TabIndex = 69;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            // 
            // ucGoodsID
            // 
            this.ucGoodsID.BackColor = System.Drawing.SystemColors.Control;
            this.ucGoodsID.Filter = "";
            this.ucGoodsID.Location = new System.Drawing.Point(99, 55);
            this.ucGoodsID.Name = "ucGoodsID";
            this.ucGoodsID.Size = new System.Drawing.Size(142, 20);
            this.ucGoodsID.TabIndex = 70;
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.AcceptsReturn = false;
            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(305, 55);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.SelectName = "GoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(143, 22);
            this.xfTxtBoxGoodsName.TabIndex = 72;
            this.xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(243, 56);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(60, 21);
            this.xfLable1.TabIndex = 71;
            this.xfLable1.Text = "货品名称";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CK_StorageInBill_SalesInDtlStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(812, 566);
            this.Name = "CK_StorageInBill_SalesInDtlStatisticsView";
            this.Text = "销售退货入库明细统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.Panel2.ResumeLayout(false);
            this.xfSplitContainer2.Panel2.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion

        #endregion

        public CK_StorageInBill_SalesInDtlStatisticsView()
            : base()
        {
            // Builds the controls only. No data loads until Init is called, and Init runs the
            // first query.
            InitializeComponent();
        }

        /// <summary>
        /// Starts as an empty table, so the getter returns non-null unless a caller assigns null.
        /// </summary>
        private System.Data.DataTable dtGoods = new DataTable();
        /// <summary>
        /// Default mode, which Init copies into the combo, so the first load groups by goods unless
        /// a caller sets StatisticsType first. GetFilter later overwrites it with the longer grid
        /// label for whichever mode runs.
        /// </summary>
        private string _StatisticsType = "按货品统计";
        /// <summary>
        /// These back the properties. Only InClientID and InUserID also push their value into a
        /// picker Key, and the Key is what GetFilter reads.
        /// </summary>
        private int _InGoodsID = 0;
        private int _InClientID = 0;
        private int _InUserID = 0;

        public System.Data.DataTable DtGoods
        {
            set
            {
                dtGoods = value;
                // A null assignment is stored but not forwarded, so ucGoodsID keeps whatever goods
                // table it had before.
                if (dtGoods != null)
                {
                    ucGoodsID.DtGoods = value;
                }

            }
            get
            {
                return dtGoods;
            }
        }

        public string StatisticsType
        {
            set
            {
                _StatisticsType = value;
                // Writing the combo's Text selects the matching item, and GetFilter then picks its
                // branch from that text.
                xfComboBoxStatisticsType.Text = value;
            }
            get
            {
                // After any load this returns the grid label GetFilter assigned, not the combo
                // item text that was set.
                return _StatisticsType;
            }
        }
        public int InGoodsID
        {
            set
            {
                _InGoodsID = value;
            }
            get
            {
                return _InGoodsID;
            }
        }
        public int InClientID
        {
            set
            {
                _InClientID = value;
                // Setting the picker Key changes the client condition of the next query; zero
                // leaves the client filter out.
                xfTxtBtnInClientID.Key = value;
            }
            get
            {
                return _InClientID;
            }
        }
        public int InUserID
        {
            set
            {
                _InUserID = value;
                // As with InClientID, the Key drives the C.SaleUser condition, and zero leaves it
                // out.
                xfTxtBtnUser.Key = value;

            }
            get
            {
                return _InUserID;
            }
        }

        /// <summary>
        /// 初始化参数
        /// </summary>
        public override void Init()
        {
            // The tab caption mirrors the window title set in InitializeComponent.
            TabText = this.Text;

            // FunctionName is assigned before base.Init is called; the other list settings are
            // assigned after it.
            FunctionName = "CK_StorageInBillList";
            base.Init();

            this.ListFormType = 2;//(int)eumListFormType.ListView
            this.FunctionID = "CK_StorageInBillView";
            this.InObjectIDName = "单据内部号";
            // Pushes the stored mode into the combo so that GetFilter, which reads the combo,
            // picks the matching branch.
            xfComboBoxStatisticsType.Text = _StatisticsType;
            // Triggers the first query at once, so any preset properties must be set before Init.
            this.FilterData("");
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData(eumStorageStatisticsAnalyseType type, string strWhere)
        {
            // When StringOperation.MaxStringLenght reports true for the condition text, the method
            // returns before touching the grid, and the previous rows stay on screen.
            if (StringOperation.MaxStringLenght(strWhere))
            {
                return;
            }
            else
            {
                // Base loading runs first, and the grid source is then replaced by the procedure's
                // result.
                base.LoadData();
                DataSet ds = new DataSet();
                // The procedure fills the single table created here, which is passed by name.
                ds.Tables.Add("tempnew");
                MELVIMEX.DataBaseAccess.IDataAccess da = DALFactory.GetDataAccess();
                // type.ToString("D") renders the enum's underlying number, so int.Parse sends the
                // numeric mode. The remaining arguments are the fixed list name, the built
                // condition and the current user's internal ID.
                da.LoadDataTableByProc("[usp_GetStorageStatisticsAnalyseData]", ds, ds.Tables[0].TableName,
                                                                                  (int.Parse(type.ToString("D"))),       //统计类型
                                                                                "CK_StorageInBillList",                         //表名
                                                                                strWhere,
                                                                                UserInfo.InUserID
                                                                                    );
                this.ListDataSource = ds.Tables[0];
                // Sorting is switched off once the new source is bound.
                SetNotSortMode();

                xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                xfDataGridView.ModelName = "CK_StorageInBillView";
                // StatisticsTypeName takes the label GetFilter set just before the call, so column
                // styles are looked up per mode. Calling LoadData directly keeps whatever label
                // was stored last.
                xfDataGridView.StatisticsTypeName = this._StatisticsType;
                xfDataGridView.ModoleDGName = "xfdgCK_StorageInBillDtl";
                // Column styles are applied from the model name, grid name and mode label assigned
                // on the lines above, so those must be set first.
                xfDataGridView.SetDGColumnsStyleStatistics(xfDataGridView.ModelName, xfDataGridView.ModoleDGName, xfDataGridView.StatisticsTypeName);
                // Makes the bound statistics columns read-only.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
            }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void FilterData(string filter)
        {
            // Every filter request rebuilds the condition from the on-screen controls and reloads
            // through GetFilter.
            GetFilter();
        }

        /// <summary>
        /// 根据条件获取相应的过滤信息
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            string strWhere = "";
            // The mode branches run only while the combo reports no SelectedText, and the case is
            // then chosen from Text. If Text matches none of the three items, nothing loads and an
            // empty string is returned.
            if (string.IsNullOrEmpty(this.xfComboBoxStatisticsType.SelectedText))
            {
                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按客户统计":
                        {
                            //若选择统计类型为按客户统计          
                            _StatisticsType = "按销售退货--客户统计";
                            // Each control that is set adds one condition led by " and ", so the
                            // result is either empty or a chain of conjuncts. For example, client
                            // Key 15 and user Key 7, with no date and no company, give " and
                            // C.InCompanyID= 15 and  C.SaleUser= 7".
                            if (!ucGoodsID.Filter.Equals(""))
                            {
                                strWhere = strWhere + " and  B." + ucGoodsID.Filter;
                            }
                            if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                            {
                                // Single quotes are doubled before the name is wrapped in quotes,
                                // so a name such as a'b is sent as 'a''b'.
                                strWhere += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                            }

                            if (xfTxtBtnInClientID.Key != 0)
                            {
                                strWhere = strWhere + " and  C.InCompanyID= " + xfTxtBtnInClientID.Key.ToString();
                            }
                            if (xfTxtBtnUser.Key != 0)
                            {
                                strWhere = strWhere + " and  C.SaleUser= " + xfTxtBtnUser.Key;

                            }
                            //按日期范围过滤
                            if (xfChbIsWithTime.Checked)
                            {
                                // Both picker values are written as yyyyMMdd with the invariant
                                // culture, so the text does not depend on the user's locale. The
                                // bill time and both bounds all pass through dbo.FormatDate before
                                // the SQL BETWEEN, which includes both ends.
                                strWhere += string.Format(" and dbo.FormatDate(C.StorageBillTime) " +
                                    "between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                     xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            }

                            // QConvert.ToInt32 turns the company combo's selected value into a
                            // number, and zero adds no G.InCompanyID condition.
                            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                            {
                                strWhere = strWhere + " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                            }
                            //按客户统计的组合列
                            this.GroupByColumn = "客户名称";

                            // Both statistic sets are emptied so that only this run's entries
                            // remain. The summed-column set is then refilled with thirteen numeric
                            // columns starting at 0, while the total set stays empty.
                            this._dicStatisticsColumnSet.Clear();
                            this._dicStatisticsTotalColumnSet.Clear();

                            this._dicStatisticsColumnSet.Add("Quantity", 0);//数量
                            this._dicStatisticsColumnSet.Add("UserDef9", 0);  //件数
                            this._dicStatisticsColumnSet.Add("UserDef10", 0);  //捆数
                            this._dicStatisticsColumnSet.Add("UserDef11", 0);  //支数
                            this._dicStatisticsColumnSet.Add("UserDef12", 0);  //重量
                            this._dicStatisticsColumnSet.Add("Totallength", 0);  //总码长
                            this._dicStatisticsColumnSet.Add("TotalWeight", 0);  //总重量
                            this._dicStatisticsColumnSet.Add("TotalArea", 0);  //总面积
                            this._dicStatisticsColumnSet.Add("TotalVolume", 0);  //总体积
                            this._dicStatisticsColumnSet.Add("SUserDefNumeric", 0);  //m2量
                            this._dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);  //kg量
                            this._dicStatisticsColumnSet.Add("AmountMoney", 0);  //入库金额
                            this._dicStatisticsColumnSet.Add("TotalMoney", 0);  //总金额

                            // Queries grouped by client. _StatisticsType was set at the top of
                            // this branch, so LoadData styles the grid for this mode.
                            LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_SalesIn_Dtl_Client, strWhere);


                            break;
                        }
                    case "按货品统计":
                        {
                            //若选择统计类型为按货品统计          
                            _StatisticsType = "按销售退货--货品统计";
                            // Builds the same conditions as the client branch; only the grid
                            // label, the grouping column and the enum passed to LoadData differ.
                            if (!ucGoodsID.Filter.Equals(""))
                            {
                                strWhere = strWhere + " and  B." + ucGoodsID.Filter;
                            }
                            if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                            {
                                strWhere += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                            }


                            if (xfTxtBtnInClientID.Key != 0)
                            {
                                strWhere = strWhere + " and  C.InCompanyID= " + xfTxtBtnInClientID.Key.ToString();
                            }

                            if (xfTxtBtnUser.Key != 0)
                            {
                                strWhere = strWhere + " and  C.SaleUser= " + xfTxtBtnUser.Key;

                            }

                            //按日期范围过滤
                            if (xfChbIsWithTime.Checked)
                            {
                                strWhere += string.Format(" and dbo.FormatDate(C.StorageBillTime) " +
                                    "between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                     xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            }

                            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                            {
                                strWhere = strWhere + " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                            }
                            //按货品统计的组合列
                            this.GroupByColumn = "GoodsName";

                            // Same reset and the same thirteen summed columns as the client
                            // branch.
                            this._dicStatisticsColumnSet.Clear();
                            this._dicStatisticsTotalColumnSet.Clear();

                            this._dicStatisticsColumnSet.Add("Quantity", 0);//数量
                            this._dicStatisticsColumnSet.Add("UserDef9", 0);  //件数
                            this._dicStatisticsColumnSet.Add("UserDef10", 0);  //捆数
                            this._dicStatisticsColumnSet.Add("UserDef11", 0);  //支数
                            this._dicStatisticsColumnSet.Add("UserDef12", 0);  //重量
                            this._dicStatisticsColumnSet.Add("Totallength", 0);  //总码长
                            this._dicStatisticsColumnSet.Add("TotalWeight", 0);  //总重量
                            this._dicStatisticsColumnSet.Add("TotalArea", 0);  //总面积
                            this._dicStatisticsColumnSet.Add("TotalVolume", 0);  //总体积
                            this._dicStatisticsColumnSet.Add("SUserDefNumeric", 0);  //m2量
                            this._dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);  //kg量
                            this._dicStatisticsColumnSet.Add("AmountMoney", 0);  //入库金额
                            this._dicStatisticsColumnSet.Add("TotalMoney", 0);  //总金额

                            // Queries grouped by goods, with the goods label already stored for
                            // grid styling.
                            LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_SalesIn_Dtl_Goods, strWhere);


                            break;
                        }
                    case "按业务员统计":
                        {
                            //若选择统计类型为按业务员统计
                            _StatisticsType = "按销售退货--业务员统计";
                            // Builds the same conditions again; the salesperson mode changes only
                            // the label, the grouping column and the enum.
                            if (!ucGoodsID.Filter.Equals(""))
                            {
                                strWhere = strWhere + " and  B." + ucGoodsID.Filter;
                            }
                            if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                            {
                                strWhere += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                            }

                            if (xfTxtBtnInClientID.Key != 0)
                            {
                                strWhere = strWhere + " and  C.InCompanyID= " + xfTxtBtnInClientID.Key.ToString();
                            }




                            if (xfTxtBtnUser.Key != 0)
                            {
                                strWhere = strWhere + " and  C.SaleUser= " + xfTxtBtnUser.Key;

                            }
                            //按日期范围过滤
                            if (xfChbIsWithTime.Checked)
                            {
                                strWhere += string.Format(" and dbo.FormatDate(C.StorageBillTime) " +
                                    "between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                     xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            }

                            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                            {
                                strWhere = strWhere + " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                            }
                            //按业务员统计的组合列
                            this.GroupByColumn = "业务员";

                            // Same reset and summed columns as the other two branches.
                            this._dicStatisticsColumnSet.Clear();
                            this._dicStatisticsTotalColumnSet.Clear();

                            this._dicStatisticsColumnSet.Add("Quantity", 0);//数量
                            this._dicStatisticsColumnSet.Add("UserDef9", 0);  //件数
                            this._dicStatisticsColumnSet.Add("UserDef10", 0);  //捆数
                            this._dicStatisticsColumnSet.Add("UserDef11", 0);  //支数
                            this._dicStatisticsColumnSet.Add("UserDef12", 0);  //重量
                            this._dicStatisticsColumnSet.Add("Totallength", 0);  //总码长
                            this._dicStatisticsColumnSet.Add("TotalWeight", 0);  //总重量
                            this._dicStatisticsColumnSet.Add("TotalArea", 0);  //总面积
                            this._dicStatisticsColumnSet.Add("TotalVolume", 0);  //总体积
                            this._dicStatisticsColumnSet.Add("SUserDefNumeric", 0);  //m2量
                            this._dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);  //kg量
                            this._dicStatisticsColumnSet.Add("AmountMoney", 0);  //入库金额
                            this._dicStatisticsColumnSet.Add("TotalMoney", 0);  //总金额

                            // Queries grouped by salesperson, styled with the label set at the top
                            // of this branch.
                            LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_SalesIn_Dtl_User, strWhere);


                            break;
                        }
                }
            }
            // Returned only after LoadData has already run for the chosen mode.
            return strWhere;
        }

        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            // Opens a single-select client dialog. Init runs before the completion handler is
            // attached, and ShowDialog blocks until the dialog closes.
            Base_ClientNameCopyDialog dlg = new Base_ClientNameCopyDialog();
            dlg.IsCanMultiSelect = false;
            dlg.Init();
            dlg.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
            dlg.ShowDialog();
        }

        private void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current client Key untouched. Otherwise only
            // the first row is used, and its InClientID becomes the Key that GetFilter reads on
            // the next filter run.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                xfTxtBtnInClientID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
            }
        }





    }
}
