using System.Collections.Generic;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Recall.View.View
{
    partial class Recall_ApplyList
    {
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.dtSelect = new System.Data.DataTable();
            this.ApplyUser = new System.Data.DataColumn();
            this.InTraceID = new System.Data.DataColumn();
            this.xfLblApplyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxApplyID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblApplyUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInTraceID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxTraceID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfDaTimePicEnd = new UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicSalesBillTime = new UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblApplyTime = new UI.Win.Controls.XFLable(this.components);
            this.xfChbIsWithTime = new UI.Win.Controls.XFCheckBox(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfTxtBoxApplyUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Size = new System.Drawing.Size(973, 548);
            this.xfSplitContainer1.SplitterDistance = 153;
            // 
            // xfTreeview
            // 
            this.xfTreeView.Size = new System.Drawing.Size(153, 548);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxApplyUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblApplyTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblApplyUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxApplyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblApplyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxTraceID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInTraceID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Size = new System.Drawing.Size(814, 548);
            this.xfSplitContainer2.SplitterDistance = 89;
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList,
            this.dtSelect});
            // 
            // dtList
            // 
            this.dtList.TableName = "dtList";
            // 
            // dtSelect
            // 
            this.dtSelect.Columns.AddRange(new System.Data.DataColumn[] {
            this.ApplyUser,
            this.InTraceID});
            this.dtSelect.TableName = "dtSelect";
            // 
            // ApplyUser
            // 
            this.ApplyUser.ColumnName = "ApplyUser";
            // 
            // InTraceID
            // 
            this.InTraceID.ColumnName = "InTraceID";
            // 
            // xfLblApplyID
            // 
            this.xfLblApplyID.Location = new System.Drawing.Point(318, 35);
            this.xfLblApplyID.Name = "xfLblApplyID";
            this.xfLblApplyID.Size = new System.Drawing.Size(33, 19);
            this.xfLblApplyID.TabIndex = 0;
            this.xfLblApplyID.Text = "单号";
            this.xfLblApplyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxApplyID
            // 
            this.xfTxtBoxApplyID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxApplyID.Location = new System.Drawing.Point(356, 34);
            this.xfTxtBoxApplyID.MaxLength = 60;
            this.xfTxtBoxApplyID.Name = "xfTxtBoxApplyID";
            this.xfTxtBoxApplyID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxApplyID.TabIndex = 0;
            // 
            // xfLblApplyUser
            // 
            this.xfLblApplyUser.Location = new System.Drawing.Point(311, 61);
            this.xfLblApplyUser.Name = "xfLblApplyUser";
            this.xfLblApplyUser.Size = new System.Drawing.Size(42, 19);
            this.xfLblApplyUser.TabIndex = 5;
            this.xfLblApplyUser.Text = "申请人";
            this.xfLblApplyUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLblInTraceID
            // 
            this.xfLblInTraceID.Location = new System.Drawing.Point(40, 62);
            this.xfLblInTraceID.Name = "xfLblInTraceID";
            this.xfLblInTraceID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInTraceID.TabIndex = 6;
            this.xfLblInTraceID.Text = "追溯单号";
            this.xfLblInTraceID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfTxtBoxTraceID
            // 
            this.xfTxtBoxTraceID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxTraceID.BtnShow = true;
            this.xfTxtBoxTraceID.FunctionName = "";
            this.xfTxtBoxTraceID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBoxTraceID.InObjectIDName = "InTraceID";
            this.xfTxtBoxTraceID.IsMaxShow = true;
            this.xfTxtBoxTraceID.Key = 0;
            this.xfTxtBoxTraceID.Location = new System.Drawing.Point(95, 60);
            this.xfTxtBoxTraceID.Name = "xfTxtBoxTraceID";
            this.xfTxtBoxTraceID.ObjectIDName = "TraceID";
            this.xfTxtBoxTraceID.objectIDValue = null;
            this.xfTxtBoxTraceID.ObjectName = "TraceID";
            this.xfTxtBoxTraceID.objectNameValue = null;
            this.xfTxtBoxTraceID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxTraceID.TabIndex = 8;
            this.xfTxtBoxTraceID.TableNameOrViewName = "TraceManagement";
            this.xfTxtBoxTraceID.ButtonClick += new System.EventHandler(this.xfTxtBoxTraceID_ButtonClick);
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 34);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 76;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(95, 34);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 75;
            // 
            // xfLblApplyTime
            // 
            this.xfLblApplyTime.Location = new System.Drawing.Point(40, 35);
            this.xfLblApplyTime.Name = "xfLblApplyTime";
            this.xfLblApplyTime.Size = new System.Drawing.Size(54, 19);
            this.xfLblApplyTime.TabIndex = 74;
            this.xfLblApplyTime.Text = "申请时间";
            this.xfLblApplyTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 37);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 78;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(540, 60);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(207, 21);
            this.ucRatifyState1.TabIndex = 79;
            // 
            // xfTxtBoxApplyUser
            // 
            this.xfTxtBoxApplyUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxApplyUser.BtnShow = true;
            this.xfTxtBoxApplyUser.FunctionName = "Base_UserView";
            this.xfTxtBoxApplyUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBoxApplyUser.InObjectIDName = "InUserID";
            this.xfTxtBoxApplyUser.IsMaxShow = true;
            this.xfTxtBoxApplyUser.Key = 0;
            this.xfTxtBoxApplyUser.Location = new System.Drawing.Point(356, 60);
            this.xfTxtBoxApplyUser.Name = "xfTxtBoxApplyUser";
            this.xfTxtBoxApplyUser.ObjectIDName = "UserID";
            this.xfTxtBoxApplyUser.objectIDValue = null;
            this.xfTxtBoxApplyUser.ObjectName = "UserName";
            this.xfTxtBoxApplyUser.objectNameValue = null;
            this.xfTxtBoxApplyUser.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxApplyUser.TabIndex = 80;
            this.xfTxtBoxApplyUser.TableNameOrViewName = "Base_User";
            // 
            // Recall_ApplyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(973, 573);
            this.Name = "Recall_ApplyList";
            this.TabText = "召回申请单管理";
            this.Text = "召回申请单管理";
            this.Load += new System.EventHandler(this.Recall_ApplyList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private BindingSource bsList;
        private XFLable xfLblApplyID;
        private XFTextBox xfTxtBoxApplyID;
        private XFLable xfLblApplyUser;
        private XFLable xfLblInTraceID;
        private XFTextButton xfTxtBoxTraceID;
        private System.Data.DataTable dtSelect;
        private System.Data.DataColumn ApplyUser;
        private System.Data.DataColumn InTraceID;
        private XFDateTimePicker xfDaTimePicEnd;
        private XFDateTimePicker xfDatTimPicSalesBillTime;
        private XFLable xfLblApplyTime;
        public XFCheckBox xfChbIsWithTime;
        private UCRatifyState ucRatifyState1;
        private XFTextButtonUser xfTxtBoxApplyUser;

    }
}
