/*
 * Lets the user edit the numbering rule of each numbering type and previews the result. On load,
 * the type table from UtilityCostNumber fills _listhash and becomes a two-level tree: group nodes
 * come from element 1 of each entry, and type nodes hang beneath them. Choosing a type loads its
 * Number, a connector plus ordered Regular members, into the controls. Every edit rebuilds the
 * preview through InitExample, which also enables Apply. When the selection moves away or Apply is
 * pressed, the on-screen rule is stashed in modifyhash; Apply then saves each stashed Number under
 * element 0 of its entry.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Cost.Model;
using Cost.Utility;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Cost.FaceForm
{
    public partial class FrmCostNumber : Form
    {
        public FrmCostNumber()
        {
            InitializeComponent();        
        }

        //存放编号的对象解析字符串
        Hashtable _listhash = new Hashtable();

        //存放修改过的hash
        Hashtable modifyhash = new Hashtable();

        //列表当前显示的编号类型
        string _bindname = null;

        /// <summary>
        /// Each key in _listhash is a type name, and its value is a string array. Element 1 picks
        /// the group node and element 0 is the key handed to GetNumberModel and SaveNumber. Node
        /// order follows Hashtable enumeration, which has no defined order.
        /// </summary>
        private void FrmCostNumber_Load(object sender, EventArgs e)
        {
            UtilityCostNumber.GetNumList(_listhash);
            foreach (Object name in _listhash.Keys)
            {
                string[] strs = _listhash[name] as string[];
                TreeNode treeparent = returnTreeNode(strs[1]);
                TreeNode child = new TreeNode(name.ToString());
                treeparent.Nodes.Add(child);
            }
        }

        /// <summary>
        /// 返回相应的treevode
        /// </summary>
        /// <param name="parentname"></param>
        /// <returns></returns>
        private TreeNode returnTreeNode(string parentname)
        {
            // Only root nodes are searched, and the first one whose text matches is reused.
            // Otherwise a new root is appended. So two types whose element 1 is the same share one
            // group node.
            TreeNodeCollection nodes = treelist.Nodes;
            foreach(TreeNode treenode in nodes)
            {
                if (treenode.Text == parentname)
                {
                    return treenode;
                }
            }
            TreeNode temp = new TreeNode(parentname);
            treelist.Nodes.Add(temp);
            return temp;
        }

        /// <summary>
        /// The list holds the very Regular objects of number.regulars, so later format edits change
        /// them in place. Clearing the boxes and selecting index 0 fire TextChanged and
        /// SelectedIndexChanged, which run InitExample while the rule is only partly bound.
        /// </summary>
        private void bindlistmember(Number number)
        {
            listmember.Items.Clear();
            txtconnect.Text = "";
            txtformat.Text = "";
            foreach (Regular regular in number.regulars)
            {
                this.listmember.Items.Add(regular);
            }
            if (listmember.Items.Count > 0)
                listmember.SelectedIndex = 0;
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            Close();
        }

       

        /// <summary>
        /// Inserting above the selection pushes the original entry down to selecti+1, which is then
        /// removed. Example: with selecti=2, the item is inserted at 1, its old copy at 3 is
        /// removed, and index 1 is selected. The preview is rebuilt even when nothing moved.
        /// </summary>
        private void btnup_Click(object sender, EventArgs e)
        {
            int selecti = listmember.SelectedIndex;
            if (listmember.SelectedItem != null && selecti > 0)
            {
                listmember.Items.Insert(selecti - 1, listmember.SelectedItem);
                listmember.Items.RemoveAt(selecti+1);
                if (selecti-1 > 0)
                    listmember.SelectedIndex = selecti - 1;
                else
                    listmember.SelectedIndex = 0;
            }
            InitExample();
        }

        /// <summary>
        /// The item is inserted after its lower neighbour, and the original at selecti is removed,
        /// so the item ends at selecti+1. Example: with 3 items and selecti=1, it is inserted at 3,
        /// index 1 is removed, and index 2 is selected.
        /// </summary>
        private void btndown_Click(object sender, EventArgs e)
        {
            int selecti = listmember.SelectedIndex;
            if (listmember.SelectedItem != null && selecti < listmember.Items.Count - 1)
            {
                listmember.Items.Insert(selecti + 2, listmember.SelectedItem);
                listmember.Items.RemoveAt(selecti );
                if (selecti + 2 > listmember.Items.Count)
                    listmember.SelectedIndex = listmember.Items.Count - 1;
                else
                    listmember.SelectedIndex = selecti + 1;
            }
            InitExample();
        }

        /// <summary>
        /// Nothing happens when no item is selected. The remaining positions are only renumbered in
        /// Addmodifyhash.
        /// </summary>
        private void btndel_Click(object sender, EventArgs e)
        {
            if (listmember.SelectedIndex > -1)
            {
                listmember.Items.RemoveAt(listmember.SelectedIndex);
                InitExample();
            }
        }

        /// <summary>
        /// The main button adds a custom-text member holding placeholder text. Its position is
        /// 1-based and provisional.
        /// </summary>
        private void btnadd_Click(object sender, EventArgs e)
        {
            Regular regular = new Regular();
            regular.type = "fixtext";
            regular.position = listmember.Items.Count + 1;
            initRegularValue(regular);
            listmember.Items.Insert(listmember.Items.Count, regular);
            InitExample();
        }

        /// <summary>
        /// The drop-down item's Description is the member type: "fixtext", "increase" or "date".
        /// </summary>
        private void item_Click(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ButtonItem item = sender as DevComponents.DotNetBar.ButtonItem;
            Regular regular = new Regular();
            regular.type = item.Description;
            regular.position = listmember.Items.Count + 1;
            initRegularValue(regular);
            listmember.Items.Insert(listmember.Items.Count, regular);
            InitExample();
        }

        private void DisExample(object sender, EventArgs e)
        {
            InitExample();
        }

        //是否进行了修改
        bool isModify = false;

        private void AddModify(bool flag)
        {
            btnsave.Enabled = flag;
            isModify = flag;
        }

        /// <summary>
        /// When flag is true the message is shown in black as information; when false it is shown
        /// in red as an error.
        /// </summary>
        private void SetMessage(bool flag, string msg)
        {
            if (flag)
            {
                this.lblmsg.ForeColor = Color.Black;
                this.lblmsg.Text = msg;
            }
            else
            {
                this.lblmsg.ForeColor = Color.Red;
                this.lblmsg.Text = msg;
            }
        }

        /// <summary>
        /// Each member's value is joined with the connector placed between neighbours, never before
        /// the first. Example: with connector "-" and members text "AB", date "yyMMdd" and increase
        /// "00001", the preview is "AB-", then today as yyMMdd, then "-00001". If a value is
        /// invalid, the loop stops and the old preview stays. The error message comes from
        /// getRegularValue, and Apply is disabled.
        /// </summary>
        private void InitExample()
        {
            int index = 0;
            bool suc = true;
            StringBuilder sb = new StringBuilder();
            string connstr = txtconnect.Text;
            foreach (Regular reg in listmember.Items)
            {
                string regvalue = getRegularValue(reg);
                if (regvalue == null)
                {
                    suc = false;
                    break;
                }
                if (index == 0)
                    sb.Append(regvalue);
                else
                    sb.Append(connstr + regvalue);
                index++;
            }
            if (suc)
            {
                txtexample.Text = sb.ToString();
                SetMessage(true, "");
                AddModify(true);
            }
            else
                AddModify(false);
        }

        /// <summary>
        /// These are the starting values. Custom text and any unknown type get a placeholder word.
        /// </summary>
        private void initRegularValue(Regular rgl)
        {
            switch (rgl.type)
            {
                case "date":
                    rgl.value = "yyMMdd";
                    break;
                case "increase":
                    rgl.value = "00001";
                    break;
                default:
                    rgl.value = "未定义";
                    break;
            }
        }

        /// <summary>
        /// 将各个定义的类型变成对象然后从
        /// </summary>
        private string getRegularValue(Regular rgl)
        {
            string type = rgl.type;
            string value = rgl.value;
            bool flag;
            switch (type)
            {
                case "date":                 
                    flag = IsDateFormat(value);
                    if (!flag)
                    {
                        SetMessage(false, "不能将该字符转化成相应的日期格式");
                        value = null;
                    }
                    else
                    {
                        value = DateTime.Now.ToString(value);
                    }
                    break;
                case "increase":
                    int nowlength = value.Length;
                    int intvalue;
                    flag=int.TryParse(value,out intvalue);
                    if (!flag)
                    {
                        SetMessage(false, "自动编号只能是整数");
                        value = null;
                    }
                    else
                    {
                        int newvalue;
                        if (intvalue == 0)
                            newvalue = int.Parse(value) + 1;
                        else
                            newvalue = int.Parse(value);
                        value = newvalue.ToString("D" + nowlength);
                    }
                    break;
            }
            return value;
        }

        /// <summary>
        /// Only strings made up entirely of these letters pass, so separators such as "yy-MM" fail,
        /// and so does an empty string. A single letter passes but is then read by
        /// DateTime.ToString as a standard format; for example, "d" gives the short date.
        /// </summary>
        private bool IsDateFormat(string ftstr)
        {
            Regex reg1 = new Regex("^[dDfFgGmMrRstTuUyY]+$");
            return reg1.Match(ftstr).Success;

        }

        /// <summary>
        /// 显示自动编号的说明
        /// </summary>
        private void listmember_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listmember.SelectedIndex > -1)
            {
                Regular regu = listmember.SelectedItem as Regular;
                txtformat.Text = regu.value;
                switch (regu.type)
                {
                    case "date":lblsay.Text="1.d 将日显示为不带前导零的数字(如 1).如果这是用户定义的数字格式中的唯一字符，请使用 %d.\r\n"+
                                            "2.dd 将日显示为带前导零的数字(如 01)\r\n"+
                                            "3.M 将月份显示为不带前导零的数字（如一月表示为 1）.如果这是用户定义的数字格式中的唯一字符，请使用 %M.\r\n"+
                                            "4.MM 将月份显示为带前导零的数字（例如 01/12/01）.\r\n"+
                                            "5.y 将年份 (0-9) 显示为不带前导零的数字。如果这是用户定义的数字格式中的唯一字符，请使用 %y.\r\n"+
                                            "6.yy 以带前导零的两位数字格式显示年份（如果适用）.\r\n"+
                                            "7.yyy 以四位数字格式显示年份.\r\n"+
                                            "8.yyyy 以四位数字格式显示年份.\r\n "+
                                            "例如:M-d-yyyy 12-7-1958.";
                        break;
                    case "increase":lblsay.Text = "根据起始数字以1为系数递增";
                        break;
                    default:
                        lblsay.Text = "显示自己定义的文字";
                        break;
                }
            }
          
        }

        /// <summary>
        /// The selected Regular is edited in place. With nothing selected, typing changes no
        /// member.
        /// </summary>
        private void txtformat_TextChanged(object sender, EventArgs e)
        {
            Regular regu = listmember.SelectedItem as Regular;
            if (regu == null)
                return;
            regu.value = this.txtformat.Text;
            InitExample();
        }

        /// <summary>
        /// 应用 ，既保存修改的对象
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            // The type still shown is stashed here because only a change of selection stashes it
            // otherwise. After that, every stashed type is saved.
            if (isModify && _bindname != null)
            {
                Addmodifyhash(_bindname);
            }
            // The stash is cleared on success and on failure alike. If one save throws, the
            // stashed edits of types not yet saved are dropped from the stash.
            try
            {
                foreach (String name in modifyhash.Keys)
                {
                    Number num = modifyhash[name] as Number;
                    string[] strs = _listhash[name] as string[];
                    UtilityCostNumber.SaveNumber(num, strs[0]);
                }
                SetMessage(true, "应用成功");
                btnsave.Enabled = false;
                modifyhash.Clear();
            }
            catch (Exception ex)
            {
                SetMessage(false, ex.Message);
                modifyhash.Clear();
            }
        }

        /// <summary>
        /// This holds the last highlighted node, so its colour can be reset on the next selection.
        /// </summary>
        TreeNode _BeforeSelectNode = null;

        /// <summary>
        /// 树节点的选择
        /// </summary>
        private void treelist_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Group nodes are not keys of _listhash, so selecting one leaves the previous type's
            // controls and _bindname in place.
            string name = e.Node.Text;
            ChangeColor(e);
            if (_listhash.ContainsKey(name))
            {
                string[] strs = _listhash[name] as string[];
                // A type left with stashed edits shows them again instead of the stored rule.
                Number num = modifyhash.ContainsKey(name) ? modifyhash[name] as Number : UtilityCostNumber.GetNumberModel(strs[0]);
                _bindname = name;
                bindlistmember(num);
                // This is set after bindlistmember, which cleared the connector box.
                txtconnect.Text = num.connstr;
                InitExample();
            }
            // Binding fires handlers that call InitExample and mark the rule as modified.
            // Resetting here keeps a type that was only viewed from being stashed at the next
            // selection change.
            isModify = false;
        }

        /// <summary>
        /// The form closes even when saving failed, so the error message is never seen.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            btnsave_Click(sender, e);
            Close();
        }

        private void treelist_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // This runs before AfterSelect rebinds the controls, so the edits of the type last
            // bound (a group node leaves it on screen) can still be stashed by its name.
            if (isModify)
            {
                if (_bindname != null)
                    Addmodifyhash(_bindname);
                SetMessage(true, "");
            }
        }

        /// <summary>
        /// 改变被选得节点颜色
        /// </summary>
        private void ChangeColor(TreeViewEventArgs e)
        {
            // Only one node is highlighted at a time: the previous one goes back to white.
            if (_BeforeSelectNode != null)
                _BeforeSelectNode.BackColor = Color.White;
            e.Node.BackColor = Color.LightGray;
            _BeforeSelectNode = e.Node;
        }

        /// <summary>
        /// 第一次选择时的保存更改的对象
        /// </summary>
        private void Addmodifyhash(string text)
        {
            // This snapshots the on-screen connector and member order into a new Number. It
            // rewrites each Regular's position as 1..n in list order, for example 1,2,3 after
            // moving the third member to the top. Any earlier stash under the same name is
            // replaced.
            Number num = new Number();
            num.connstr = txtconnect.Text;
            List<Regular> list = new List<Regular>();
            int index = 1;
            foreach (Regular item in listmember.Items)
            {
                item.position = index;
                list.Add(item);
                index++;
            }
            num.regulars = list;
            if (modifyhash.ContainsKey(text))
            {
                modifyhash[text] = num;
            }
            else
            {
                modifyhash.Add(text, num);
            }
        }
    }

}
