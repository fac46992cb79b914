/*
 * Hosts a settings dialog in which a vertical list of buttons on the left picks the page embedded
 * in the right-hand panel. btncheck tracks the single selected button, so clicking it again does
 * nothing. Pages for the file and numbering buttons are created once, cached by button name in
 * formlist and reused. Pages for the other buttons are built from menu configuration each time and
 * dropped when replaced. OK confirms every cached page and closes only if all validate; otherwise
 * it reopens the first failing page.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Cost.BLL;
using Cost.Model;
using Cost.Utility;
using DevComponents.DotNetBar;

namespace Cost.FaceForm
{
    /// <summary>
    /// 系统参数设置
    /// </summary>
    public partial class FrmSysSetting : Form
    {
        public FrmSysSetting(bool haspj)
        {
            InitializeComponent();
            _haspj = haspj;
            initItem();
        }

        /// <summary>
        /// Buttons with a Description (project and base-data entries) are shown only when a project
        /// exists; the file and numbering buttons have none and stay visible.
        /// </summary>
        private void initItem()
        {
            foreach (ButtonItem btnItem in itemPanel.Items)
            {
                if (!string.IsNullOrEmpty(btnItem.Description))
                {
                    //判断是否有工程
                    btnItem.Visible = _haspj ;
                }
            }
        }

        /// <summary>
        /// Cached pages keyed by button Name; only buttonItem_Click adds entries, so OK validates
        /// only the pages opened through it.
        /// </summary>
        private Hashtable formlist = new Hashtable();
        private ButtonItem lastbtnckeck = null;
        private bool _haspj = false;
        private void buttonItem_Click(object sender, EventArgs e)
        {
            var item = (ButtonItem)sender;
            if (btncheck(item)) return;
            Form formobj = null;
            if (formlist.ContainsKey(item.Name))
                formobj = formlist[item.Name] as Form;
            else
            {
                formobj = GetForm(item.Name);
                formlist.Add(item.Name, formobj);
            }
            showFrm(formobj);
        }

        /// <summary>
        /// Returns true when bti is already the selected button, so callers skip reloading its
        /// page; otherwise unchecks the previous button and records bti without checking it.
        /// </summary>
        private bool btncheck(ButtonItem bti)
        {
            if (lastbtnckeck !=null && lastbtnckeck.Name == bti.Name)
            {
                lastbtnckeck.Checked = true;
                return true;
            }
            else
            {
                if (lastbtnckeck != null) lastbtnckeck.Checked = false;
                lastbtnckeck = bti;
                return false;
            }
        }


        private void showFrm(Form formobj)
        {
            // Clear only detaches the previous page; cached pages keep their state, so values
            // typed into them survive switching. A page that is not cached is disposed.
            if (panel1.Controls.Count > 0 && !formlist.ContainsValue(panel1.Controls[0]))
                panel1.Controls[0].Dispose();
            panel1.Controls.Clear();
            formobj.FormBorderStyle = FormBorderStyle.None;
            formobj.Dock = DockStyle.Fill;
            formobj.TopLevel = false;
            panel1.Controls.Add(formobj);
            formobj.Show();
        }

        private Form GetForm(string name)
        {
            switch (name)
            {
                case "btnfile":
                    return new FrmNewAutoBackUp();
                case "btnnumber":
                    return new FrmNewCostNumber();
                default:
                    return null;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            var validate = true;//是否验证成功
            foreach (FrmSetting frm in formlist.Values)
            {
                frm.Confirm();
                if (!frm.SaveValidate)
                {
                    foreach (ButtonItem btnItem in itemPanel.Items)
                        if (formlist[btnItem.Name] == frm) { btncheck(btnItem); btnItem.Checked = true; }
                    this.showFrm(frm);
                    validate = false;
                    break;
                }
            }
            if(validate)
            this.Close();
        }

        private void FrmSysSetting_Load(object sender, EventArgs e)
        {
            // Item 0 is btnfile, which has no Description and is always visible, so the first page
            // is shown when the dialog opens.
            itemPanel.Items[0].RaiseClick();
        }

        private void btnInfo_Click(object sender, EventArgs e)
        {
            var item = sender as ButtonItem;
            if (btncheck(item)) return;
            var mcap = item.Description;
            var mcsp = item.Name;
            MenuItemcfg mim = UtilityMenuCfg.getMenuItemcfg(mcap, mcsp);
            // Not cached: a new page is built on each click, and showFrm disposes it once another
            // page replaces it.
            showFrm(new FrmSettingShow(mim));               
        }

    }
}
