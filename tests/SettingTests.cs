/*
 * Drives the system settings form with and without an open project, checking which pages it offers
 * and what they save. Both tests write settings files under the application path. For that reason
 * the costnumber.xml contents are read when the test instance is built and written back in
 * Dispose, and autobackup.xml is deleted. Page returns the form currently hosted in panel1, which
 * changes as side items are clicked. Columns reduces a table to its ordered column names, so a
 * grid can be compared with the database schema.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cost.BLL;
using Cost.FaceForm;
using Cost.Utility;
using DevComponents.DotNetBar;
using Xunit;
using static Cost.Tests.UI;

namespace Cost.Tests
{
    public class SettingTests : IDisposable
    {
        private readonly string numbers = File.ReadAllText(Path.Combine(UtilityStore.getApplicationPath(), "costnumber.xml"));

        public void Dispose()
        {
            File.WriteAllText(Path.Combine(UtilityStore.getApplicationPath(), "costnumber.xml"), numbers);
            File.Delete(Path.Combine(UtilityStore.getApplicationPath(), "autobackup.xml"));
        }

        private static Form Page(FrmSysSetting frm)
        {
            // Assumes the active page is always the first child control of panel1.
            return (Form)frm.Controls["panel1"].Controls[0];
        }

        private static string[] Columns(DataTable table)
        {
            return table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
        }

        [Fact]
        public void WithoutAProjectOnlyFileAndNumberShowAndOkStaysOnAnInvalidPage()
        {
            Run(() =>
            {
                // Passing false opens the form with no project, so only the file and number pages
                // are shown.
                FrmSysSetting frm = new FrmSysSetting(false);
                frm.Show();
                ItemPanel items = Find<ItemPanel>(frm, "itemPanel");
                Assert.Equal(new[] { "文件", "编号" }, items.Items.Where(i => i.Visible).Select(i => i.Text));
                FrmNewAutoBackUp file = Assert.IsType<FrmNewAutoBackUp>(Page(frm));
                Find<CheckBox>(file, "ckunlock").Checked = true;
                Find<TextBox>(file, "txtpath").Text = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

                // Switching pages keeps the first page's edits; the assertions below get back the
                // same form instance with its invalid path.
                items.Items[1].RaiseClick();
                FrmNewCostNumber number = Assert.IsType<FrmNewCostNumber>(Page(frm));
                TreeView tree = Find<TreeView>(number, "treelist");
                // The receipt node sits one level below the roots, so only the children of each
                // root are searched; Single fails on zero or duplicate matches.
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => n.Text == "收款单");
                Find<TextBox>(number, "txtconnect").Text = "#";

                // OK with one page invalid keeps the form open and brings the failing file page
                // back with its error.
                Click(frm, "button1");
                Assert.False(frm.IsDisposed);
                Assert.Same(file, Page(frm));
                Assert.Equal("备份路径不存在", Find<Label>(file, "lblmsg").Text);

                Find<TextBox>(file, "txtpath").Text = Path.GetTempPath();
                // Once the path exists, OK closes the form and saves both pages: the backup target
                // and the number connector for "receipt".
                Click(frm, "button1");
                Assert.True(frm.IsDisposed);
                Assert.Equal(Path.GetTempPath(), new AutoBakBLL().getAmBu().targetpath);
                Assert.Equal("#", UtilityCostNumber.GetNumberModel("receipt").connstr);
            });
        }

        [Fact]
        public void WithAProjectEveryFunctionShowsItsTableAndSavesRows()
        {
            Run(() =>
            {
                string file = ProjectInfoBLL.ProjectPath(ProjectTests.NewProject("a@mail.example"));
                FrmSysSetting frm = new FrmSysSetting(true);
                frm.Show();
                ItemPanel items = Find<ItemPanel>(frm, "itemPanel");
                Assert.Equal(17, items.Items.Count(i => i.Visible));
                // Only items with a Description map to a menu configuration; Description and Name
                // together select the configured table, whose columns must match the grid's in
                // order.
                foreach (BaseItem item in items.Items.Where(i => !string.IsNullOrEmpty(i.Description)))
                {
                    item.RaiseClick();
                    Form page = Assert.IsType<FrmSettingShow>(Page(frm));
                    Assert.Equal(item.Text, page.Text);
                    string table = UtilityMenuCfg.getMenuItemcfg(item.Description, item.Name).table;
                    Assert.Equal(Columns(UtilityDb.Query(file, "select * from " + table)), Columns((DataTable)Find<DataGridView>(page, "grid").DataSource));
                }
                items.Items.Single(i => i.Text == "供应商信息").RaiseClick();
                Form supplier = Page(frm);
                DataGridView grid = Find<DataGridView>(supplier, "grid");
                Click(supplier, "btnadd");
                grid.Rows[0].Cells["name"].Value = "Acme";
                // The first save inserts the new row. Editing the bound DataTable and saving again
                // must update that row, not add a second one, so exactly one row holds both
                // values.
                Click(supplier, "btnsave");
                DataTable rows = (DataTable)grid.DataSource;
                rows.Rows[0]["contact"] = "Wang";
                Click(supplier, "btnsave");
                Assert.Equal("保存成功", Find<Label>(supplier, "lblmsg").Text);
                DataRow saved = Assert.Single(UtilityDb.Query(file, "select name, contact from supplier").Rows.Cast<DataRow>());
                Assert.Equal(new object[] { "Acme", "Wang" }, saved.ItemArray);
            });
        }
    }
}
