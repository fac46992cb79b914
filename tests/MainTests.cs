/*
 * Exercises the main window: the status bar for a logged-in or unregistered start, creating and
 * closing projects with their side and top menus, opening a project file only for its owner,
 * opening tabs from the menus and closing them from the tab menu, and the help, about, options,
 * update and close commands. Login fakes a sign-in by setting the held passport directly, without
 * the login form. The window's private controls are read by field name through Get, and the tab
 * strip is the stub DevComponents TabControl. Dialogs the window opens are handled through Modal
 * callbacks.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cost.BLL;
using Cost.FaceForm;
using Cost.Model;
using Cost.Utility;
using DevComponents.DotNetBar;
using UPassport.Client;
using Xunit;
using static Cost.Tests.UI;
using TabControl = DevComponents.DotNetBar.TabControl;

namespace Cost.Tests
{
    public class MainTests
    {
        private static void Login(string name)
        {
            // A null name leaves no passport, which the window treats as the unregistered start.
            // OffLog is reset for every call.
            PassportService.Passport = name == null ? null : new UPassport.Client.WS_Passport.Passport { AccountName = name };
            UtilityLogin.OffLog = false;
        }

        private static T Get<T>(FrmMain frm, string name)
        {
            return (T)Field(frm, name);
        }

        private static string Status(FrmMain frm, string name)
        {
            return Get<ToolStripStatusLabel>(frm, name).Text;
        }

        private static string[] Tabs(FrmMain frm)
        {
            return Get<TabControl>(frm, "Mainctl").Tabs.Select(t => t.Text).ToArray();
        }

        /// <summary>
        /// Creates a project through the new-project dialog under a name made of "工程" and six hex
        /// digits of a Guid, so repeated calls never collide, and returns that name.
        /// </summary>
        private static string NewProject(FrmMain frm)
        {
            string name = "工程" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Modal(() => Get<ButtonItem>(frm, "btnNewPj").RaiseClick(), f =>
            {
                Find<TextBox>(f, "txtname").Text = name;
                Click(f, "btnok");
            });
            return name;
        }

        [Fact]
        public void StartShowsTheUserOrTheTrialMessage()
        {
            Run(() =>
            {
                Login(null);
                FrmMain frm = new FrmMain();
                frm.Show();
                // With no passport, the status label shows the unregistered-use notice; with one,
                // the user label shows the account name and the notice label is empty.
                Assert.Equal("您使用的是“非注册”登录,当前您只能新建工程,不能打开已有的工程!", Status(frm, "tssllgmeg"));
                Login("a@mail.example");
                frm = new FrmMain();
                frm.Show();
                Assert.Equal("a@mail.example", Status(frm, "tssluser"));
                Assert.Equal("", Status(frm, "tssllgmeg"));
            });
        }

        [Fact]
        public void NewProjectBuildsTheMenusOnceAndBacksUp()
        {
            Run(() =>
            {
                Login("a@mail.example");
                FrmMain frm = new FrmMain();
                frm.Show();
                string name = NewProject(frm);
                Assert.Equal("创建工程成功!", Status(frm, "lblmsgpj"));
                Assert.Equal(name, Status(frm, "tsslpjname"));
                // A new project adds exactly these two side panels, in this order, with the first
                // expanded.
                Assert.Equal(new[] { "初始化", "基础资料" }, Get<SideBar>(frm, "LeftMenu").Panels.Select(p => p.Text));
                Assert.True(Get<SideBar>(frm, "LeftMenu").Panels[0].Expanded);
                // Creating a project also writes a backup whose file name starts with the project
                // name and an underscore into the auto-backup folder.
                Assert.NotEmpty(Directory.GetFiles(new AutoBakBLL().getAmBu().targetpath, name + "_*"));
                Assert.False(Get<ButtonItem>(frm, "btnback").Enabled);

                NewProject(frm);
                // A second new project must not add the menus again: still two side panels, and
                // each of the two top-menu entries appears once.
                Assert.Equal(2, Get<SideBar>(frm, "LeftMenu").Panels.Count);
                Assert.Equal(2, Get<Bar>(frm, "TopMenuBar").Items.Count(i => i.Text == "初始化" || i.Text == "基础资料"));
            });
        }

        [Fact]
        public void StartingWithAProjectFileOpensItOnlyForItsOwner()
        {
            Run(() =>
            {
                string file = ProjectInfoBLL.ProjectPath(ProjectTests.NewProject("owner@mail.example"));
                Login(null);
                FrmMain frm = null;
                // Opening a file with no one logged in brings up a window, which the handler
                // cancels. No project is then loaded.
                Modal(() => frm = new FrmMain(file), f => f.DialogResult = DialogResult.Cancel);
                Assert.Equal("", Status(frm, "tsslpjname"));
                frm.Dispose(); // a FrmMain left to the finalizer would call Application.Exit later
                Drain();

                string mine = ProjectInfoBLL.ProjectPath(ProjectTests.NewProject("other@mail.example"));
                Login("other@mail.example");
                // The second project leaves the database path on that user's own file, and opening
                // the owner's file as this user shows the refusal text and keeps that path.
                Assert.Contains("当前用户名不能打开该工程文件\r\n为了确保文件安全，请使用正确的用户名", Modal(() => frm = new FrmMain(file)));
                Assert.Equal("", Status(frm, "tsslpjname"));
                Assert.Equal(mine, UtilityStore.getDbpath());
                frm.Dispose();
                Drain();

                Login("owner@mail.example");
                frm = new FrmMain(file);
                frm.Show();
                Assert.Equal(new ProjectInfoBLL().OpenProjecet(file).pjif_name, Status(frm, "tsslpjname"));
                Assert.Equal(2, Get<SideBar>(frm, "LeftMenu").Panels.Count);
                Assert.Equal(new[] { "开始", "初始化" }, Tabs(frm));
                TabControl tabs = Get<TabControl>(frm, "Mainctl");
                // Child index 0 is the front of the z-order. The stub brings a panel to the front
                // only when it is selected and has children, so this shows the selected tab's
                // content is on top.
                Assert.Equal(0, tabs.Controls.GetChildIndex(tabs.SelectedTab.AttachedControl));
                Assert.Equal("工程打开成功!", Status(frm, "lblmsgpj"));
            });
        }

        [Fact]
        public void MenusOpenTabsOnceAndTheTabMenuClosesThem()
        {
            Run(() =>
            {
                Login("a@mail.example");
                FrmMain frm = new FrmMain();
                frm.Show();
                Bar top = Get<Bar>(frm, "TopMenuBar");
                // Top-menu item names before the project, compared after closing it to show that
                // every menu the project added has been removed.
                string[] before = top.Items.Select(i => i.Name).ToArray();
                NewProject(frm);
                SideBar side = Get<SideBar>(frm, "LeftMenu");
                side.Controls.OfType<Button>().Single(b => b.Text == "基础资料").PerformClick();
                Assert.True(side.Panels[1].Expanded);
                Assert.Equal(new[] { "开始", "基础资料" }, Tabs(frm));
                Button unit = side.Controls.OfType<Button>().Single(b => b.Text == "常用计量单位");
                // Clicked twice, yet the expected tab list holds one unit tab, so a menu reopens
                // no tab already open.
                unit.PerformClick();
                unit.PerformClick();
                // The second sub-item of the 初始化 top menu opens the 初始账户存款帐 tab.
                top.Items.Single(i => i.Text == "初始化").SubItems[1].RaiseClick();
                Assert.Equal(new[] { "开始", "基础资料", "常用计量单位", "初始账户存款帐" }, Tabs(frm));
                TabControl tabs = Get<TabControl>(frm, "Mainctl");
                Assert.IsType<FrmSettingShow>(tabs.Tabs[2].AttachedControl.Controls[0]);
                // The 基础资料 tab shows a list box of functions rather than a form.
                ListBox functions = (ListBox)tabs.Tabs[1].AttachedControl.Controls[0];
                Assert.Contains("仓库", functions.Items.Cast<string>());

                TabItemContextMenuStrip menu = Get<TabItemContextMenuStrip>(frm, "tabitemmenustrip");
                menu.ActiveTabItem = tabs.Tabs[2];
                // Item 0 closes the active tab only, here 常用计量单位.
                menu.Items[0].PerformClick();
                Assert.Equal(new[] { "开始", "基础资料", "初始账户存款帐" }, Tabs(frm));
                menu.ActiveTabItem = tabs.Tabs[1];
                // Item 1, with 基础资料 active, removes the other tabs but keeps 开始.
                menu.Items[1].PerformClick();
                Assert.Equal(new[] { "开始", "基础资料" }, Tabs(frm));
                // Item 2 leaves only 开始, so 开始 survives all three close commands.
                menu.Items[2].PerformClick();
                Assert.Equal(new[] { "开始" }, Tabs(frm));

                // Closing the project empties the side bar, restores the top menu to its names
                // from before the project, and re-enables the back button.
                Get<ButtonItem>(frm, "btnclosePj").RaiseClick();
                Assert.Empty(side.Panels);
                Assert.Equal(before, top.Items.Select(i => i.Name));
                Assert.True(Get<ButtonItem>(frm, "btnback").Enabled);
            });
        }

        [Fact]
        public void ShortcutHelpAboutUpdateAndCloseWork()
        {
            Run(() =>
            {
                // Makes paths relative to the working directory point at the program's folder for
                // the commands below.
                Environment.CurrentDirectory = UtilityStore.getApplicationPath();
                Login("a@mail.example");
                FrmMain frm = new FrmMain();
                frm.Show();
                Get<ButtonItem>(frm, "btnhelp").RaiseClick();
                Get<ButtonItem>(frm, "btnssweb").RaiseClick();
                Form options = null;
                Message msg = new Message();
                // ProcessCmdKey is protected on Form, so it is called by reflection with Ctrl+I,
                // which must open the options window. The handler closes that window.
                Modal(() => typeof(Form).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(frm, new object[] { msg, Keys.Control | Keys.I }), f => { options = f; f.Close(); });
                Assert.IsType<FrmSysSetting>(options);
                Form about = null;
                Modal(() => Get<ButtonItem>(frm, "btnabout").RaiseClick(), f => { about = f; f.Close(); });
                Assert.IsType<FrmAboutUs>(about);

                // The update stub exits with 0, meaning no newer version, and the form answers
                // with exactly one message, the up-to-date text.
                Assert.Equal(new[] { "已经是最新版本" }, Modal(() => Get<ButtonItem>(frm, "btncheckupdate").RaiseClick()));
                // No one is logged in after the update check, although Login set a passport above.
                Assert.False(UtilityLogin.IsLogin);

                Login("a@mail.example");
                frm.Close();
                // Closing the main window logs the user off again.
                Assert.False(UtilityLogin.IsLogin);
            });
        }
    }
}
