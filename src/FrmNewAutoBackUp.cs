using System;
using System.IO;
using Cost.BLL;
using Cost.Model;
using Cost.Utility;

namespace Cost.FaceForm
{
    /// <summary>
    /// 选项页 文件:自动备份
    /// </summary>
    public partial class FrmNewAutoBackUp : FrmSetting
    {
        private AutoBakBLL abb = new AutoBakBLL();

        public FrmNewAutoBackUp()
        {
            InitializeComponent();
            AutoMatismBackUp ambu = abb.getAmBu();
            ckunlock.Checked = ambu.unlock;
            txtpath.Text = ambu.targetpath;
        }

        private void btnbrowse_Click(object sender, EventArgs e)
        {
            ShellFolderBrowser csbf = new ShellFolderBrowser();
            csbf.BrowseFlags = BrowseFlags.BIF_RETURNONLYFSDIRS | BrowseFlags.BIF_VALIDATE | BrowseFlags.BIF_NEWDIALOGSTYLE;
            if (csbf.ShowDialog()) txtpath.Text = csbf.FolderPath;
        }

        /// <summary>
        /// 保存设置;开启自动备份时目录必须存在
        /// </summary>
        public override void Confirm()
        {
            SaveValidate = !ckunlock.Checked || Directory.Exists(txtpath.Text);
            if (!SaveValidate)
            {
                lblmsg.Text = "备份路径不存在";
                return;
            }
            lblmsg.Text = "";
            abb.SaveAmBu(new AutoMatismBackUp { unlock = ckunlock.Checked, targetpath = txtpath.Text });
        }
    }
}
