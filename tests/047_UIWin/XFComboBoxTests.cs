using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using Xunit;

namespace Tests.UIWin
{
    /// <summary>
    /// A combo over Base_RelType rows (RelTypeID is text) set from code with an int, as 资产卡片 sets 折旧方式 from the
    /// picked asset type while its tab (资产折旧信息) has not been shown: the item is selected, so the save's check finds it.
    /// </summary>
    public class XFComboBoxTests
    {
        [Fact]
        public void IntSetOverTextValuesSelectsTheItem()
        {
            DataTable types = new DataTable("Base_RelType");
            types.Columns.Add("RelTypeID", typeof(string));
            types.Columns.Add("RelTypeName", typeof(string));
            types.Rows.Add("1", "平均年限法");
            types.Rows.Add("2", "双倍余额递减法");
            var tabs = new TabControl();
            tabs.TabPages.Add(new TabPage("主资产信息"));
            tabs.TabPages.Add(new TabPage("资产折旧信息"));
            var combo = new XFComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            tabs.TabPages[1].Controls.Add(combo);
            var form = new Form();
            form.Controls.Add(tabs);
            try
            {
                combo.DataSource = types;
                combo.DisplayMember = "RelTypeName";
                combo.ValueMember = "RelTypeID";
                form.Show();
                Application.DoEvents();

                combo.SelectedValue = 2;

                Assert.Equal(1, combo.SelectedIndex);
                Assert.Equal(2, MELVIMEX.SolveZa.QConvert.ToInt32(combo.SelectedValue));
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
