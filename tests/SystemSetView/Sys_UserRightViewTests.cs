using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.SystemSet.View.View;
using MELVIMEX.UI.Win.Common;
using Tests.SystemSet;
using Xunit;

namespace Tests.SystemSetView
{
    [Collection("SysParameter")]
    public class Sys_UserRightViewTests : IClassFixture<SystemAccountDatabase>
    {
        readonly SystemAccountDatabase db;

        public Sys_UserRightViewTests(SystemAccountDatabase db)
        {
            this.db = db;
        }

        // 用户权限配置: entering another user's checkbox left the grid scrolled a column sideways under Mono (its hidden
        // columns counted), so the next click ticked the wrong box.
        [Fact]
        public void EnteringAUsersCheckboxKeepsTheColumnsInPlace()
        {
            db.Run(SystemAccountDatabase.Name, "insert into Base_User (InUserID, UserID, UserName, InCompanyID, Dr) values (3811, 'u3811', '勾选用户', 1, 0)");
            db.Run(SystemAccountDatabase.Name, "insert into Sys_UserRight (InUserRightID, InUserID, Password, IsRatifyRight, IsAdminRight, Dr) values (3811, 3811, '', 0, 0, 0)");
            using (var view = new Sys_UserRightView())
            {
                view.Init();
                view.Size = new System.Drawing.Size(1600, 900); // wide enough for every column, as in the client's window
                view.Show();
                Application.DoEvents();
                var grid = (XFDataGridView)typeof(Sys_UserRightView).GetField("xfdgSys_UserRight", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
                Assert.Equal(0, grid.HorizontalScrollingOffset);

                grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells["IsRatifyRight"];

                Assert.Equal(0, grid.HorizontalScrollingOffset);
            }
        }

        // 用户权限: the 权限 grid gets a new table for each user picked; Mono shared its room out over all the table's columns
        // before the screen hid five of them and never again (.NET shares it at once), so 权限组名, UploadStatus and OldID shrank to "…".
        [Fact]
        public void PickingAUserKeepsTheRightsColumnsReadable()
        {
            db.Run(SystemAccountDatabase.Name, "insert into Base_User (InUserID, UserID, UserName, InCompanyID, Dr) values (3812, 'u3812', '权限用户', 1, 0)");
            db.Run(SystemAccountDatabase.Name, "insert into Sys_UserRight (InUserRightID, InUserID, Password, IsRatifyRight, IsAdminRight, Dr) values (3812, 3812, '', 0, 0, 0)");
            using (var view = new Sys_UserRightView())
            {
                view.Init();
                view.Show();
                Application.DoEvents();
                var users = (XFDataGridView)typeof(Sys_UserRightView).GetField("xfdgSys_UserRight", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
                var rights = (XFDataGridView)typeof(Sys_UserRightView).GetField("xfdgSys_UserRightDtl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);

                users.CurrentCell = users.Rows[users.Rows.Count - 1].Cells["UserName"];
                Application.DoEvents();

                int shown = 0;
                foreach (DataGridViewColumn c in rights.Columns) if (c.Visible) shown += c.Width;
                Assert.Equal(rights.ClientSize.Width - rights.RowHeadersWidth - 2, shown); // the room inside the 1 px border
            }
        }
    }
}
