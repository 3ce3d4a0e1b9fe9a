using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.SystemSet.View.View;
using Xunit;

namespace Tests.SystemSetView
{
    public class Sys_ParameterSetViewTests
    {
        // The docking pane gives a menu screen its BindingContext before the screen's Init loads the parameter row: the text
        // boxes then bind to the designer's empty Sys_ParameterSet table (Mono dropped that DataMember, and the TaxRate box threw).
        [Fact]
        public void BindsBeforeInitToTheEmptyParameterTable()
        {
            using (Sys_ParameterSetView view = new Sys_ParameterSetView())
            {
                view.BindingContext = new BindingContext();
                BindingSource bs = (BindingSource)typeof(Sys_ParameterSetView).GetField("bsSys_ParameterSet", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
                DataView rows = Assert.IsType<DataView>(bs.List);
                Assert.Equal("Sys_ParameterSet", rows.Table.TableName);
                Assert.Equal(0, rows.Count);
            }
        }
    }
}
