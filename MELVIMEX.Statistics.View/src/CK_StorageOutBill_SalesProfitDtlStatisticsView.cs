/*
 * Shows a searchable grid of per-goods sales-out profit detail totals. Callers may preset the
 * statistics type, bill type, client, salesperson and goods table through the properties before
 * Init runs. Init fills the bill-type list with an "all" row, copies the preset texts into the
 * combos and runs FilterData. FilterData calls GetFilter, which turns the filter controls into an
 * SQL condition fragment, resets the grouping and total columns and passes the fragment to
 * LoadData. LoadData runs a stored procedure and binds its result to the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 货品出库统计查询
    /// </summary>
    public class CK_StorageOutBill_SalesProfitDtlStatisticsView : SearchListStandard
    {
        #region InitializeComponent

        /// <summary>
        /// Its text must equal the case label in GetFilter. With any other text, no query runs.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBoxStatisticsType;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStorageInBillID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBuyerUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblInSupplierID;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxBillTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInBillTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsTypeID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInGoodsTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsShortName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxGoodsName;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInClientID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnUser;
        private MELVIMEX.UI.Win.Common.UCGoodsID ucGoodsID;
        protected override void Dispose(bool disposing)
        {

            // The designer passes components to the constructors of most controls below, so
            // disposing the container releases them with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The inherited date, company and button controls are only moved; the new
        /// filter controls go into the inherited xfSplitContainer2.Panel1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CK_StorageOutBill_SalesProfitDtlStatisticsView));
            this.xfComboBoxStatisticsType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblBuyerUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxBillTypeID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblInBillTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInGoodsTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsShortName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBtnInClientID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.ucGoodsID = new MELVIMEX.UI.Win.Common.UCGoodsID();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(17, 8);
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(296, 7);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(96, 5);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(260, 11);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(38, 8);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(508, 7);
            // 
            // xfBtnReSet
            // 
            this.xfBtnReSet.Location = new System.Drawing.Point(715, 8);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(666, 8);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(446, 8);
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxBillTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInBillTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInClientID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBuyerUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsShortName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
            this.xfSplitContainer2.Size = new System.Drawing.Size(825, 541);
            this.xfSplitContainer2.SplitterDistance = 110;
            // 
            // xfbtnClose
            // 
            this.xfbtnClose.Location = new System.Drawing.Point(763, 8);
            // 
            // xfComboBoxStatisticsType
            // 
            this.xfComboBoxStatisticsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxStatisticsType.FormattingEnabled = true;
            this.xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按货品统计"});
            this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(96, 33);
            this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(142, 20);
            this.xfComboBoxStatisticsType.TabIndex = 0;
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(33, 33);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(59, 19);
            this.xfLblStorageInBillID.TabIndex = 1;
            this.xfLblStorageInBillID.Text = "统计类型";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblBuyerUser
            // 
            this.xfLblBuyerUser.Location = new System.Drawing.Point(250, 58);
            this.xfLblBuyerUser.Name = "xfLblBuyerUser";
            this.xfLblBuyerUser.Size = new System.Drawing.Size(46, 21);
            this.xfLblBuyerUser.TabIndex = 34;
            this.xfLblBuyerUser.Text = "业务员";
            this.xfLblBuyerUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(39, 58);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInGoodsID.TabIndex = 32;
            this.xfLblInGoodsID.Text = "货品编号";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInSupplierID
            // 
            this.xfLblInSupplierID.Location = new System.Drawing.Point(447, 33);
            this.xfLblInSupplierID.Name = "xfLblInSupplierID";
            this.xfLblInSupplierID.Size = new System.Drawing.Size(55, 21);
            this.xfLblInSupplierID.TabIndex = 30;
            this.xfLblInSupplierID.Text = "客户名称";
            this.xfLblInSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxBillTypeID
            // 
            this.xfComBoxBillTypeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxBillTypeID.FormattingEnabled = true;
            this.xfComBoxBillTypeID.Location = new System.Drawing.Point(296, 33);
            this.xfComBoxBillTypeID.Name = "xfComBoxBillTypeID";
            this.xfComBoxBillTypeID.Size = new System.Drawing.Size(142, 20);
            this.xfComBoxBillTypeID.TabIndex = 39;
            // 
            // xfLblInBillTypeID
            // 
            this.xfLblInBillTypeID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xfLblInBillTypeID.Location = new System.Drawing.Point(240, 33);
            this.xfLblInBillTypeID.Name = "xfLblInBillTypeID";
            this.xfLblInBillTypeID.Size = new System.Drawing.Size(56, 20);
            this.xfLblInBillTypeID.TabIndex = 38;
            this.xfLblInBillTypeID.Text = "单据类型";
            this.xfLblInBillTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInGoodsTypeID
            // 
            this.xfLblInGoodsTypeID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblInGoodsTypeID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInGoodsTypeID.Location = new System.Drawing.Point(238, 85);
            this.xfLblInGoodsTypeID.Name = "xfLblInGoodsTypeID";
            this.xfLblInGoodsTypeID.Size = new System.Drawing.Size(58, 21);
            this.xfLblInGoodsTypeID.TabIndex = 60;
            this.xfLblInGoodsTypeID.Text = "货品类型";
            this.xfLblInGoodsTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInGoodsTypeID
            // 
            this.xfComBoxTreInGoodsTypeID.AcceptsReturn = false;
            this.xfComBoxTreInGoodsTypeID.AllowUserAdd = true;
            this.xfComBoxTreInGoodsTypeID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInGoodsTypeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInGoodsTypeID.Filter = "";
            this.xfComBoxTreInGoodsTypeID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInGoodsTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInGoodsTypeID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInGoodsTypeID.Imagelist = null;
            this.xfComBoxTreInGoodsTypeID.InObjectIDName = "InGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.Key = 0;
            this.xfComBoxTreInGoodsTypeID.Location = new System.Drawing.Point(296, 84);
            this.xfComBoxTreInGoodsTypeID.Name = "xfComBoxTreInGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectIDName = "GoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectName = "GoodsTypeName";
            this.xfComBoxTreInGoodsTypeID.ParentInObjectIDName = "ParentGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.RootCaption = "货品类型";
            this.xfComBoxTreInGoodsTypeID.Size = new System.Drawing.Size(142, 22);
            this.xfComBoxTreInGoodsTypeID.TabIndex = 59;
            this.xfComBoxTreInGoodsTypeID.TableNameOrViewName = "Base_GoodsType";
            this.xfComBoxTreInGoodsTypeID.WidthAdd = 0;
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(442, 59);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(60, 21);
            this.xfLable2.TabIndex = 55;
            this.xfLable2.Text = "货品名称";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsShortName
            // 
            this.xfTxtBoxGoodsShortName.Location = new System.Drawing.Point(96, 85);
            this.xfTxtBoxGoodsShortName.MaxLength = 60;
            this.xfTxtBoxGoodsShortName.Name = "xfTxtBoxGoodsShortName";
            this.xfTxtBoxGoodsShortName.Size = new System.Drawing.Size(143, 21);
            this.xfTxtBoxGoodsShortName.TabIndex = 57;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(32, 86);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(60, 21);
            this.xfLable1.TabIndex = 56;
            this.xfLable1.Text = "货品简称";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.AcceptsReturn = false;
            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(508, 60);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.SelectName = "GoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(143, 22);
            this.xfTxtBoxGoodsName.TabIndex = 68;
            this.xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBtnInClientID
            // 
            this.xfTxtBtnInClientID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInClientID.BtnShow = true;
            this.xfTxtBtnInClientID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInClientID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInClientID.InObjectIDName = "InClientID";
            this.xfTxtBtnInClientID.IsMaxShow = true;
            this.xfTxtBtnInClientID.Key = 0;
            this.xfTxtBtnInClientID.Location = new System.Drawing.Point(508, 33);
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
            // xfTxtBtnUser
            // 
            this.xfTxtBtnUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnUser.BtnShow = true;
            this.xfTxtBtnUser.FilterSql = "";
            this.xfTxtBtnUser.FunctionName = "Base_UserView";
            this.xfTxtBtnUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnUser.InObjectIDName = "InUserID";
            this.xfTxtBtnUser.IsMaxShow = true;
            this.xfTxtBtnUser.Key = 0;
            this.xfTxtBtnUser.Location = new System.Drawing.Point(296, 57);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new System.Drawing.Size(140, 21);
            this.xfTxtBtnUser.TabIndex = 70;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            // 
            // ucGoodsID
            // 
            this.ucGoodsID.BackColor = System.Drawing.SystemColors.Control;
            this.ucGoodsID.Filter = "";
            this.ucGoodsID.Location = new System.Drawing.Point(96, 58);
            this.ucGoodsID.Name = "ucGoodsID";
            this.ucGoodsID.Size = new System.Drawing.Size(142, 20);
            this.ucGoodsID.TabIndex = 71;
            // 
            // CK_StorageOutBill_SalesProfitDtlStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(825, 566);
            this.Name = "CK_StorageOutBill_SalesProfitDtlStatisticsView";
            this.Text = "货品毛利明细统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion InitializeComponent

        /// <summary>
        /// Container the designer-created components register with; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// GetFilter uses this to expand a chosen goods type into a list of type IDs.
        /// </summary>
        Base_GoodsTypeManager _Base_GoodsTypeManager = new Base_GoodsTypeManager();//货品类别查询

        /// <summary>
        /// Goods table that the DtGoods property forwards to ucGoodsID.
        /// </summary>
        DataTable dtGoods = new DataTable();//货品

        /// <summary>
        /// Init writes this into the statistics combo, and GetFilter overwrites it when the known
        /// type matches.
        /// </summary>
        private string _StatisticsType = "按货品统计";
        /// <summary>
        /// Init copies this into the bill-type combo text, so set it before Init.
        /// </summary>
        private string _BillTypeName = "";
        private int _InGoodsID = 0;
        private int _InClientID = 0;
        private int _InUserID = 0;

        #region -- 构造函数 --
        public CK_StorageOutBill_SalesProfitDtlStatisticsView()
        {
            InitializeComponent();
        }
        #endregion

        #region -- 变量声明 --
        #region -- 属性 --
        /// <summary>
        /// 货品
        /// </summary>
        public DataTable DtGoods
        {
            get { return dtGoods; }
            set
            {
                // A null value is still stored, but ucGoodsID keeps whatever table it had before.
                dtGoods = value;
                if (dtGoods != null)
                {
                    ucGoodsID.DtGoods = value;
                }

            }
        }

        /// <summary>
        /// 统计类型
        /// </summary>
        public string StatisticsType
        {
            get { return _StatisticsType; }
            set
            {
                _StatisticsType = value;
                // Also updates the combo, so the next GetFilter uses the new type.
                this.xfComboBoxStatisticsType.Text = value;
            }
        }

        /// <summary>
        /// 单据类型
        /// </summary>
        public string BillTypeName
        {
            get { return _BillTypeName; }
            set
            {
                _BillTypeName = value;
            }
        }
        /// <summary>
        /// 货品
        /// </summary>
        public int InGoodsID
        {
            get { return _InGoodsID; }
            set
            {
                _InGoodsID = value;
            }
        }
        /// <summary>
        /// 客户
        /// </summary>
        public int InClientID
        {
            get { return _InClientID; }
            set
            {
                _InClientID = value;
                // The control's Key is what GetFilter reads, not this field.
                xfTxtBtnInClientID.Key = value;
            }
        }
        /// <summary>
        /// 业务员
        /// </summary>
        public int InUserID
        {
            get { return _InUserID; }
            set
            {
                _InUserID = value;
                // Setting Key makes GetFilter add a salesperson condition for this ID.
                xfTxtBtnUser.Key = value;
            }
        }

        #endregion 属性
        #endregion
        #region -- 控件事件 --
        public override void Init()
        {
            // TabText and FunctionName are set before base.Init so the base initialisation can use
            // them.
            base.TabText = this.Text;
            base.FunctionName = "CK_StorageOutBillList";
            base.Init();

            #region -- 单据类型 --

            Base_BillTypeManager billTypeManager = new Base_BillTypeManager();
            // The fragment starts with "and" because it is appended to the manager's own query. It
            // keeps the listed bill type IDs, or non-system bills of this function.
            string strWhere = " and  inBillTypeID in(14,32,34,49,56,58,52,68)  OR (FunctionID='CK_StorageOutBillView' and IsSysBill =0)  ";
            System.Data.DataTable dt = billTypeManager.GetBase_BillType("CK_StorageOutBillView", strWhere);
            // Writes the placeholder row by column position at index 0. GetFilter treats its value
            // 0 as "no specific bill type".
            System.Data.DataRow dr = dt.NewRow();
            dr[0] = 0;
            dr[2] = "--全部--";
            dt.Rows.InsertAt(dr, 0);
            xfComBoxBillTypeID.DataSource = dt;
            xfComBoxBillTypeID.DisplayMember = "ObjectName";
            xfComBoxBillTypeID.ValueMember = "InObjectID";
            #endregion

            base.ListFormType = 2;
            base.FunctionID = "CK_StorageOutBillView";

            base.InObjectIDName = "单据内部号";
            // Preset texts are applied only after the combos are bound, so they can select an
            // existing item.
            xfComBoxBillTypeID.Text = _BillTypeName;
            xfComboBoxStatisticsType.Text = _StatisticsType;
            // Runs the first query with the preset values; the argument is ignored.
            FilterData("");

        }


        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData(eumStorageStatisticsAnalyseType type, string strWhere)
        {
            // When StringOperation.MaxStringLenght reports true for the condition, the method
            // returns before querying and the grid keeps its previous data.
            if (StringOperation.MaxStringLenght(strWhere))
            {
                return;
            }
            base.LoadData();
            System.Data.DataSet dsNew = new System.Data.DataSet();
            dsNew.Tables.Add("tempnew");

            DataBaseAccess.IDataAccess dao = DataBaseAccess.DALFactory.GetDataAccess();
            // Parameters are the enum's numeric value (ToString("D") parsed back to int), the list
            // function name, the condition fragment and the current user's ID.
            dao.LoadDataTableByProc("[usp_GetStorageStatisticsAnalyseData]", dsNew, dsNew.Tables[0].TableName,
                int.Parse(type.ToString("D")),
                "CK_StorageOutBillList",
                strWhere,
                UserInfo.InUserID);
            // Sorting and column styles are applied only after binding, because they act on the
            // bound columns, which are chosen by model, grid name and statistics type.
            this.ListDataSource = dsNew.Tables[0];
            base.SetNotSortMode();
            this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.xfDataGridView.ModelName = "CK_StorageOutBillView";
            this.xfDataGridView.StatisticsTypeName = _StatisticsType;
            this.xfDataGridView.ModoleDGName = "xfdgCK_StorageOutBillDtl";
            this.xfDataGridView.SetDGColumnsStyleStatistics(this.xfDataGridView.ModelName, this.xfDataGridView.ModoleDGName, this.xfDataGridView.StatisticsTypeName);

            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
        }

        /// <summary>
        /// The filter argument is unused. Every criterion comes from the controls, and the returned
        /// fragment is discarded.
        /// </summary>
        public override void FilterData(string filter)
        {
            GetFilter();
        }

        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            string strWhere = "";

            // Before the bill-type list is bound there is no selected value, so nothing is built
            // or loaded.
            if (xfComBoxBillTypeID.SelectedValue == null)
            {
                return strWhere;
            }
            int inBillTypeId = QConvert.ToInt32(xfComBoxBillTypeID.SelectedValue);
            // The query runs only when SelectedText is empty and the combo text matches the single
            // known type. Otherwise the fragment is returned without loading.
            if (String.IsNullOrEmpty(this.xfComboBoxStatisticsType.SelectedText))
            {
                switch (this.xfComboBoxStatisticsType.Text)
                {
                    case "按货品统计":
                        _StatisticsType = "按货品统计";
                        // A specific bill type restricts to that ID. The value 0 from the
                        // placeholder row applies the same set that fills the combo.
                        if (inBillTypeId != 0)
                        {
                            strWhere += " and C.InBillTypeID=" + inBillTypeId;
                        }
                        else
                        {
                            strWhere += " and  (C.inBillTypeID in (14,32,34,49,56,58,52,68)  OR (FunctionID='CK_StorageOutBillView' and IsSysBill =0))  ";
                        }
                        //货品编号
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            // The goods control supplies a condition that starts with a column
                            // name, which is prefixed here with the alias A.
                            strWhere = strWhere + " and  A." + ucGoodsID.Filter;
                        }

                        if (QConvert.ToString(this.xfTxtBoxGoodsName.Text) != "")
                        {
                            // Single quotes are doubled so the entered name stays one SQL string
                            // literal.
                            strWhere += string.Format(" and  B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }
                        if (QConvert.ToString(this.xfTxtBoxGoodsShortName.Text) != "")
                        {
                            strWhere += string.Format(" and  B.ShortName='{0} '", this.xfTxtBoxGoodsShortName.Text.ToString().Replace("'", "''"));
                        }
                        //货品类型
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder strbId = new StringBuilder();
                            // The manager collects the type and its sub-types into the
                            // StringBuilder. The last character of the result is then dropped
                            // before it goes into IN (...), so "5,12," becomes "5,12".
                            string typeId = _Base_GoodsTypeManager.GetAllInGoodsTypeID(strbId, xfComBoxTreInGoodsTypeID.Key).ToString();
                            typeId = typeId.Remove(typeId.Length - 1, 1);
                            strWhere += string.Format(" and B.InGoodsTypeID in ( {0})  ", typeId);
                        }

                        //客户
                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            // The chosen client's ID is matched against the bill's C.InCompanyID
                            // column.
                            strWhere = strWhere + " and  C.InCompanyID= " + xfTxtBtnInClientID.Key.ToString();
                        }

                        //业务员ID
                        if (xfTxtBtnUser.Key != 0)
                        {
                            strWhere += " and  C.SaleUser= " + xfTxtBtnUser.Key;
                        }

                        if (xfChbIsWithTime.Checked)
                        {
                            // Both dates are formatted as yyyyMMdd with the invariant culture, so
                            // the SQL sees the same text on every machine. BETWEEN includes both
                            // end days.
                            strWhere += string.Format(" and dbo.FormatDate(C.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                               xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        //公司
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        // Rows are grouped by goods name, and each column listed below is
                        // totalled.
                        base.GroupByColumn = "GoodsName";
                        // Both dictionaries are cleared first because Dictionary.Add throws on a
                        // duplicate key when a query is repeated.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        this._dicStatisticsColumnSet.Add("Quantity", 0);
                        this._dicStatisticsColumnSet.Add("UserDef9", 0);
                        this._dicStatisticsColumnSet.Add("UserDef10", 0);
                        this._dicStatisticsColumnSet.Add("UserDef11", 0);
                        this._dicStatisticsColumnSet.Add("UserDef12", 0);
                        this._dicStatisticsColumnSet.Add("Totallength", 0);
                        this._dicStatisticsColumnSet.Add("TotalWeight", 0);
                        this._dicStatisticsColumnSet.Add("TotalArea", 0);
                        this._dicStatisticsColumnSet.Add("TotalVolume", 0);
                        this._dicStatisticsColumnSet.Add("AmountMoney", 0);
                        this._dicStatisticsColumnSet.Add("TotalMoney", 0);
                        this._dicStatisticsColumnSet.Add("CostMoney", 0);
                        this._dicStatisticsColumnSet.Add("profit", 0);
                        this._dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                        this._dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);
                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_SalesOut_Dtl_Goods, strWhere);
                        break;
                }
            }
            return strWhere;
        }

        /// <summary>
        /// 单位ID按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            // The client picker is modal and single-select, and a new dialog and handler are
            // created on every click.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog _Base_ClientCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog();
            _Base_ClientCopyDialog.IsCanMultiSelect = false;
            _Base_ClientCopyDialog.Init();
            _Base_ClientCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
            _Base_ClientCopyDialog.ShowDialog();
        }

        /// <summary>
        /// 选择完成时
        /// </summary>
        /// <param name="rowCopy"></param>
        private void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty or null selection leaves the current client unchanged. Only the first row's
            // InClientID is used, and it is written to Key without updating the InClientID
            // property.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            this.xfTxtBtnInClientID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
        }
        #endregion
    }
}
