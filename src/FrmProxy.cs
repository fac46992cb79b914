using System;
using System.Net;
using System.Windows.Forms;
using Cost.Utility;

namespace Cost.FaceForm
{
    /// <summary>
    /// 代理服务器设置
    /// </summary>
    public partial class FrmProxy : Form
    {
        public FrmProxy()
        {
            InitializeComponent();
            if (UtilityLogin.oWebProxy != null && UtilityLogin.UseProxy)
            {
                txtaddress.Text = UtilityLogin.oWebProxy.Address.Host;
                txtport.Text = UtilityLogin.oWebProxy.Address.Port.ToString();
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            int port;
            if (txtaddress.Text.Trim().Length < 1)
            {
                UtilityLogin.UseProxy = false;
                UtilityLogin.oWebProxy = null;
            }
            else if (!int.TryParse(txtport.Text, out port) || port < 1 || port > 65535)
            {
                lblmsg.Text = "端口必须是1-65535之间的数字";
                return;
            }
            else
            {
                WebProxy proxy = new WebProxy(txtaddress.Text.Trim(), port);
                if (txtuser.Text.Length > 0)
                    proxy.Credentials = new NetworkCredential(txtuser.Text, txtpwd.Text);
                UtilityLogin.oWebProxy = proxy;
                UtilityLogin.UseProxy = true;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
