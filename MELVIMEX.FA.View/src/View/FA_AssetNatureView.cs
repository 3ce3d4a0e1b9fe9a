/*
 * Code-behind for the asset nature edit form. It keeps one shared form instance and, in Init,
 * hands the base edit form its control, dataset and key column names. Before a save command it
 * requires a name and commits pending edits on the bound row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.FA.View.Control;

namespace MELVIMEX.FA.View.View
{
    public partial class FA_AssetNatureView : EditBaseForm
    {
        public FA_AssetNatureView()
        {
            InitializeComponent();
            // Each new form replaces the shared instance, so Instance returns the most recently
            // constructed one.
            _BaseForm = this;
        }

        private static BaseForm _BaseForm;

        public static BaseForm Instance
        {
            get
            {
                // A disposed form is replaced, so closing the form and asking again yields a fresh
                // one.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new FA_AssetNatureView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }

        public override void Init()
        {
            this.TabText = this.Text;

            base.Init();
            _FA_AssetNatureControl = new FA_AssetNatureControl(this);
            this.ViewControl = _FA_AssetNatureControl;
            this.MainObjectName = "FA_AssetNature";
            this.ObjectIDName = "AssetNatureID";
            this.InObjectIDName = "InAssetNatureID";
            this.ObjectDataSet = dsFA_AssetNature;

        }

        public override void EndInit()
        {
            base.EndInit();
        }

        private FA_AssetNatureControl _FA_AssetNatureControl = null;

        public override void EndEdit()
        {
            base.EndEdit();
            // Current is null when the binding source has no rows; otherwise that row's pending
            // edit is committed.
            if (bsFA_AssetNature.Current != null)
                (bsFA_AssetNature.Current as DataRowView).EndEdit();
        }

        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool returnValue = true;
                          
            if (commandName.Equals("SAVE"))		//保存前检查[资产性质名称]是否已经输入信息
            {
                if (QConvert.ToString(xfTxtBoxAssetNatureName.Text).Equals(""))
                {
                    MessageBox.Show("【资产性质名称】不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    returnValue = false;
                    return returnValue;
                }

                // Reached only when the name is filled, so an empty name leaves the edit pending.
                if (bsFA_AssetNature != null)
                    bsFA_AssetNature.EndEdit();
            }
            return returnValue;
        }
    }
}
