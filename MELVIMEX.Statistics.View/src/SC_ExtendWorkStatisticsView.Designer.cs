using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.Statistics.View
{
    public partial class SC_ExtendWorkStatisticsView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfLblInClientID = new XFLable(this.components);
            this.xfLblInMPSID = new XFLable(this.components);
            this.xfLblStorageInBillID = new XFLable(this.components);
            this.xfComboBoxStatisticsType = new XFComboBox(this.components);
            this.xfTxtBtnInFactoryCompanyID = new XFTextButton();
            this.xfTxtBtnInMPSID = new XFTextButton();
            this.xfLable2 = new XFLable(this.components);
            this.xfLblInGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInGoodsTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods(this.components);
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 8);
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
            this.xfLblEnd.Location = new System.Drawing.Point(259, 8);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(39, 9);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(533, 8);
            // 
            // xfBtnReSet
            // 
            this.xfBtnReSet.Location = new System.Drawing.Point(731, 7);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(683, 7);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(470, 8);
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInMPSID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInFactoryCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInMPSID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInClientID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(829, 541);
            this.xfSplitContainer2.SplitterDistance = 79;
            // 
            // xfbtnClose
            // 
            this.xfbtnClose.Location = new System.Drawing.Point(779, 7);
            // 
            // xfLblInClientID
            // 
            this.xfLblInClientID.Location = new System.Drawing.Point(242, 32);
            this.xfLblInClientID.Name = "xfLblInClientID";
            this.xfLblInClientID.Size = new System.Drawing.Size(53, 18);
            this.xfLblInClientID.TabIndex = 23;
            this.xfLblInClientID.Text = "货品编号";
            this.xfLblInClientID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLblInMPSID
            // 
            this.xfLblInMPSID.Location = new System.Drawing.Point(16, 55);
            this.xfLblInMPSID.Name = "xfLblInMPSID";
            this.xfLblInMPSID.Size = new System.Drawing.Size(77, 21);
            this.xfLblInMPSID.TabIndex = 25;
            this.xfLblInMPSID.Text = "委外加工企业";
            this.xfLblInMPSID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(23, 31);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(67, 19);
            this.xfLblStorageInBillID.TabIndex = 28;
            this.xfLblStorageInBillID.Text = "统计类型";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboBoxStatisticsType
            // 
            this.xfComboBoxStatisticsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxStatisticsType.FormattingEnabled = true;
            this.xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按货品名称统计",
            "按生产计划单统计",
            "按委外加工企业统计"});
            this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(96, 31);
            this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(142, 20);
            this.xfComboBoxStatisticsType.TabIndex = 27;
            // 
            // xfTxtBtnInFactoryCompanyID
            // 
            this.xfTxtBtnInFactoryCompanyID.BtnShow = true;
            this.xfTxtBtnInFactoryCompanyID.FunctionName = "Base_FactoryCompanyView";
            this.xfTxtBtnInFactoryCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInFactoryCompanyID.InObjectIDName = "InFactoryCompanyID";
            this.xfTxtBtnInFactoryCompanyID.IsMaxShow = true;
            this.xfTxtBtnInFactoryCompanyID.Key = 0;
            this.xfTxtBtnInFactoryCompanyID.Location = new System.Drawing.Point(96, 55);
            this.xfTxtBtnInFactoryCompanyID.Name = "xfTxtBtnInFactoryCompanyID";
            this.xfTxtBtnInFactoryCompanyID.ObjectIDName = "FactoryCompanyID";
            this.xfTxtBtnInFactoryCompanyID.objectIDValue = null;
            this.xfTxtBtnInFactoryCompanyID.ObjectName = "FactoryCompanyName";
            this.xfTxtBtnInFactoryCompanyID.objectNameValue = null;
            this.xfTxtBtnInFactoryCompanyID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInFactoryCompanyID.TabIndex = 26;
            this.xfTxtBtnInFactoryCompanyID.TableNameOrViewName = "Base_FactoryCompany";
            this.xfTxtBtnInFactoryCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInFactoryCompanyID_ButtonClick);
            // 
            // xfTxtBtnInMPSID
            // 
            this.xfTxtBtnInMPSID.BtnShow = true;
            this.xfTxtBtnInMPSID.FunctionName = "SC_MPSView";
            this.xfTxtBtnInMPSID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInMPSID.InObjectIDName = "InMPSID";
            this.xfTxtBtnInMPSID.IsMaxShow = true;
            this.xfTxtBtnInMPSID.Key = 0;
            this.xfTxtBtnInMPSID.Location = new System.Drawing.Point(533, 31);
            this.xfTxtBtnInMPSID.Name = "xfTxtBtnInMPSID";
            this.xfTxtBtnInMPSID.ObjectIDName = "MPSID";
            this.xfTxtBtnInMPSID.objectIDValue = null;
            this.xfTxtBtnInMPSID.ObjectName = "MPSID";
            this.xfTxtBtnInMPSID.objectNameValue = null;
            this.xfTxtBtnInMPSID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInMPSID.TabIndex = 30;
            this.xfTxtBtnInMPSID.TableNameOrViewName = "SC_MPS";
            this.xfTxtBtnInMPSID.ButtonClick += new System.EventHandler(this.xfTxtBtnInMPSID_ButtonClick);
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(450, 31);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(77, 21);
            this.xfLable2.TabIndex = 29;
            this.xfLable2.Text = "生产计划单";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInGoodsTypeID
            // 
            this.xfLblInGoodsTypeID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblInGoodsTypeID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInGoodsTypeID.Location = new System.Drawing.Point(478, 55);
            this.xfLblInGoodsTypeID.Name = "xfLblInGoodsTypeID";
            this.xfLblInGoodsTypeID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInGoodsTypeID.TabIndex = 195;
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
            this.xfComBoxTreInGoodsTypeID.Location = new System.Drawing.Point(533, 55);
            this.xfComBoxTreInGoodsTypeID.Name = "xfComBoxTreInGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectIDName = "GoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectName = "GoodsTypeName";
            this.xfComBoxTreInGoodsTypeID.ParentInObjectIDName = "ParentGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.RootCaption = "货品类型";
            this.xfComBoxTreInGoodsTypeID.Size = new System.Drawing.Size(142, 22);
            this.xfComBoxTreInGoodsTypeID.TabIndex = 194;
            this.xfComBoxTreInGoodsTypeID.TableNameOrViewName = "Base_GoodsType";
            this.xfComBoxTreInGoodsTypeID.WidthAdd = 0;
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.AcceptsReturn = false;
            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(296, 55);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.SelectName = "GoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxGoodsName.TabIndex = 193;
            this.xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(242, 55);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(53, 21);
            this.xfLable1.TabIndex = 192;
            this.xfLable1.Text = "货品名称";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(296, 32);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 196;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // SC_ExtendWorkStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(829, 566);
            this.Name = "SC_ExtendWorkStatisticsView";
            this.Text = "委外加工单总汇统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private XFTextButton xfTxtBtnInFactoryCompanyID;
        private XFTextButton xfTxtBtnInMPSID;
        private XFLable xfLable2;
        private XFLable xfLblInClientID;
        private XFLable xfLblInMPSID;
        private XFLable xfLblStorageInBillID;
        private XFComboBox xfComboBoxStatisticsType;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsTypeID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInGoodsTypeID;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxGoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods xfTxtBtnInGoodsID;
        #endregion
    }
}
