/*
 * Drives the login form end to end against the stub sign-in service: registration with its input
 * checks, online login that remembers a password, choosing and deleting remembered users, proxy
 * settings, and the try button. Each test opens a new form through Open, which first clears the
 * held passport, and reaches controls by name through the shared UI helpers. Registered names
 * carry eight hex digits of a fresh Guid, so accounts added to the stub's account file never clash
 * across runs. A registration counts as done once the stub's trial refusal is shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Cost.BLL;
using Cost.FaceForm;
using Cost.Utility;
using UPassport.Client;
using Xunit;
using static Cost.Tests.UI;

namespace Cost.Tests
{
    public class LoginTests
    {
        static LoginTests()
        {
            // Deleted once per run, before any test here, so the remembered-users list starts
            // empty and no earlier run pre-fills the user box.
            File.Delete(Path.Combine(UtilityStore.getApplicationPath(), "loginuser.txt"));
        }

        private static FrmLogin Open()
        {
            // A passport left by an earlier test would make the program look logged in before the
            // form does anything.
            PassportService.Passport = null;
            FrmLogin frm = new FrmLogin(true);
            frm.Show();
            return frm;
        }

        /// <summary>Fills the register panel, leaves the e-mail box (the name check) and clicks 注册.</summary>
        private static Label RegisterClick(FrmLogin frm, string name, string pwd1, string pwd2)
        {
            Find<TextBox>(frm, "txtrgname").Text = name;
            Find<TextBox>(frm, "txtpwd1").Text = pwd1;
            Find<TextBox>(frm, "txtpwd2").Text = pwd2;
            Label msg = Find<Label>(frm, "lbrgmsg");
            // Only a well-formed address is focused in and then out, which fires the name check on
            // leaving the box. For malformed or blank names the test goes straight to the click
            // and expects the form's own format message.
            if (UPassport.Client.Utility.IsValidEmail(name))
            {
                Find<TextBox>(frm, "txtrgname").Focus();
                Find<TextBox>(frm, "txtpwd1").Focus();
                // Waits until the checking text is gone, so the name check has answered before 注册
                // is clicked. Otherwise the click could race the check.
                Assert.True(Pump(() => msg.Text != "正在验证用户名...."));
            }
            Click(frm, "btnrgok");
            return msg;
        }

        internal static string Register(string pwd)
        {
            // Gives names such as "u" plus eight hex digits plus "@mail.example", always a valid
            // address, so RegisterClick takes the name-check path.
            string name = "u" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@mail.example";
            FrmLogin frm = Open();
            Click(frm, "btngorg");
            Label msg = RegisterClick(frm, name, pwd, pwd);
            // The stub always refuses a trial, so the refusal text is the last step a successful
            // registration reaches, after the account was written and the login went through.
            Assert.True(Pump(() => msg.Text.StartsWith("申请试用被拒绝")));
            frm.Close();
            return name;
        }

        [Fact]
        public void RegisterChecksInputThenRegistersLogsInAndTrialIsRefused()
        {
            Run(() =>
            {
                FrmLogin frm = Open();
                Click(frm, "btngorg");
                // A single space gets the missing-e-mail message rather than the format message,
                // so the form treats blank input as empty.
                Assert.Equal("请填写E-Mail", RegisterClick(frm, " ", "", "").Text);
                Assert.Equal("E-Mail格式不正确", RegisterClick(frm, "abc", "", "").Text);
                string name = "new" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@mail.example";
                Assert.Equal("请填写密码", RegisterClick(frm, name, "", "").Text);
                // Five characters are one short of the six-character minimum, and "123456" in the
                // next step is the shortest password accepted.
                Assert.Equal("密码至少为六位数", RegisterClick(frm, name, "12345", "").Text);
                Assert.Equal("请填写确认密码", RegisterClick(frm, name, "123456", "").Text);
                Assert.Equal("两次填写的密码不一致", RegisterClick(frm, name, "123456", "654321").Text);
                // corrected and clicked again without leaving the e-mail box
                Find<TextBox>(frm, "txtpwd1").Text = "123456";
                Find<TextBox>(frm, "txtpwd2").Text = "123456";
                Click(frm, "btnrgok");
                Label msg = Find<Label>(frm, "lbrgmsg");
                // Passes without a second focus change: the earlier name check for the same name
                // still stands.
                Assert.True(Pump(() => msg.Text.StartsWith("申请试用被拒绝")));
                Assert.Equal(System.Drawing.Color.Red, msg.ForeColor);
                // Registering also logs the new user in, yet the dialog result stays None because
                // the trial refusal keeps the form open.
                Assert.Equal(name, UtilityLogin.LoginName);
                Assert.Equal(DialogResult.None, frm.DialogResult);

                // The same name now exists in the stub's account file, so the name check on
                // leaving the box answers before the click.
                Assert.Equal("用户名已经存在", RegisterClick(frm, name, "123456", "123456").Text);
            });
        }

        [Fact]
        public void OnlineLoginChecksPasswordAndRemembersIt()
        {
            Run(() =>
            {
                // Creates a fresh account, so the wrong-password step below fails on the password
                // alone, not on an unknown name.
                string name = Register("secret1");
                FrmLogin frm = Open();
                Find<ComboBox>(frm, "cbxlguser").Text = name;
                Find<TextBox>(frm, "txtlgpwd").Text = "wrong!";
                Find<CheckBox>(frm, "ckrmbpwd").Checked = true;
                Click(frm, "btnlgok");
                Label msg = Find<Label>(frm, "lblgmsg");
                Assert.True(Pump(() => msg.Text == "用户名或密码错误"));
                // A refused login must leave no user logged in, even though the remember box is
                // already checked.
                Assert.False(UtilityLogin.IsLogin);

                Find<TextBox>(frm, "txtlgpwd").Text = "secret1";
                Click(frm, "btnlgok");
                Assert.True(Pump(() => frm.DialogResult == DialogResult.OK));
                Assert.True(UtilityLogin.IsLogin);
                Assert.Equal(name, UtilityLogin.LoginName);
                // With the remember box checked, the clear-text password is stored under the login
                // name in the remembered-users store.
                Assert.Equal("secret1", new LoginUserBLL().GetHashtable()[name]);
                // The user just logged in is expected first in the remembered order.
                Assert.Equal(name, new LoginUserBLL().GetLoginUserPosition()[0]);
            });
        }

        [Fact]
        public void ChoosingARememberedUserFillsThePasswordAndDeleteForgetsIt()
        {
            Run(() =>
            {
                LoginUserBLL bll = new LoginUserBLL();
                bll.SaveLogin("a@mail.example", "pwd-a");
                bll.SaveLogin("b@mail.example", "pwd-b");
                FrmLogin frm = Open();
                ComboBox users = Find<ComboBox>(frm, "cbxlguser");
                TextBox pwd = Find<TextBox>(frm, "txtlgpwd");

                // Selecting a remembered user copies its stored password into the password box and
                // locks that box.
                users.SelectedItem = "b@mail.example";
                Assert.Equal("pwd-b", pwd.Text);
                Assert.False(pwd.Enabled);
                Assert.True(Find<LinkLabel>(frm, "lkdeluser").Visible);
                Modal(() => Click(frm, "lkdeluser"));
                // Deleting removes only b from both the stored list and the combo box; a's
                // password stays as saved.
                Assert.DoesNotContain("b@mail.example", bll.GetLoginUserPosition());
                Assert.DoesNotContain("b@mail.example", users.Items.Cast<string>());
                Assert.Equal("pwd-a", bll.GetHashtable()["a@mail.example"]);
            });
        }

        [Fact]
        public void ProxySettingsReachThePassportService()
        {
            Run(() =>
            {
                FrmLogin frm = Open();
                // The handler fills the proxy dialog that the link opens and confirms it with its
                // OK button.
                Modal(() => Click(frm, "lkbproxy"), f =>
                {
                    Find<TextBox>(f, "txtaddress").Text = "localhost";
                    Find<TextBox>(f, "txtport").Text = "3128";
                    Find<TextBox>(f, "txtuser").Text = "me";
                    Click(f, "btnok");
                });
                // The form's private service client is read by name. The stub keeps Proxy without
                // using it, so this checks only that address, port and user name get there.
                WebProxy proxy = (WebProxy)((UPassport.Client.WS_Passport.WPassport)Field(frm, "wpsp")).Proxy;
                Assert.Equal(new Uri("http://localhost:3128"), proxy.Address);
                Assert.Equal("me", ((NetworkCredential)proxy.Credentials).UserName);
            });
        }

        [Fact]
        public void TryButtonClosesWithoutLogin()
        {
            Run(() =>
            {
                FrmLogin frm = Open();
                // The try button ends the dialog with OK while leaving no user logged in.
                Modal(() => Click(frm, "btntry"));
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.False(UtilityLogin.IsLogin);
            });
        }
    }
}
