/*
 * A WinForms search-list screen that shows detail statistics of client advance payments. Init
 * selects the only statistics type and calls FilterData, which hands off to GetFilter. GetFilter
 * builds an SQL condition fragment from the client, date range, company and salesperson controls
 * and passes it to LoadData. LoadData runs a stored procedure and binds the returned table to the
 * grid. The public InClientID and InUserID properties keep their fields and picker controls in
 * step, and StatisticsType does the same with the combo box. The client button and
 * UpdateSearchFormVarle both write into the client picker that the next filter reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.CopyDialog;


namespace MELVIMEX.Statistics.View
{
   public class CW_ClientPaymentDtlStatisticsView : SearchListStandard
   {
      #region 定义属性
      
      private int inClientID = 0;
      private XFTextButton xfTxtBtnInClientID;
      private XFLable xfLblInClientID;
      private XFLable xfLblStorageInBillID;
      private XFComboBox xfComboBoxStatisticsType;

      /// <summary>
      /// 统计类型：按客户统计
      /// </summary>
      private string _StatisticsType = "按客户统计";
      private XFTextButtonUser xfTxtBtnUser;
      private XFLable xfLblBuyerUser;
      private int _InUserID = 0;


      #endregion

      #region 构造函数
      public CW_ClientPaymentDtlStatisticsView()
      {
         InitializeComponent();
      }
      #endregion

      #region 属性事件
      /// <summary>
      /// 客户内部号
      /// </summary>
      public int InClientID
      {
         get { return inClientID; }
         set
         {
            inClientID = value;
            // GetFilter reads the picker's Key rather than this field, so the value must be pushed
            // into the control to take effect.
            xfTxtBtnInClientID.Key = value;
         }
      }
      /// <summary>
      /// 统计类型：按客户统计
      /// </summary>
      public string StatisticsType
      {
         get { return _StatisticsType; }
         set
         {
            _StatisticsType = value;
            // GetFilter switches on the combo's Text, and only "按客户统计" has a case, so any other
            // value leads to no load.
            this.xfComboBoxStatisticsType.Text = value;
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
            // As with InClientID, the filter reads the control's Key, not the field.
            xfTxtBtnUser.Key = value;
         }
      }

      #endregion

      #region 重载方法
      /// <summary>
      /// 初始化
      /// </summary>
      public override void Init()
      {
         TabText = this.Text;
         FunctionName = "CW_AdvancePaymentList";
         base.Init();
         this.ListFormType = 2;

         // Selecting the single item before FilterData lets the switch in GetFilter match, so the
         // screen loads on open.
         this.xfComboBoxStatisticsType.Text = "按客户统计";
         this.FunctionID = "CW_AdvancePaymentView";
         this.InObjectIDName = "单据内部号";
         // The argument is ignored; the filter is always rebuilt from the controls.
         this.FilterData("");
         this.xfDataGridView.ContextMenuStrip = null;
      }

      /// <summary>
      /// 空加载
      /// </summary>
      public override void LoadData()
      {
         base.LoadData();
      }

      /// <summary>
      /// 根据具体统计类型，加载统计数据
      /// </summary>
      /// <param name="type">具体统计类型</param>
      /// <param name="strWhere">过滤条件</param>
      public void LoadData(eumCWStatisticsAnalyseType type, string strWhere)
      {
         base.LoadData();
         DataSet ds = new DataSet();
         // The stored procedure fills the table by this name, and the grid is then bound to that
         // same first table.
         ds.Tables.Add("tempnew");
         IDataAccess da = DALFactory.GetDataAccess();
         // Parameters are the statistics type as an int, the list function name, the condition
         // fragment and the current user's ID.
         da.LoadDataTableByProc("[usp_GetCWStatisticsAnalyseData]", ds, ds.Tables[0].TableName,
             new object[] { (int)type, "CW_AdvancePaymentList", strWhere, UserInfo.InUserID });
         this.ListDataSource = ds.Tables[0];

      }

      /// <summary>
      /// 过滤数据
      /// </summary>
      public override void FilterData(string filter)
      {
         // Both the argument and the returned string are discarded, because GetFilter loads the
         // data itself.
         this.GetFilter();
        
      }
      /// <summary>
      /// 获取筛选條件
      /// </summary>
      private string GetFilter()
      {
         // Each clause starts with " and " so the fragment can follow an existing condition. For
         // example, client 12 with salesperson 5 gives " and  A.InClientID= 12 and  A.InUserID=
         // 5".
         string strFilter = string.Empty;
         // When SelectedText is not empty, nothing is loaded and an empty fragment is returned.
         if (string.IsNullOrEmpty(this.xfComboBoxStatisticsType.SelectedText))
         {
            switch (this.xfComboBoxStatisticsType.Text)
            {
               case "按客户统计":

                  // A Key of 0 means no client was picked, so no client clause is added.
                  if (xfTxtBtnInClientID.Key != 0)
                  {
                     strFilter += " and  A.InClientID= " + xfTxtBtnInClientID.Key;
                  }
                  if (this.xfChbIsWithTime.Checked)
                  {
                     // Both dates are formatted as yyyyMMdd with the invariant culture, so the
                     // text does not depend on regional settings. Both ends and the column go
                     // through dbo.FormatDate, and between includes both days.
                     strFilter += string.Format(" and dbo.FormatDate(A.AdvancePaymentDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                  }
                  if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                  {
                     strFilter += " and  G.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                  }
                  if (xfTxtBtnUser.Key != 0)
                  {
                     strFilter += " and  A.InUserID= " + xfTxtBtnUser.Key;
                  }
                  this.GroupByColumn = "客户名称";

                  // Clearing first means repeated filtering leaves just the one 收款金额 entry rather
                  // than adding to earlier ones.
                  _dicStatisticsColumnSet.Clear();
                  _dicStatisticsTotalColumnSet.Clear();

                  _dicStatisticsColumnSet.Add("收款金额", 0m);
                  
                 

                  LoadData(eumCWStatisticsAnalyseType.CW_AdvPay_Dtl_InCleintID, strFilter);
                  break;
              
            }
         }
         return strFilter;
      }
      /// <summary>
      /// 根据统计类型，改变查单的值
      /// </summary>
      public override void UpdateSearchFormVarle()
      {
         switch (this.xfComboBoxStatisticsType.Text)
         {
            case "按客户统计":

               // Copies the current row's client into the picker, so the next filter narrows to
               // that client.
               if (xfDataGridView.Columns.Contains("客户INID"))
                  this.xfTxtBtnInClientID.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["客户INID"].Value);
               break;
         }
      }


      #endregion
     

      void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
      {
         Base_ClientNameCopyDialog _CopyDialog = new Base_ClientNameCopyDialog();
         _CopyDialog.IsCanMultiSelect = false;
         _CopyDialog.Init();
         // The handler is attached before the modal ShowDialog call, so the selection is handled
         // when the dialog completes it.
         _CopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
         _CopyDialog.ShowDialog();
      }

      void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
      {
         // A null or empty selection leaves the picker unchanged; otherwise only the first row is
         // used.
         if ((rowCopy == null) || (rowCopy.Length < 1)) return;
         xfTxtBtnInClientID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
      }

      #region Windows 窗体设计器生成的代码

      /// <summary> 
      /// 必需的设计器变量。
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary> 
      /// 清理所有正在使用的资源。
      /// </summary>
      /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows 窗体设计器生成的代码

      /// <summary> 
      /// 设计器支持所需的方法 - 不要
      /// 使用代码编辑器修改此方法的内容。
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.xfTxtBtnInClientID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
         this.xfLblInClientID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
         this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
         this.xfComboBoxStatisticsType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
         this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
         this.xfLblBuyerUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
         this.xfSplitContainer2.Panel1.SuspendLayout();
         this.xfSplitContainer2.SuspendLayout();
         this.SuspendLayout();
         // xfChbIsWithTime
         // 
         this.xfChbIsWithTime.Location = new System.Drawing.Point(25, 11);
         // 
         // xfDatTimPicEndTime
         // 
         this.xfDatTimPicEndTime.Location = new System.Drawing.Point(292, 7);
         // 
         // xfDatTimPicStartDate
         // 
         this.xfDatTimPicStartDate.Location = new System.Drawing.Point(96, 7);
         // 
         // xfLblEnd
         // 
         this.xfLblEnd.Location = new System.Drawing.Point(254, 12);
         // 
         // xfLblStart
         // 
         this.xfLblStart.Location = new System.Drawing.Point(42, 12);
         // 
         // xfCmbCompanyID
         // 
         this.xfCmbCompanyID.Location = new System.Drawing.Point(504, 8);
         // 
         // xfLblInCmpID
         // 
         this.xfLblInCmpID.Location = new System.Drawing.Point(446, 8);
         // 
         // xfSplitContainer2.Panel1
         // 
         this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
         this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBuyerUser);
         this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
         this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
         this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInClientID);
         this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInClientID);
         this.xfSplitContainer2.SplitterDistance = 57;
         // 
         // xfTxtBtnInClientID
         // 
         this.xfTxtBtnInClientID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.xfTxtBtnInClientID.BtnShow = true;
         this.xfTxtBtnInClientID.ForeColor = System.Drawing.SystemColors.WindowFrame;
         this.xfTxtBtnInClientID.FunctionName = "Base_ClientView";
         this.xfTxtBtnInClientID.HotColor = System.Drawing.Color.Blue;
         this.xfTxtBtnInClientID.InObjectIDName = "InClientID";
         this.xfTxtBtnInClientID.IsMaxShow = true;
         this.xfTxtBtnInClientID.Key = 0;
         this.xfTxtBtnInClientID.Location = new System.Drawing.Point(293, 32);
         this.xfTxtBtnInClientID.Name = "xfTxtBtnInClientID";
         this.xfTxtBtnInClientID.ObjectIDName = "ClientID";
         this.xfTxtBtnInClientID.objectIDValue = null;
         this.xfTxtBtnInClientID.ObjectName = "ClientName";
         this.xfTxtBtnInClientID.objectNameValue = null;
         this.xfTxtBtnInClientID.Size = new System.Drawing.Size(141, 21);
         this.xfTxtBtnInClientID.TabIndex = 2;
         this.xfTxtBtnInClientID.TableNameOrViewName = "Base_Client";
         this.xfTxtBtnInClientID.ButtonClick += new System.EventHandler(this.xfTxtBtnInClientID_ButtonClick);
         // 
         // xfLblInClientID
         // 
         this.xfLblInClientID.ForeColor = System.Drawing.Color.Black;
         this.xfLblInClientID.Location = new System.Drawing.Point(239, 32);
         this.xfLblInClientID.Name = "xfLblInClientID";
         this.xfLblInClientID.Size = new System.Drawing.Size(53, 21);
         this.xfLblInClientID.TabIndex = 3;
         this.xfLblInClientID.Text = "客户名称";
         this.xfLblInClientID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // xfLblStorageInBillID
         // 
         this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.Blue;
         this.xfLblStorageInBillID.Location = new System.Drawing.Point(26, 33);
         this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
         this.xfLblStorageInBillID.Size = new System.Drawing.Size(65, 19);
         this.xfLblStorageInBillID.TabIndex = 28;
         this.xfLblStorageInBillID.Text = "统计类型";
         this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // xfComboBoxStatisticsType
         // 
         this.xfComboBoxStatisticsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.xfComboBoxStatisticsType.FormattingEnabled = true;
         this.xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按客户统计"});
         this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(96, 33);
         this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
         this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(142, 20);
         this.xfComboBoxStatisticsType.TabIndex = 27;
         // 
         // xfTxtBtnUser
         // 
         this.xfTxtBtnUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.xfTxtBtnUser.BtnShow = true;
         this.xfTxtBtnUser.FunctionName = "Base_UserView";
         this.xfTxtBtnUser.HotColor = System.Drawing.Color.Blue;
         this.xfTxtBtnUser.InObjectIDName = "InUserID";
         this.xfTxtBtnUser.IsMaxShow = true;
         this.xfTxtBtnUser.Key = 0;
         this.xfTxtBtnUser.Location = new System.Drawing.Point(504, 32);
         this.xfTxtBtnUser.Name = "xfTxtBtnUser";
         this.xfTxtBtnUser.ObjectIDName = "UserID";
         this.xfTxtBtnUser.objectIDValue = null;
         this.xfTxtBtnUser.ObjectName = "UserName";
         this.xfTxtBtnUser.objectNameValue = null;
         this.xfTxtBtnUser.Size = new System.Drawing.Size(142, 21);
         this.xfTxtBtnUser.TabIndex = 151;
         this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
         // 
         // xfLblBuyerUser
         // 
         this.xfLblBuyerUser.Location = new System.Drawing.Point(456, 33);
         this.xfLblBuyerUser.Name = "xfLblBuyerUser";
         this.xfLblBuyerUser.Size = new System.Drawing.Size(46, 21);
         this.xfLblBuyerUser.TabIndex = 150;
         this.xfLblBuyerUser.Text = "业务员";
         this.xfLblBuyerUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // CW_ClientPaymentDtlStatisticsView
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(792, 566);
         this.Name = "CW_ClientPaymentDtlStatisticsView";
         this.Text = "预收款单明细统计";
         this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
         this.xfSplitContainer2.Panel1.ResumeLayout(false);
         this.xfSplitContainer2.Panel1.PerformLayout();
         this.xfSplitContainer2.ResumeLayout(false);
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion
      #endregion

   }
}
