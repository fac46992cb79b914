using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Cost.Model;
using Cost.Utility;
using Mono.Data.Sqlite;

namespace Cost.FaceForm
{
    /// <summary>
    /// 功能页:显示当前工程中该功能的表,保存修改
    /// </summary>
    public partial class FrmSettingShow : Form
    {
        private SqliteDataAdapter adapter;
        private DataTable table = new DataTable();

        public FrmSettingShow(MenuItemcfg mim)
        {
            InitializeComponent();
            Text = mim.text;
            adapter = new SqliteDataAdapter("select * from " + mim.table, UtilityDb.Connection(UtilityStore.getDbpath()));
            new SqliteCommandBuilder(adapter);
            adapter.Fill(table);
            grid.DataSource = table;
        }

        private void btnadd_Click(object sender, EventArgs e)
        {
            table.Rows.Add();
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            try
            {
                grid.EndEdit();
                BindingContext[table].EndCurrentEdit();
                adapter.Update(table);
                //重新读取,新行带上 id;换成新表,网格的当前单元格随之重置
                table = new DataTable();
                adapter.Fill(table);
                grid.DataSource = table;
                SetMessage(true, "保存成功");
            }
            catch (Exception ex)
            {
                SetMessage(false, ex.Message);
            }
        }

        private void SetMessage(bool flag, string msg)
        {
            lblmsg.ForeColor = flag ? Color.Black : Color.Red;
            lblmsg.Text = msg;
        }
    }
}
