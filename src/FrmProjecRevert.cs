using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cost.BLL;
using Cost.Utility;

namespace Cost.FaceForm
{
    /// <summary>
    /// 还原工程:把备份目录中的备份复制回 projects
    /// </summary>
    public partial class FrmProjecRevert : Form
    {
        private AutoBakBLL abb;

        public FrmProjecRevert(AutoBakBLL abb)
        {
            InitializeComponent();
            this.abb = abb;
            string folder = abb.getAmBu().targetpath;
            if (Directory.Exists(folder))
                lstbackup.Items.AddRange(Directory.GetFiles(folder, "*" + UtilityStore.getPjsfix())
                    .Select(Path.GetFileName).OrderByDescending(f => File.GetLastWriteTime(Path.Combine(folder, f))).ToArray());
        }

        private void btnrevert_Click(object sender, EventArgs e)
        {
            if (lstbackup.SelectedItem == null)
            {
                lblmsg.Text = "请选择要还原的备份";
                return;
            }
            string file = Path.Combine(abb.getAmBu().targetpath, lstbackup.SelectedItem.ToString());
            string target = ProjectInfoBLL.ProjectPath(new ProjectInfoBLL().OpenProjecet(file).pjif_name);
            if (File.Exists(target) && MessageBox.Show("工程文件 " + Path.GetFileName(target) + " 已经存在,是否覆盖?", "提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(file, target, true);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
