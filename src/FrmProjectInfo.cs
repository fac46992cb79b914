using System;
using System.Windows.Forms;
using Cost.BLL;
using Cost.Utility;

namespace Cost.FaceForm
{
    /// <summary>
    /// 新建工程
    /// </summary>
    public partial class FrmProjectInfo : Form
    {
        public FrmProjectInfo()
        {
            InitializeComponent();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            ProjectInfoBLL pib = new ProjectInfoBLL();
            string name = txtname.Text.Trim();
            if (name.Length < 1)
            {
                lblmsg.Text = "请填写工程名称";
                txtname.Focus();
            }
            else if (pib.Exists(name))
            {
                lblmsg.Text = "该工程名称已经存在";
                txtname.Focus();
            }
            else
            {
                pib.CreateProject(name, UtilityLogin.LoginName);
                if (UtilityMainFrm.PjName != null) UtilityMainFrm.PjName.Text = name;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
