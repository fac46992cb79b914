/*
 * Tests the document-number rule editors, the options page and the number dialog, against the
 * rules file costnumber.xml in the program's folder. Each rule is an ordered list of parts (custom
 * text, date, auto number) joined by a connector string, and the forms rebuild a sample number as
 * parts change. Open shows a form and picks a document type in its tree by name. The tests read
 * the saved result back through UtilityCostNumber.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cost.FaceForm;
using Cost.Model;
using Cost.Utility;
using DevComponents.DotNetBar;
using Xunit;
using static Cost.Tests.UI;

namespace Cost.Tests
{
    /// <summary>
    /// xUnit creates a new instance for each test and disposes it afterwards, so the constructor's
    /// copy of the rules file is written back after every test and no test sees another's edits.
    /// </summary>
    public class NumberTests : IDisposable
    {
        private readonly string file = Path.Combine(UtilityStore.getApplicationPath(), "costnumber.xml");
        private readonly string saved;

        public NumberTests()
        {
            saved = File.ReadAllText(file);
        }

        public void Dispose()
        {
            File.WriteAllText(file, saved);
        }

        private static T Open<T>(string type) where T : Form, new()
        {
            T frm = new T();
            frm.Show();
            TreeView tree = Find<TreeView>(frm, "treelist");
            // Searches only the second tree level, where document types sit under their groups;
            // Single throws if the name is missing or appears twice.
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => n.Text == type);
            return frm;
        }

        /// <summary>
        /// Today as six digits, year, month and day, the form the default date part takes in the
        /// sample number.
        /// </summary>
        private static string Date
        {
            get { return DateTime.Now.ToString("yyMMdd"); }
        }

        [Fact]
        public void OptionsPageEditsAndSavesARule()
        {
            Run(() =>
            {
                FrmNewCostNumber frm = Open<FrmNewCostNumber>("材料入库单");
                TreeView tree = Find<TreeView>(frm, "treelist");
                Assert.Equal(new[] { "材料单据", "资金单据" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(s => s));
                Assert.Equal(2, tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "资金单据").Nodes.Count);
                ListBox parts = Find<ListBox>(frm, "listmember");
                TextBox value = Find<TextBox>(frm, "txtformat");
                TextBox example = Find<TextBox>(frm, "txtexample");
                Label msg = Find<Label>(frm, "lblmsg");
                Assert.Equal(new[] { "自定义文字", "日期", "自动编号" }, parts.Items.Cast<object>().Select(o => o.ToString()));
                // The default rule for 材料入库单 is custom text "RK", date and auto number joined by
                // "-", so the sample reads RK-date-00001.
                Assert.Equal("RK-" + Date + "-00001", example.Text);

                ButtonX add = Find<ButtonX>(frm, "btnadd");
                // Clicks every kind in the add button's drop-down once, in its own order,
                // appending custom text, auto number and date.
                foreach (BaseItem kind in add.SubItems) kind.RaiseClick();
                Assert.Equal(new[] { "自定义文字", "日期", "自动编号", "自定义文字", "自动编号", "日期" }, parts.Items.Cast<object>().Select(o => o.ToString()));
                // A new custom text shows the 未定义 placeholder, and the new auto number and date
                // render like the defaults.
                Assert.Equal("RK-" + Date + "-00001-未定义-00001-" + Date, example.Text);

                parts.SelectedIndex = 5;
                value.Text = "yy-MM";
                // Selected index 5 is the date part just added; "yy-MM" is rejected with the
                // message shown in red.
                Assert.Equal("不能将该字符转化成相应的日期格式", msg.Text);
                Assert.Equal(System.Drawing.Color.Red, msg.ForeColor);
                Click(frm, "btndel");
                parts.SelectedIndex = 4;
                value.Text = "x1";
                Assert.Equal("自动编号只能是整数", msg.Text);
                // Typing 00000 clears the integer error, and the sample still shows 00001, as for
                // the default auto number.
                value.Text = "00000";
                Assert.Equal("RK-" + Date + "-00001-未定义-00001", example.Text);
                Click(frm, "btndel");

                parts.SelectedIndex = 3;
                value.Text = "A";
                // The custom part starts at index 3, holding A. Two moves up put it at 1; one move
                // down leaves RK, date, A, auto number.
                Click(frm, "btnup");
                Click(frm, "btnup");
                Assert.Equal(1, parts.SelectedIndex);
                Click(frm, "btndown");
                Find<TextBox>(frm, "txtconnect").Text = "/";
                // With "/" as connector, the sample becomes RK/date/A/00001.
                Assert.Equal("RK/" + Date + "/A/00001", example.Text);
                frm.Confirm();
                frm.Close();

                Number number = UtilityCostNumber.GetNumberModel("materialin");
                Assert.Equal("/", number.connstr);
                // Saved positions run 1 to 4 in list order, so moving a part up or down renumbers
                // the positions.
                Assert.Equal(new[] { 1, 2, 3, 4 }, number.regulars.Select(r => r.position));
                frm = Open<FrmNewCostNumber>("材料入库单");
                // Reopening the page rebuilds the same sample, so the saved rule is read back as
                // it was stored.
                Assert.Equal("RK/" + Date + "/A/00001", Find<TextBox>(frm, "txtexample").Text);
            });
        }

        [Fact]
        public void OptionsPageKeepsEditsOfATypeLeftAndOfTheListShownUnderAGroup()
        {
            Run(() =>
            {
                FrmNewCostNumber frm = Open<FrmNewCostNumber>("收款单");
                TreeView tree = Find<TreeView>(frm, "treelist");
                TreeNode group = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "资金单据");
                TextBox value = Find<TextBox>(frm, "txtformat");
                value.Text = "S1";
                // Switching to the other type and back keeps the unsaved S1 on 收款单.
                tree.SelectedNode = group.Nodes[1];
                tree.SelectedNode = group.Nodes[0];
                Assert.Equal("S1", value.Text);
                // With the group node selected, the connector typed next lands on 收款单, the type
                // whose list was last shown.
                tree.SelectedNode = group;
                Find<TextBox>(frm, "txtconnect").Text = "#";
                frm.Confirm();
                Assert.Equal("应用成功", Find<Label>(frm, "lblmsg").Text);
                Number number = UtilityCostNumber.GetNumberModel("receipt");
                Assert.Equal("S1", number.regulars[0].value);
                Assert.Equal("#", number.connstr);
            });
        }

        [Fact]
        public void NumberDialogSavesEveryTypeEditedInOneVisit()
        {
            Run(() =>
            {
                FrmCostNumber frm = Open<FrmCostNumber>("收款单");
                TreeView tree = Find<TreeView>(frm, "treelist");
                Find<TextBox>(frm, "txtconnect").Text = "_";
                // Moves to 付款单 after editing 收款单's connector, so one save must write both types.
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => n.Text == "付款单");
                Find<TextBox>(frm, "txtformat").Text = "PAY";
                Click(frm, "btnsave");
                Assert.Equal("应用成功", Find<Label>(frm, "lblmsg").Text);
                // Both the connector of the type that was left and the value of the type still
                // shown were saved.
                Assert.Equal("_", UtilityCostNumber.GetNumberModel("receipt").connstr);
                Assert.Equal("PAY", UtilityCostNumber.GetNumberModel("payment").regulars[0].value);

                Find<TextBox>(frm, "txtformat").Text = "PY";
                Click(frm, "btnConfirm");
                // The confirm button saves and also closes the dialog.
                Assert.True(frm.IsDisposed);
                Assert.Equal("PY", UtilityCostNumber.GetNumberModel("payment").regulars[0].value);
                // A type not touched in this visit keeps its default first part.
                Assert.Equal("RK", UtilityCostNumber.GetNumberModel("materialin").regulars[0].value);
            });
        }
    }
}
