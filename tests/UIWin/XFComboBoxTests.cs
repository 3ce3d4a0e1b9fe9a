using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common.DataControls;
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

    /// <summary>
    /// The tree drop-down (资产来源, 会计科目's parent, 开票类型): a node clicked once in the opened tree and taken with Enter is
    /// chosen, as a double-click chooses it (Mono hands the keys of a shown drop-down to the drop-down first).
    /// </summary>
    public class XFComboBoxTreeTests : IClassFixture<ScreenAccount>
    {
        [Fact]
        public void EnterChoosesTheSelectedNode()
        {
            var tree = new XFComboBoxTree { TableNameOrViewName = "Base_Unit", InObjectIDName = "InUnitID", ObjectName = "UnitName",
                ParentInObjectIDName = "ParentUnitID", RootCaption = "单位", Width = 160 };
            var form = new Form();
            form.Controls.Add(tree);
            var timer = new Timer { Interval = 300 };
            int tick = 0;
            timer.Tick += delegate
            {
                tick++;
                if (tick == 1) ((Button)tree.Controls[0]).PerformClick();
                if (tick == 2)
                {
                    var view = (TreeView)typeof(XFComboBoxTree).GetField("treeView", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tree);
                    // the node clicked once: the mouse over the list selects the drop-down's item that holds the tree
                    foreach (TreeNode node in view.Nodes[0].Nodes) if (node.Text == "箱") view.SelectedNode = node;
                    ((ToolStripDropDown)typeof(XFComboBoxTree).GetField("dropDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tree)).Items[0].Select();
                    // Enter as the X server hands it in: a key-down message to the focused tree, through the message loop
                    System.Type msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
                    typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static,
                        null, new[] { typeof(System.IntPtr), msg, typeof(System.IntPtr), typeof(System.IntPtr) }, null).Invoke(null, new object[] {
                        view.Handle, System.Enum.ToObject(msg, 0x100), (System.IntPtr)(int)Keys.Enter, System.IntPtr.Zero });
                }
                if (tick == 4) form.Close();
            };
            try
            {
                timer.Start();
                form.ShowDialog();
                Assert.Equal(901, tree.Key);
                Assert.Equal("箱", tree.Text);
            }
            finally
            {
                timer.Dispose();
                form.Dispose();
            }
        }
    }
}
