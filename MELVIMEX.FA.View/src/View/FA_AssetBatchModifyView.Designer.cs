namespace MELVIMEX.FA.View.View
{
    public partial class FA_AssetBatchModifyView : MELVIMEX.UI.Win.Common.BaseForm
    {
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSave;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvFA_AssetInfoDtl;
        private System.Windows.Forms.BindingSource bsFA_AssetInfo;
        public System.Data.DataSet dsFA_AssetInfo;
        private System.Data.DataTable dtFA_AssetInfo;
        private System.Data.DataColumn InAssetInfoID;
        private System.Data.DataColumn AssetInfoID;
        private System.Data.DataColumn AssetInfoName;
        private System.Data.DataColumn DoBillUser4;
        private System.Data.DataColumn DoBillDate5;
        private System.Data.DataColumn Remark6;
        private System.Data.DataColumn InAssetTypeID;
        private System.Data.DataColumn Spec;
        private System.Data.DataColumn Model;
        private System.Data.DataColumn BuyDate;
        private System.Data.DataColumn UseYear;
        private System.Data.DataColumn InAssetSourceID;
        private System.Data.DataColumn Quantity;
        private System.Data.DataColumn InUnitID;
        private System.Data.DataColumn OriginalCost;
        private System.Data.DataColumn InCompanyID;
        private System.Data.DataColumn InDeptID;
        private System.Data.DataColumn Keeper;
        private System.Data.DataColumn InSupplierID;
        private System.Data.DataColumn FactoryNumber;
        private System.Data.DataColumn AssetBarCode;
        private System.Data.DataColumn InStoragePlaceID;
        private System.Data.DataColumn StoragePlace;
        private System.Data.DataColumn InAssetStateID;
        private System.Data.DataColumn Warranty;
        private System.Data.DataColumn IsTakeStock;
        private System.Data.DataColumn IsDepreciation;
        private System.Data.DataColumn InDepreciationTypeID;
        private System.Data.DataColumn ResidualsRate;
        private System.Data.DataColumn DepreciationState;
        private System.Data.DataColumn MonthCarryDepreciation;
        private System.Data.DataColumn AccumulatedDepreciation;
        private System.Data.DataColumn NetWorth;
        private System.Data.DataColumn RegisterDate;
        private System.Data.DataColumn RecordNumber;
        private System.Data.DataColumn UserDef1;
        private System.Data.DataColumn UserDef2;
        private System.Data.DataColumn UserDef3;
        private System.Data.DataColumn UserDef4;
        private System.Data.DataColumn UserDef5;
        private System.Data.DataColumn UserDef6;
        private System.Data.DataColumn UserDef7;
        private System.Data.DataColumn UserDef8;
        private System.Data.DataColumn UserDef9;
        private System.Data.DataColumn UserDef10;
        private System.Data.DataColumn UserDef11;
        private System.Data.DataColumn UserDef12;
        private System.Data.DataColumn UserDef13;
        private System.Data.DataColumn UserDef14;
        private System.Data.DataColumn UserDef15;
        private System.Data.DataColumn UserDef16;
        private System.Data.DataColumn ParentAssetInfoID0;
        private System.Data.DataColumn Dr;
        private System.Windows.Forms.BindingSource bsFA_AssetInfoDtl;
        private MELVIMEX.UI.Win.Controls.XFTabControl xfTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonSupplier xfTextButtonSupplier;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnKeeper;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxWarranty;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInUnitID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUseYear;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable13;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetBarCode;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInAssetTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetExitID;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable12;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetInfoID;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxIsTakeStock;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable18;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetInfoName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxFactoryNumber;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxStoragePlace;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable9;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInSupplierID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRecordNumber;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSpec;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable17;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable8;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInStoragePlaceID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInCompanyID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable6;
        private MELVIMEX.UI.Win.Controls.XFTextBox xftxtBoxModel;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        public MELVIMEX.UI.Win.Controls.XFLable xfLable10;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable11;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxTreInAssetSourceID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable40;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetExitName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable14;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable16;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable15;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDTPicBuyDate;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxTreInAssetStateID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable7;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxQuantity;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxOriginalCost;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSaleUser;
        private System.Windows.Forms.TabPage tabPage2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable37;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef10;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDtTimPicUserDef15;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable38;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef11;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDtTimPicUserDef16;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef1;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDtTimPicUserDef14;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef9;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDtTimPicUserDef13;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable39;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef12;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable41;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef4;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable34;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef7;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable30;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable27;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable32;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef5;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable29;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef8;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable35;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable26;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable33;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable31;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable36;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable28;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef6;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable24;
        private MELVIMEX.UI.Win.Controls.XFToolStrip xfToolStrip1;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Data.DataColumn TakeStockLoss;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelBottom;
        private System.Data.DataColumn StorageInBill_SysNo;
        private System.Data.DataColumn QuitState;
        private System.Data.DataColumn DisposeState;
        private System.Data.DataColumn BorrowState;
        private System.Data.DataColumn UseReturnState;
        private System.Data.DataColumn InGoodsID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods xfTextButtonGoods1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable42;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxRecordNumber;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxInStoragePlaceID;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxWarranty;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxStoragePlace;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxFactoryNumber;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxSupplier;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxKeeper;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxInAssetSourceID;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxSpec;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxAssetInfoName;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxInAssetTypeID;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxModel;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxBuyDate;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxInDeptID;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxInUnitID;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxAssetInfoID;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxIsTakeStock;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxInAssetStateID;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxUserDef16;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxUserDef12;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxUserDef15;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxUserDef14;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxUserDef13;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxUserDef11;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxUserDef10;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxUserDef9;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxUserDef8;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxUserDef7;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxUserDef6;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxUserDef5;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxUserDef4;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxUserDef3;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxUserDef2;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxUserDef1;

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
    }
}
