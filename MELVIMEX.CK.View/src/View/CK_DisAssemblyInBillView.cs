/*
 * Edits an inbound stock bill whose type ID is set to 57 in BeforeInit, and can prefill it from a
 * related bill. A caller assigns BRO_CK_DisAssDisembly before the bill is opened. NewOpenBill then
 * fills the current header row and adds one detail row per unfinished source line. It clears the
 * relation object afterwards. The static Instance property keeps a single form and rebuilds it
 * once that form is disposed.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.UI.Win.Common;

using MELVIMEX.CK.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.XS.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.PMS.Logic;
using MELVIMEX.BarCodeManager.Logic;


namespace MELVIMEX.CK.View.View
{
	/// <summary>
	/// 拆卸入库单
	/// </summary>
	public class CK_DisAssemblyInBillView : CK_InBillSimpleView
	{
		#region --  字段  ----

		private System.ComponentModel.IContainer components = null; 
		private static MELVIMEX.UI.Win.Common.BaseForm _BaseForm;
		private MELVIMEX.SolveZa.BillRelObject _BRO_CK_DisAssDisembly = null;//拆卸单对象

		#endregion
			
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageInBill)).BeginInit();
			this.xfPanelTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
			this.pnlBaseInfo.SuspendLayout();
			this.SuspendLayout();
			// 
			// xfLblTitle
			// 
			this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
			this.xfLblTitle.Text = "拆卸入库单";
			// 
			// CK_DisAssemblyInBillView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(794, 568);
			this.Name = "CK_DisAssemblyInBillView";
			this.TabText = "拆卸入库编辑";
			this.Text = "拆卸入库单编辑";
			((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageInBill)).EndInit();
			this.xfPanelTop.ResumeLayout(false);
			this.xfPanelTop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
			this.pnlBaseInfo.ResumeLayout(false);
			this.pnlBaseInfo.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        #region ===构造函数===
        /// <summary>
		/// 构造函数
		/// </summary>
		public CK_DisAssemblyInBillView()
		{
			InitializeComponent();
			// Each new instance replaces the cached form, so Instance returns the most recently
			// constructed one even when it was created directly.
			_BaseForm = this;
		}
		#endregion

		#region  ===验证单例===

		/// <summary>
		/// 验证单例
		/// </summary>
		/// <returns></returns>
		public static MELVIMEX.UI.Win.Common.BaseForm Instance
		{
			get
			{
				if (_BaseForm == null || _BaseForm.IsDisposed)
				{
					_BaseForm = new CK_DisAssemblyInBillView(); ;
				}
				return _BaseForm;
			}
            set { _BaseForm = value; }
		}



		/// <summary>
		/// 拆卸单对象
		/// </summary>
		public MELVIMEX.SolveZa.BillRelObject BRO_CK_DisAssDisembly
		{
			get { return _BRO_CK_DisAssDisembly; }
			set { _BRO_CK_DisAssDisembly = value; }
		}

		#endregion

		#region ==重载方法==

		/// <summary>
		/// 初始化之前设置的参数
		/// </summary>
		public override void BeforeInit()
		{
			base.BeforeInit();

			//设置入库单类型ID:INBillTypeID=57
			//赋值到OutBillType,InBillType全局变量
			InBillTypeID = 57;
		}
        public override void NewOpenBill()
        {
            base.NewOpenBill();
       
                // The prefill runs only after base.NewOpenBill, which supplies the current header
                // row that CreateCK_DisAssDisembly edits.
                if (_BRO_CK_DisAssDisembly != null) 
                    CreateCK_DisAssDisembly();
         
            // Clearing the relation object makes the prefill one-shot, so a later NewOpenBill
            // opens a plain bill instead of copying the same source again.
            _BRO_CK_DisAssDisembly = null;
        }

        #endregion

        #region===新建拆卸入库单===

        void CreateCK_DisAssDisembly()
		{
			if (_BRO_CK_DisAssDisembly == null) return;
			// Both IDs must be positive, otherwise nothing is prefilled.
			if (this._BRO_CK_DisAssDisembly.InObjectIDValue > 0 && this._BRO_CK_DisAssDisembly.InBillTypeIDValue > 0)
			{
				MELVIMEX.CK.Logic.CK_AssDisemblyManager bll = new CK_AssDisemblyManager();
				MELVIMEX.BaseInfo.Logic.Base_UserManager uBLL = new Base_UserManager();
				DataTable dt2 = bll.GetNoFinishCK_DisAssDisemblyDtlIn(this._BRO_CK_DisAssDisembly.InObjectIDValue);
				// A null table leaves the bill untouched. An empty table still sets the header
				// fields but adds no detail rows.
				if (dt2 != null)
				{
					DataRowView v = this.bsCK_StorageInBill.Current as DataRowView;
					if (v != null)
					{
						v.BeginEdit();
						v["InBillTypeID"] = _BRO_CK_DisAssDisembly.InBillTypeIDValue;
						// Department and user come from the logged-in user, not from the source
						// bill.
						v["InDeptID"] = MELVIMEX.SolveZa.UserInfo.InDeptID;
						v["SaleUser"] = MELVIMEX.SolveZa.UserInfo.InUserID;
						v["RatifyState"] = RatifyState.SaveApply;
						v["RelBillID"] = _BRO_CK_DisAssDisembly.ObjectIDValue;
						v.EndEdit();
					};
					CK_AddStorageInDtl addDtl = new CK_AddStorageInDtl();
					addDtl.BsCK_StorageInBill = this.bsCK_StorageInBill;
					addDtl.DtCK_StorageInBillDtl = dtCK_StorageInBillDtl;
					foreach (DataRow orderRow in dt2.Rows)
					{
						// Each source row's VirtualQuantity becomes the quantity of its new detail
						// row, which is tied to the same relation object.
						addDtl.AddCK_StorageInBillDtlRows(orderRow, QConvert.ToDecimal(orderRow["VirtualQuantity"]), _BRO_CK_DisAssDisembly);
					}	
					// Runs once after all rows are added, with InGoodsID as the column passed for
					// grid tidying.
					SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgCK_StorageInBillDtl, "InGoodsID");
				}
			}
		}

		#endregion
	}
}
