/*
 * Lets the user edit, for each numbering type, an ordered list of members (fixed text, auto
 * number, date) joined by a connector, with a live preview. Load reads the types into _listhash
 * and builds a two-level tree from them. Selecting a leaf binds that type's Number into
 * listmember. Edits to the list, connector or format text rebuild the preview through InitExample,
 * which also sets isModify. BeforeSelect queues the shown edits into modifyhash under _bindname,
 * and btnsave writes every queued entry through UtilityCostNumber.SaveNumber before clearing the
 * queue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Text;
using System.Collections;
using Cost.Utility;
using Cost.Model;
using DevComponents.DotNetBar;

namespace Cost.FaceForm
{
    public partial class FrmNewCostNumber : FrmSetting
    {
        #region 属性

        /// <summary>
        /// Filled by GetNumList; key is the type name shown as a leaf node, value is a string array
        /// whose [0] is passed to GetNumberModel and SaveNumber and whose [1] is the text of the
        /// leaf's parent group node.
        /// </summary>
        Hashtable _listhash = new Hashtable();
        /// <summary>
        /// Type name to Number with edits queued but not yet saved; emptied after every save
        /// attempt.
        /// </summary>
        Hashtable modifyhash = new Hashtable();

        #endregion

        /// <summary>
        /// Node last highlighted by ChangeColor, kept so its background can be reset on the next
        /// selection.
        /// </summary>
        private TreeNode _BeforeSelectNode = null;

        // 列表当前显示的编号类型
        private string _bindname = null;

        /// <summary>
        /// True only after InitExample built a preview without error; false after a failing member
        /// or after AfterSelect binds a type.
        /// </summary>
        private bool isModify = false;

        public FrmNewCostNumber()
        {
            InitializeComponent();
        }

        private void FrmNewCostNumber_Load(object sender, EventArgs e)
        {
            UtilityCostNumber.GetNumList(_listhash);

            foreach (string tag in _listhash.Keys)
            {
                string[] value = _listhash[tag] as string[];

                // Group nodes are created on first use, so several types sharing value[1] end up
                // under one parent.
                TreeNode node = returnTreeNode(value[1]);
                TreeNode m_node = new TreeNode(tag);
                node.Nodes.Add(m_node);
            }
        }

        #region 私有函数


        /// <summary>
        /// Selecting index 0 raises SelectedIndexChanged, which fills txtformat and so runs
        /// txtformat_TextChanged and InitExample.
        /// </summary>
        private void bindlistmember(Number number)
        {
            listmember.Items.Clear();
            txtconnect.Text = "";
            txtformat.Text = "";
            foreach (Regular rg in number.regulars)
            {
                listmember.Items.Add(rg);
            }
            if (listmember.Items.Count > 0)
                listmember.SelectedIndex = 0;
        }
        private void btncancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnup_Click(object sender, EventArgs e)
        {
            // Inserting at indexNum-1 pushes the selected item to indexNum+1, where the old copy
            // is removed. Example: [A,B,C] with B at 1 becomes [B,A,B,C], then [B,A,C], and index
            // 0 is selected.
            int indexNum = listmember.SelectedIndex;
            if (listmember.SelectedItem != null && indexNum > 0)
            {
                listmember.Items.Insert(indexNum - 1, listmember.SelectedItem);
                listmember.Items.RemoveAt(indexNum + 1);

                if (indexNum - 1 > 0)
                    listmember.SelectedIndex = indexNum - 1;
                else
                    listmember.SelectedIndex = 0;
            }
            InitExample();
        }

        private void btndown_Click(object sender, EventArgs e)
        {
            // Inserting after the next item and then removing the original shifts the copy to
            // indexNum+1. Example: [A,B,C] with A at 0 becomes [A,B,A,C], then [B,A,C], and index
            // 1 is selected.
            int indexNum = listmember.SelectedIndex;
            if (listmember.SelectedItem != null && indexNum < listmember.Items.Count - 1)
            {
                listmember.Items.Insert(indexNum + 2, listmember.SelectedItem);
                listmember.Items.RemoveAt(indexNum);

                if (indexNum + 2 > listmember.Items.Count)
                    listmember.SelectedIndex = listmember.Items.Count - 1;
                else
                    listmember.SelectedIndex = indexNum + 1;
            }
            InitExample();
        }

        private void btndel_Click(object sender, EventArgs e)
        {
            // Positions are not renumbered here; Addmodifyhash renumbers when the edits are
            // queued.
            if (listmember.SelectedIndex > -1)
            {
                listmember.Items.RemoveAt(listmember.SelectedIndex);
                InitExample();
            }
        }


        /// <summary>
        /// The main button adds a fixed-text member; position is 1-based and is rewritten when
        /// queued.
        /// </summary>
        private void btnadd_Click(object sender, EventArgs e)
        {
            Regular rg = new Regular();
            rg.type = "fixtext";
            rg.position = listmember.Items.Count + 1;
            initRegularValue(rg);
            listmember.Items.Insert(listmember.Items.Count, rg);
            InitExample();
        }


        private void item_Click(object sender, EventArgs e)
        {
            ButtonItem item = sender as ButtonItem;
            Regular rg = new Regular();
            // Description comes from the drop-down item: "fixtext", "increase" or "date".
            rg.type = item.Description;
            rg.position = listmember.Items.Count + 1;
            initRegularValue(rg);
            listmember.Items.Insert(listmember.Items.Count, rg);
            InitExample();
        }

        private void DisExample(object sender, EventArgs e)
        {
            InitExample();
        }


        /// <summary>
        /// 是否有更改设置
        /// </summary>
        /// <param name="flag"></param>
        private void AddModify(bool flag)
        {
            isModify = flag;
        }

        private void SetMessage(bool flag, string msg)
        {
            // Black for information, red for errors; an empty message clears the label.
            if (flag)
            {
                this.lblmsg.ForeColor = System.Drawing.Color.Black;
                lblmsg.Text = msg;
            }
            else
            {
                this.lblmsg.ForeColor = System.Drawing.Color.Red;
                lblmsg.Text = msg;
            }
        }

        /// <summary>
        /// Joins each member's value with the connector placed only between members. Example: fixed
        /// text "AB", auto number "00001", connector "-" gives "AB-00001".
        /// </summary>
        private void InitExample()
        {
            int i = 0;
            bool isOK = true;
            StringBuilder strbuild = new StringBuilder();
            string connstr = txtconnect.Text;
            foreach (Regular rg in listmember.Items)
            {
                string result = getRegularValue(rg);
                if (result == null)
                {
                    isOK = false;
                    // The first failing member stops the build; the old preview stays and the
                    // error message set by getRegularValue remains.
                    break;
                }
                else
                {
                    if (i == 0)
                        strbuild.Append(result);
                    else
                        strbuild.Append(connstr + result);
                }
                i++;
            }


            if (isOK)
            {
                txtexample.Text = strbuild.ToString();
                SetMessage(true, "");
                AddModify(true);
            }
            else
            {
                // Leaving isModify false means a later tree selection does not queue these invalid
                // edits.
                AddModify(false);
            }
        }


        /// <summary>
        /// Defaults: date "yyMMdd", auto number "00001", any other type a placeholder text.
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
        /// Returns the display value, or null after showing a red message when the value is
        /// invalid; fixed text is returned unchanged.
        /// </summary>
        private string getRegularValue(Regular rgl)
        {
            string rgltype = rgl.type;
            string strvalue = rgl.value;
            bool isright;
            switch (rgltype)
            {
                case "date":
                    isright = IsDateFormat(strvalue);
                    if (!isright)
                    {
                        this.SetMessage(false, "不能将该字符转化成相应的日期格式");
                        return null;
                    }
                    // The format string is applied to the current time.
                    strvalue = System.DateTime.Now.ToString(strvalue);
                    break;
                case "increase":
                    int len = strvalue.Length;
                    int b;
                    // Non-numeric text or a number beyond Int32 range makes TryParse fail.
                    isright = Int32.TryParse(strvalue, out b);
                    if (!isright)
                    {
                        this.SetMessage(false, "自动编号只能是整数");
                        return null;
                    }
                    else
                    {
                        int num;
                        // Zero is shown as 1, and padding keeps the typed length. Example: "000"
                        // gives "001", "00007" gives "00007".
                        if (b == 0)
                            num = Int32.Parse(strvalue) + 1;
                        else
                            num = Int32.Parse(strvalue);
                        strvalue = num.ToString("D" + len);
                    }

                    break;
                default:
                    break;

            }
            return strvalue;
        }

        private bool IsDateFormat(string ftstr)
        {
            // Accepts only strings made wholly of these letters; an empty string fails because at
            // least one letter is required.
            Regex regexstr = new Regex("^[dDfFgGmMrRstTuUyY]+$");
            return regexstr.Match(ftstr).Success;
        }

        private void listmember_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listmember.SelectedIndex > -1)
            {
                Regular rgl = listmember.SelectedItem as Regular;
                // Setting txtformat raises txtformat_TextChanged, which writes the same value back
                // and rebuilds the preview.
                txtformat.Text = rgl.value;
                switch (rgl.type)
                {
                    case "date":
                        lblsay.Text = "1.d 将日显示为不带前导零的数字(如 1).如果这是用户定义的数字格式中的唯一字符，请使用 %d.\r\n"
                            + "2.dd 将日显示为带前导零的数字(如 01)\r\n"
                            + "3.M 将月份显示为不带前导零的数字（如一月表示为 1）.如果这是用户定义的数字格式中的唯一字符，请使用 %M.\r\n"
                            + "4.MM 将月份显示为带前导零的数字（例如 01/12/01）.\r\n"
                            + "5.y 将年份 (0-9) 显示为不带前导零的数字。如果这是用户定义的数字格式中的唯一字符，请使用 %y.\r\n"
                            + "6.yy 以带前导零的两位数字格式显示年份（如果适用）.\r\n"
                            + "7.yyy 以四位数字格式显示年份.\r\n"
                            + "8.yyyy 以四位数字格式显示年份.\r\n"
                            + " 例如:M-d-yyyy 12-7-1958.";
                        break;

                    case "increase":
                        lblsay.Text = "根据起始数字以1为系数递增";
                        break;
                    default:
                        lblsay.Text = "显示自己定义的文字";
                        break;
                }
            }
        }

        private void txtformat_TextChanged(object sender, EventArgs e)
        {
            Regular rgl = listmember.SelectedItem as Regular;
            if (rgl == null) return;
            // Writes into the Regular object held by the list itself, so an entry already queued
            // in modifyhash shares and sees this change.
            rgl.value = txtformat.Text;
            InitExample();
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnsave_Click(object sender, EventArgs e)
        {
            // The type still shown has not passed through BeforeSelect, so its pending edits are
            // queued here before writing.
            if (isModify && _bindname != null)
            {
                Addmodifyhash(_bindname);
            }
            try
            {
                // SaveNumber receives args[0], the key from _listhash, not the displayed type
                // name.
                foreach (string tag in modifyhash.Keys)
                {
                    Number entity = modifyhash[tag] as Number;
                    string[] args = _listhash[tag] as string[];
                    UtilityCostNumber.SaveNumber(entity, args[0]);
                }

                SetMessage(true, "应用成功");
                modifyhash.Clear();

            }
            catch (Exception ex)
            {
                SetMessage(false, ex.Message);
                // A failure also empties the queue, so unsaved edits for other types are dropped.
                modifyhash.Clear();
            }
        }

        #endregion


        /// <summary>
        /// 获取子节点
        /// </summary>
        /// <param name="parentname">父节点名称</param>
        /// <returns></returns>
        private TreeNode returnTreeNode(string parentname)
        {
            // Only top-level nodes are searched; a missing group is appended to the root.
            TreeNodeCollection nodes = treelist.Nodes;
            foreach (TreeNode node in nodes)
                if (node.Text == parentname) return node;
            TreeNode tnode = new TreeNode(parentname);
            treelist.Nodes.Add(tnode);
            return tnode;
        }

        private void treelist_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string text = e.Node.Text;
            ChangeColor(e);

            // Group nodes are not keys, so selecting one leaves the list and _bindname as they
            // were.
            if (_listhash.ContainsKey(text))
            {
                string[] args = _listhash[text] as string[];
                // A type left with queued edits shows them again instead of the stored rule.
                Number num = modifyhash.ContainsKey(text) ? modifyhash[text] as Number : UtilityCostNumber.GetNumberModel(args[0]);
                _bindname = text;

                bindlistmember(num);

                txtconnect.Text = num.connstr;

                InitExample();
            }
            // Binding ran InitExample, which set isModify; resetting it keeps an unchanged type
            // from being queued on the next selection.
            isModify = false;
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            btnsave_Click(sender, e);

        }

        /// <summary>
        /// 单击保存按钮
        /// </summary>
        public override void Confirm()
        {
            // btnsave ignores its arguments, so nulls are passed.
            btnConfirm_Click(null, null);
        }

        /// <summary>
        /// Runs before the new node is bound, so the edits still shown belong to the type last
        /// bound, which a group node leaves in place. They are queued in modifyhash under that
        /// type's name before AfterSelect replaces the list.
        /// </summary>
        private void treelist_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (isModify)
            {
                //当有编辑时,判断是否保存
                if (_bindname != null)
                    Addmodifyhash(_bindname);
                // Clears any earlier message once the edits are queued.
                SetMessage(true, "");
            }
        }


        private void ChangeColor(TreeViewEventArgs e)
        {
            // Restores the previous highlight before marking the new node.
            if (_BeforeSelectNode != null) _BeforeSelectNode.BackColor = System.Drawing.Color.White;
            e.Node.BackColor = System.Drawing.Color.LightGray;
            _BeforeSelectNode = e.Node;
        }

        /// <summary>
        /// 添加修改到模型
        /// </summary>
        /// <param name="text">节点树中选择的文本</param>
        private void Addmodifyhash(string text)
        {
            Number NumberEntity = new Number();
            NumberEntity.connstr = txtconnect.Text;
            List<Regular> list = new List<Regular>();
            // Positions are rewritten 1-based in current list order, so moves and deletions are
            // reflected in the saved model.
            int i = 1;
            foreach (Regular item in listmember.Items)
            {
                item.position = i;
                list.Add(item);
                i++;
            }
            NumberEntity.regulars = list;

            // A type queued again replaces its earlier entry instead of adding a duplicate key.
            if (modifyhash.ContainsKey(text))
            {
                modifyhash[text] = NumberEntity;
            }
            else
            {
                modifyhash.Add(text, NumberEntity);
            }
        }

    }
}
