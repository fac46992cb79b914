/*
 * Runs a login and registration dialog against a remote passport web service; the two panels
 * occupy the same spot and are swapped by btngorg_Click and lbreturn_LinkClicked, each with its
 * own status label. Registration validates the e-mail, checks on a pool thread that the name is
 * free, then calls RegUserAsync; its completion sets verify and logs in, so the login completion
 * applies for a trial instead of closing. Ordinary login goes through LgValidate and LoginAsync
 * and closes with DialogResult.OK on success. Offline login compares against the name-to-password
 * map that was saved after an earlier online login with "remember password" ticked.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using Cost.Utility;
using Cost.BLL;

namespace Cost.FaceForm
{
    public partial class FrmLogin : Form
    {
        /// <summary>
        /// Passport web service client; its three async completion events are subscribed once, in
        /// the constructor, and every network call on this form goes through it.
        /// </summary>
        private UPassport.Client.WS_Passport.WPassport wpsp = new UPassport.Client.WS_Passport.WPassport ();
        /// <summary>
        /// Local store for remembered user names and passwords; init, the successful-login path and
        /// lkdeluser_LinkClicked read and write it.
        /// </summary>
        private LoginUserBLL lgu = new LoginUserBLL();
        /// <summary>
        /// List bound to cbxlguser; it can end with the choose sentinel, so an entry in it is not
        /// always a real user name.
        /// </summary>
        private IList<string> userlist;
        /// <summary>
        /// Set by a successful registration so the next LoginCompleted applies for a trial on the
        /// registration panel instead of closing the dialog; the login completion resets it.
        /// </summary>
        private bool verify = false;
        /// <summary>
        /// Extra combo entry that is added only when more than one name is remembered; selecting it
        /// clears the selection so that another address can be typed.
        /// </summary>
        private string choose = "使用其它 E-Mail 登录" ;
        /// <summary>
        /// User name to saved password map; it fills the password box on selection and is the only
        /// reference for offline login.
        /// </summary>
        private System.Collections.Hashtable hstb = null;
        private System.Threading.WaitCallback wc;
        /// <summary>
        /// Result of the last uniqueness check; btnrgok_Click returns silently while it is false,
        /// and it is set back to true only when UniqueCheck passes.
        /// </summary>
        private bool checkuser = true;
       
        /// <summary>
        /// tryflag decides whether the trial button is shown.
        /// </summary>
        public FrmLogin(bool tryflag)
        {
            InitializeComponent();
            // Runs after InitializeComponent because it binds data to cbxlguser, which must
            // already exist.
            init();
            wpsp.RegUserCompleted += new UPassport.Client.WS_Passport.RegUserCompletedEventHandler(wpsp_RegUserCompleted);
            wpsp.LoginCompleted += new UPassport.Client.WS_Passport.LoginCompletedEventHandler(wpsp_LoginCompleted);
            wpsp.ApplyForTrialCompleted += new UPassport.Client.WS_Passport.ApplyForTrialCompletedEventHandler(wpsp_ApplyForTrialCompleted);
            // Built once and queued every time the registration name field loses focus.
            wc = new System.Threading.WaitCallback(mywait);
            btntry.Visible = tryflag;
        }

        /// <summary>
        /// 初始化 用户名列表;代理 ;用户名
        /// </summary>
        private void init() 
        {
            hstb = lgu.GetHashtable();
            userlist = lgu.GetLoginUserPosition();
            // With two saved names the list becomes [a, b, choose]; with zero or one name no
            // sentinel is added.
            if (userlist.Count > 1) userlist.Add(choose);
            cbxlguser.DataSource = userlist;
            // Binding the DataSource selects the first item, so the selection is cleared to start
            // with an empty name.
            cbxlguser.SelectedIndex = -1;
            // Starts every login form with no proxy until one is configured through the proxy
            // link.
            UtilityLogin.UseProxy = false;
        }

        #region 界面切换

        /// <summary>
        /// Switches back to the login panel and resets it; AcceptButton is moved so that Enter
        /// triggers the button of the panel now visible.
        /// </summary>
        private void lbreturn_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pnlrg.Visible = false;
            pnllg.Visible = true;
            SetLgMessage(true, "提示:该程序须在联网的条件下使用");
            txtlgpwd.Text = "";
            cbxlguser.SelectedIndex = -1;
            cbxlguser.Text = "";
            ckrmbpwd.Checked = false;
            this.AcceptButton = btnlgok;
        }
        /// <summary>
        /// Shows the registration panel with empty fields and "log in directly after registration"
        /// ticked by default.
        /// </summary>
        private void btngorg_Click(object sender, EventArgs e)
        {
            pnlrg.Visible = true;
            pnllg.Visible = false;
            txtrgname.Text = "";
            txtpwd1.Text = "";
            txtpwd2.Text = "";
            SetRgMessage(true,"提示:该程序须在联网的条件下使用");
            ckdirect.Checked = true;
            AcceptButton = btnrgok;
        }
        #region  注册按钮变色
        /// <summary>
        /// Shared hover highlight for every flat button on the form (trial, register, login,
        /// offline login, registration submit), which is why it casts sender instead of using
        /// btnrgok.
        /// </summary>
        private void btnrgok_MouseEnter(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            btn.BackColor = Color.SteelBlue;
        }
        private void btnrgok_MouseLeave(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            btn.BackColor = Color.Transparent;
        }
        #endregion
        private void linkweb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //使用IE打开
            System.Diagnostics.Process.Start("IEXPLORE.EXE", linkweb.Text);
        }

        #endregion
        #region 注册部分

        /// <summary>
        /// Validates the e-mail when the field loses focus; only a syntactically valid address
        /// starts the background uniqueness check, and invalid input returns focus to the field.
        /// </summary>
        private void txtrgname_Leave(object sender, EventArgs e)
        {
            if (txtrgname.Text.Trim().Length < 1)
            {
                SetRgMessage(false, "请填写E-Mail");
                txtrgname.Focus(); txtrgname.SelectionStart = 0;
            }
            else if (!UPassport.Client.Utility.IsValidEmail(txtrgname.Text))
            {
                SetRgMessage(false, "E-Mail格式不正确");
                txtrgname.Focus(); txtrgname.SelectionStart = txtrgname.Text.Length;
            }
            else
            {
                SetRgMessage(true, "正在验证用户名....");
                System.Threading.ThreadPool.QueueUserWorkItem(wc);
            }
          
        }
  
        /// <summary>
        ///  用户名是否存在
        /// </summary>
        /// <returns></returns>
        private bool UniqueCheck()
        {
            try
            {
                // An unreachable network also counts as a failed check, so registration stays
                // blocked until the field is left again and rechecked.
                if (!UtilityLogin.TestNetConn())
                {
                    SetRgMessage(false, "无法连接或连接超时,不能检测用户名.请检查网络并保证网络通畅");
                    txtrgname.Focus(); txtrgname.SelectionStart = txtrgname.Text.Length;
                    checkuser = false;
                    return false;
                }
                if (wpsp.Exists(txtrgname.Text))
                {
                    SetRgMessage(false, "用户名已经存在"); 
                    txtrgname.Focus();
                    txtrgname.SelectionStart = txtrgname.Text.Length;
                    checkuser = false;
                    return false;
                }
                checkuser = true;
                SetRgMessage(true, "用户名可以使用");
                return true;
            }
            catch (WebException)
            {
                MessageBox.Show("无法连接或连接超时,请检查网络并保证网络通畅.\r\n如仍然无法登录，请与示例软件联系", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SetRgMessage(false, "无法验证用户名是否重复");
                return false;
            }
        }

        private void btnrgok_Click(object sender, EventArgs e)
        {
            if (txtrgname.Text.Trim().Length < 1)
            {
                SetRgMessage(false, "请填写E-Mail");
                txtrgname.Focus(); txtrgname.SelectionStart = 0;
            }
            else if (!UPassport.Client.Utility.IsValidEmail(txtrgname.Text))
            {
                SetRgMessage(false, "E-Mail格式不正确");
                txtrgname.Focus(); txtrgname.SelectionStart = txtrgname.Text.Length;
            }
            else
            {
                // Blocks submission when the last uniqueness check failed; no message is set
                // because UniqueCheck has already shown one.
                if (!checkuser)
                {
                    return;
                }
                // Checks run in order: empty password, shorter than six characters, empty
                // confirmation, mismatch; only the first failure is reported.
                if (txtpwd1.Text.Length < 1)
                {
                    SetRgMessage(false, "请填写密码");
                    txtpwd1.Focus(); txtpwd1.SelectionStart = 0;
                }
                else if (txtpwd1.Text.Length < 6)
                {
                    SetRgMessage(false, "密码至少为六位数");
                    txtpwd1.Focus(); txtpwd1.SelectionStart = txtpwd1.Text.Length;
                }
                else if (txtpwd2.Text.Length < 1)
                {
                    SetRgMessage(false, "请填写确认密码");
                    txtpwd2.Focus(); txtpwd2.SelectionStart = 0;
                }
                else if (txtpwd1.Text != txtpwd2.Text)
                {
                    SetRgMessage(false, "两次填写的密码不一致");
                    // On a mismatch both boxes are cleared so the user retypes them.
                    txtpwd1.Text = ""; txtpwd2.Text = "";
                    txtpwd1.Focus(); txtpwd1.SelectionStart = 0;
                }
                else
                {
                    if (!UtilityLogin.TestNetConn())
                    {
                        SetRgMessage(false, "无法连接,请检查网络并保证网络通畅.如仍然无法注册,请与示例软件联系");
                        return;
                    }
                    SetRgMessage(true, "注册中....");
                    // Cleared before the async call so repeated clicks return at the checkuser
                    // test while registration is running, and afterwards until the name is
                    // rechecked.
                    checkuser = false ;
                    // Only the MD5Encrypt output of the password is sent, both here and at login.
                    wpsp.RegUserAsync(txtrgname.Text, UPassport.Client.Utility.MD5Encrypt(txtpwd1.Text));
                }
            }
        }

        /// <summary>
        /// 注册结束
        /// </summary>
        private void wpsp_RegUserCompleted(object sender, UPassport.Client.WS_Passport.RegUserCompletedEventArgs e)
        {
            // Success needs both no transport error and a true result; otherwise the error
            // message, if any, is appended to the failure text.
            if (e.Error == null && e.Result)
            {
                SetRgMessage(true, "注册成功"); verify = true;
                SetRgMessage(true, "登录中...");
                // Logs in with the same credentials; verify, set just above, routes the completion
                // to Apply.
                wpsp.LoginAsync(txtrgname.Text, UPassport.Client.Utility.MD5Encrypt(txtpwd1.Text), UtilityStore.ApplicationId);
            }
            else
            {
                SetRgMessage(false, "注册失败," + (e.Error != null ? e.Error.Message : ""));
            }
        }
      
        #endregion
        #region 登录模块

        /// <summary>
        /// 登录处理
        /// </summary>
        private void btnlgok_Click(object sender, EventArgs e)
        {
            // Same checks as the offline button: non-empty name, valid e-mail form, non-empty
            // password; LgValidate then performs the network test and the async login.
            string name = cbxlguser.Text ;
            if (name.Trim().Length < 1)
            {
                SetLgMessage(false, "请填写用户名");
                cbxlguser.Focus(); cbxlguser.SelectionStart = 0;
            }
            else if (!UPassport.Client.Utility.IsValidEmail(name))
            {
                SetLgMessage(false, "E-Mail格式不正确");
                cbxlguser.Focus(); cbxlguser.SelectionStart = name.Length;
            }
            else if (txtlgpwd.Text.Length < 1)
            {
                SetLgMessage(false, "请填写密码");
                txtlgpwd.Focus(); txtlgpwd.SelectionStart = 0;
            }
            else
            {
                SetLgMessage(true, "正在登录....");
                LgValidate( cbxlguser.Text,txtlgpwd.Text);
            }
        }
        /// <summary>
        /// 离线登录
        /// </summary>
        private void btnLgoffnet_Click(object sender, EventArgs e)
        {
            string name = cbxlguser.Text;
            if (name.Trim().Length < 1)
            {
                SetLgMessage(false, "请填写用户名");
                cbxlguser.Focus(); cbxlguser.SelectionStart = 0;
            }
            else if (!UPassport.Client.Utility.IsValidEmail(name))
            {
                SetLgMessage(false, "E-Mail格式不正确");
                cbxlguser.Focus(); cbxlguser.SelectionStart = name.Length;
            }
            else if (txtlgpwd.Text.Length < 1)
            {
                SetLgMessage(false, "请填写密码");
                txtlgpwd.Focus(); txtlgpwd.SelectionStart = 0;
            }
            else if (hstb.ContainsKey(cbxlguser.Text))
            {
                if (hstb[cbxlguser.Text].ToString() == txtlgpwd.Text)
                {
                    UPassport.Client.PassportService.Passport = new UPassport.Client.WS_Passport.Passport();
                    UPassport.Client.PassportService.Passport.AccountName = cbxlguser.Text ;
                    UtilityLogin.OffLog = true;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    SetLgMessage(false, "密码错误.离线登录失败");
                }
            
            }
            else
            {
                SetLgMessage(false, "用户名不存在.离线登录需要连线登录并记住密码,离线登录失败");
            }
        }


        /// <summary>
        /// Tests the connection synchronously first, then ends any existing passport session before
        /// starting a new async login; the result arrives in wpsp_LoginCompleted.
        /// </summary>
        private void LgValidate(string name,string pwd)
        {
            if (!UtilityLogin.TestNetConn())
            {
                SetLgMessage(false, "无法连接,请检查网络并保证网络通畅.如仍然无法登录,请与示例软件联系");
                return;
            }
            if (UPassport.Client.PassportService.Passport != null) { UPassport.Client.PassportService.Logoff(); }
            wpsp.LoginAsync(name, UPassport.Client.Utility.MD5Encrypt (pwd), UtilityStore.ApplicationId);//验证登录或注册
        }
        /// <summary>
        /// 登录结束
        /// </summary>
        private void wpsp_LoginCompleted(object sender, UPassport.Client.WS_Passport.LoginCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result throws TargetInvocationException when the async call failed,
                // which the catch turns into a connection error.
                switch (e.Result)
                {
                    case 0:
                        #region 登录成功
                        UPassport.Client.PassportService.Passport = e.passport;
                        if (verify)
                        {
                            //登录成功直接转向申请试用
                            SetRgMessage(true, "登录成功"); verify = false;
                            Apply();
                        }
                        else//登录
                        {
                            SetLgMessage(true, "登录成功");
                            // Name and password are saved only after a successful online login
                            // with "remember password" ticked; this is what later makes offline
                            // login and auto-fill possible.
                            if (ckrmbpwd.Checked)
                            {
                                lgu.SaveLoginUSerPosition(cbxlguser.Text);
                                lgu.SaveLogin(cbxlguser.Text, txtlgpwd.Text);
                            }
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        // Any successful online login clears the offline flag.
                        UtilityLogin.OffLog = false;
                        #endregion
                        break;
                    case 1:
                        SetLgMessage(false, "用户名或密码错误"); break;
                    case 2:
                        SetLgMessage(false, "异常退出或该用户名已经登陆,请5分钟后在试"); break;
                    case 99:
                        SetLgMessage(false, "服务器错误"); break;
                }
            }
            catch(System.Reflection.TargetInvocationException)
            {
                MessageBox.Show("无法连接或连接超时,请检查网络并保证网络通畅.\r\n如仍然无法登录，请与示例软件联系", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SetLgMessage(false, "登录失败");
            }
        }
        #endregion
        #region 申请
        /// <summary>
        /// Requests a trial with the passport stored by the login completion; the answer arrives in
        /// wpsp_ApplyForTrialCompleted.
        /// </summary>
        private void Apply()
        {
            SetRgMessage (true ,"申请使用中...");
            wpsp.ApplyForTrialAsync(UPassport.Client.PassportService.Passport, UtilityStore.ApplicationId);
        }
        private void wpsp_ApplyForTrialCompleted(object sender, UPassport.Client.WS_Passport.ApplyForTrialCompletedEventArgs e)
        {
            // Only the exact string "OK" counts as success; any other result is shown to the user
            // verbatim as the error.
            switch (e.Result)
            {
                case "OK":
                    SetRgMessage(true,  "申请成功");
                    // With "log in directly" ticked the dialog closes logged in; otherwise the
                    // fresh session is logged off and the form stays open.
                    if (ckdirect.Checked)
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else if (UPassport.Client.PassportService.Passport != null) UPassport.Client.PassportService.Logoff();
                    break;
                default:
                    SetRgMessage(false,  e.Result);
                    break;
            }
        }
        #endregion

        /// <summary>
        /// 设置代理
        /// </summary>
        private void setProxy()
        {
            if (UtilityLogin.UseProxy) wpsp.Proxy = UtilityLogin.oWebProxy;
            else wpsp.Proxy = null;
        }
        /// <summary>
        /// 给注册信息状态栏填充信息
        /// </summary>
        /// <param name="flag">ture:正常-black,flase错误-red</param>
        /// <param name="msg">填充的信息</param>
        private void SetRgMessage(bool flag, string msg)
        {
            if (flag)
            {
                lbrgmsg.ForeColor = Color.Black;
            }
            else
            {
                lbrgmsg.ForeColor = Color.Red;

            }
            // Refresh repaints immediately, so the text appears even while a synchronous call such
            // as TestNetConn holds the UI thread.
            lbrgmsg.Text = msg; lbrgmsg.Refresh();
        }
        /// <summary>
        /// 给登录信息状态栏填充信息
        /// </summary>
        /// <param name="flag">ture:正常-black,flase错误-red</param>
        /// <param name="msg">填充的信息</param>
        private void SetLgMessage(bool flag, string msg)
        {
            if (flag)
            {
                lblgmsg.ForeColor = Color.Black;
            }
            else
            {
                lblgmsg.ForeColor = Color.Red;

            }
            lblgmsg.Text = msg;
        }

        /// <summary>
        /// A remembered name fills the saved password and disables the box, which in turn reveals
        /// the delete link through txtlgpwd_EnabledChanged; a name without a saved password leaves
        /// the box unchanged.
        /// </summary>
        private void cbxlguser_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxlguser.SelectedItem == null) 
            {
                txtlgpwd.Text = "";
                txtlgpwd.Enabled = true;
                return ;
            }
            string name = cbxlguser.SelectedItem.ToString();
            // The sentinel is not a user: the selection is cleared, which re-enters this handler
            // with a null item.
            if (name == choose)
            {
                txtlgpwd.Text = ""; txtlgpwd.Enabled = true;
                cbxlguser.SelectedIndex = -1;
            }
            else 
            {
                if (hstb.ContainsKey(name))
                {
                    txtlgpwd.Text = hstb[name].ToString();
                    txtlgpwd.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Any typing in the name box drops an auto-filled password and re-enables manual entry.
        /// </summary>
        private void cbxlguser_TextChanged(object sender, EventArgs e)
        {
            txtlgpwd.Text = "";
            txtlgpwd.Enabled = true;
        }

        private void lkbproxy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmProxy fp = new FrmProxy();
            fp.ShowDialog();
            // Runs after the modal dialog closes, so the settings just chosen take effect for the
            // next call.
            setProxy();
        }

        private void linkrmb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StartIE("http://www.renrizo.example/upassport/RetPassWord.aspx");
        }

        private void linkmdfpwd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StartIE("http://www.renrizo.example/upassport/UpLogin.aspx");
        }
        /// <summary>
        /// 登录帮助
        /// </summary>
        private void lkhowlg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StartIE("http://www.renrizo.example/products/cbgl/help/syjc-dl.shtml?expnd=0");
        }
        /// <summary>
        /// 注册帮助
        /// </summary>
        private void lkhowrg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StartIE("http://www.renrizo.example/products/cbgl/help/syjc-zc.shtml?expnd=0");
        }

        private void lkfree_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StartIE("http://www.renrizo.example/Default.aspx?tabid=79");//免费政策
        }
        #region 未验证的注册多线程

        /// <summary>
        /// Matches UniqueCheck's signature so it can be passed to Control.Invoke.
        /// </summary>
        private delegate bool MyInvoke();

        /// <summary>
        /// Runs on a pool thread and marshals UniqueCheck onto the UI thread; this thread blocks
        /// until the check returns.
        /// </summary>
        void mywait(object obj)
        {
            this.Invoke(new MyInvoke(UniqueCheck));
        }

        #endregion
        /// <summary>
        /// Opens the URI in Internet Explorer specifically, not the default browser.
        /// </summary>
        private void StartIE(string uri) 
        {
            System.Diagnostics.Process.Start("IEXPLORE.EXE", uri);
        }

        /// <summary>
        /// After confirmation, removes the selected name from the store, from hstb and from the
        /// bound list; nothing changes in memory if DelUser returns false.
        /// </summary>
        private void lkdeluser_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (MessageBox.Show("将要从此计算机中删除 筑英台 工程项目成本管理 的登录信息。以后可以再次添加该信息,你确定执行此操作吗?","提示",MessageBoxButtons.YesNo ,MessageBoxIcon.Asterisk ) == DialogResult.Yes)
            {
                if (cbxlguser.SelectedItem == null)
                {
                    SetLgMessage(false,"删除错误,没有选择要删除的用户");
                    return;
                }
                string name = cbxlguser.SelectedItem.ToString();
                if (lgu.DelUser(name))
                {
                    if (hstb.ContainsKey(name))
                    {
                        hstb.Remove(name);
                        cbxlguser.DataSource = null;
                    }
                    // The binding is reassigned after removal so the combo box shows the shortened
                    // list, and the selection is cleared.
                    userlist.Remove(name);
                    cbxlguser.DataSource = userlist;
                    cbxlguser.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// The delete link is visible exactly while the password box is disabled, i.e. while a
        /// remembered user is selected.
        /// </summary>
        private void txtlgpwd_EnabledChanged(object sender, EventArgs e)
        {
            lkdeluser.Visible = !txtlgpwd.Enabled;
        }

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            this.Activate();
        }

        private void FrmLogin_Shown(object sender, EventArgs e)
        {
            this.TopMost = false;

        }

        /// <summary>
        /// After confirmation, closes with OK without any login, so no passport is set and OffLog
        /// is not touched.
        /// </summary>
        private void btntry_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("您使用的是“非注册”登录,当前您只能新建工程,不能打开已有的工程!\n\r是否继续?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (dr == DialogResult.Yes)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
