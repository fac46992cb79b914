/*
 * Tests project creation, schema checks, backup and restore by driving the real forms, with each
 * test body run on the shared UI thread through Run. Each test gets its own temporary folder,
 * created in the constructor. Dispose deletes that folder and the autobackup.xml settings file, so
 * automatic-backup settings saved by one test do not reach the next. NewProject is internal and
 * static so that SettingTests can reuse it; it sets PassportService.Passport before opening the
 * dialog, and the new project records that account as its owner.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cost.BLL;
using Cost.FaceForm;
using Cost.Model;
using Cost.Model.Fctn;
using Cost.Utility;
using DevComponents.DotNetBar;
using UPassport.Client;
using Xunit;
using static Cost.Tests.UI;

namespace Cost.Tests
{
    public class ProjectTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so every test class instance gets a
        /// fresh, empty directory.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "cost-" + Guid.NewGuid().ToString("N"));

        public ProjectTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            File.Delete(Path.Combine(UtilityStore.getApplicationPath(), "autobackup.xml"));
            Directory.Delete(folder, true);
        }

        /// <summary>Creates a project through the new project dialog, owned by the given user.</summary>
        internal static string NewProject(string owner)
        {
            // A null owner clears the passport instead of creating an account with no name.
            PassportService.Passport = owner == null ? null : new UPassport.Client.WS_Passport.Passport { AccountName = owner };
            // Six hex characters from a new GUID keep names unique across runs, because a name
            // that already exists is rejected (see the duplicate case below).
            string name = "工程" + Guid.NewGuid().ToString("N").Substring(0, 6);
            FrmProjectInfo frm = new FrmProjectInfo();
            frm.Show();
            Find<TextBox>(frm, "txtname").Text = name;
            Click(frm, "btnok");
            // Callers rely on this: once OK is returned, the project file exists and is the
            // current database.
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            return name;
        }

        private static bool HasTable(string file, string table)
        {
            // Lists the table names in the SQLite catalog and matches one exactly; no other schema
            // objects are checked.
            return UtilityDb.Query(file, "select name from sqlite_master where type = 'table'").Rows.Cast<System.Data.DataRow>().Any(r => (string)r[0] == table);
        }

        [Fact]
        public void NewProjectIsCreatedFromTheTemplateAndOpensAgain()
        {
            Run(() =>
            {
                FrmProjectInfo frm = new FrmProjectInfo();
                frm.Show();
                // The name box is still empty, so this checks the message for a missing name.
                Click(frm, "btnok");
                Assert.Equal("请填写工程名称", Find<Label>(frm, "lblmsg").Text);

                string name = NewProject("owner@mail.example");
                string file = ProjectInfoBLL.ProjectPath(name);
                // Creating a project also makes it the open database.
                Assert.Equal(file, UtilityStore.getDbpath());
                Assert.True(HasTable(file, "machine"));
                // Reopening the file checks that the name and owner were written into the project
                // itself.
                ProjectInfo info = new ProjectInfoBLL().OpenProjecet(file);
                Assert.Equal(name, info.pjif_name);
                Assert.Equal("owner@mail.example", info.pjif_username);

                // The first dialog is still open and is reused with a name that now exists;
                // DialogResult None shows the dialog did not accept it.
                Find<TextBox>(frm, "txtname").Text = name;
                Click(frm, "btnok");
                Assert.Equal("该工程名称已经存在", Find<Label>(frm, "lblmsg").Text);
                Assert.Equal(DialogResult.None, frm.DialogResult);
            });
        }

        [Fact]
        public void CheckingAnOlderProjectAddsTheMissingTable()
        {
            Run(() =>
            {
                string file = ProjectInfoBLL.ProjectPath(NewProject("a@mail.example"));
                // Dropping a template table makes the project look like one created from an older
                // template; CheckTemplate is expected to restore it in the open project.
                UtilityDb.Execute(file, "drop table machine");
                new CheckDb().CheckTemplate();
                Assert.True(HasTable(file, "machine"));
            });
        }

        [Fact]
        public void BackUpCopiesTheOpenProjectAndAutomaticBackupFollowsItsSwitch()
        {
            Run(() =>
            {
                string name = NewProject("a@mail.example");
                UtilityFileOpt.BackUp(folder);
                Assert.True(File.Exists(Path.Combine(folder, name + UtilityStore.getPjsfix())));

                AutoBakBLL abb = new AutoBakBLL();
                // With the switch off, BackUp adds nothing, so the folder still holds only the
                // manual copy made above.
                abb.SaveAmBu(new AutoMatismBackUp { unlock = false, targetpath = folder });
                abb.BackUp();
                Assert.Single(Directory.GetFiles(folder));
                abb.SaveAmBu(new AutoMatismBackUp { unlock = true, targetpath = folder });
                abb.BackUp();
                // With the switch on, exactly one file appears, named after the project with an
                // underscore and today's date in yyyyMMdd form.
                Assert.Single(Directory.GetFiles(folder, name + "_" + DateTime.Now.ToString("yyyyMMdd") + "*"));
            });
        }

        [Fact]
        public void RestoreCopiesABackupIntoProjectsAndAsksBeforeOverwriting()
        {
            Run(() =>
            {
                string name = NewProject("a@mail.example");
                string file = ProjectInfoBLL.ProjectPath(name);
                AutoBakBLL abb = new AutoBakBLL();
                abb.SaveAmBu(new AutoMatismBackUp { unlock = true, targetpath = folder });
                abb.BackUp();
                // The live project now has one unit row while the backup has none, so the row
                // count shows which copy is in place.
                UtilityDb.Execute(file, "insert into unit (name) values ('吨')");

                FrmProjecRevert frm = new FrmProjecRevert(abb);
                frm.Show();
                ListBox list = Find<ListBox>(frm, "lstbackup");
                list.SelectedIndex = 0;
                // Answering No to the overwrite question must leave the live file untouched, so
                // the row remains.
                Modal(() => Click(frm, "btnrevert"), f => f.DialogResult = DialogResult.No);
                Assert.Equal(1, UtilityDb.Query(file, "select * from unit").Rows.Count);

                // Once the project file is gone, the click is not wrapped in Modal, so the test
                // relies on no confirmation box opening when there is nothing to overwrite.
                File.Delete(file);
                Click(frm, "btnrevert");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal(0, UtilityDb.Query(file, "select * from unit").Rows.Count);
            });
        }

        [Fact]
        public void BackupSettingsAreSavedOnlyWithAnExistingFolder()
        {
            Run(() =>
            {
                // The menu item passed to the form is expected to follow the saved switch; it
                // starts checked and is unchecked after saving with the switch off.
                ButtonItem item = new ButtonItem { Checked = true };
                FrmAutoBackUp frm = new FrmAutoBackUp(item);
                frm.Show();
                Find<CheckBox>(frm, "ckunlock").Checked = true;
                Find<TextBox>(frm, "txtpath").Text = Path.Combine(folder, "missing");
                Click(frm, "btnok");
                Assert.Equal("备份路径不存在", Find<Label>(frm, "lblmsg").Text);
                // An invalid path keeps the form open and saves nothing that the test later reads.
                Assert.False(frm.IsDisposed);

                Find<CheckBox>(frm, "ckunlock").Checked = false;
                Find<TextBox>(frm, "txtpath").Text = folder;
                Click(frm, "btnok");
                Assert.False(item.Checked);
                AutoMatismBackUp ambu = new AutoBakBLL().getAmBu();
                Assert.False(ambu.unlock);
                Assert.Equal(folder, ambu.targetpath);
            });
        }
    }
}
