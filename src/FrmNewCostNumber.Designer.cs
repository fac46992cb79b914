namespace Cost.FaceForm
{
    partial class FrmNewCostNumber
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlmain = new System.Windows.Forms.Panel();
            this.btncancel = new DevComponents.DotNetBar.ButtonX();
            this.btnConfirm = new DevComponents.DotNetBar.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblsay = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtformat = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtconnect = new System.Windows.Forms.TextBox();
            this.btndown = new DevComponents.DotNetBar.ButtonX();
            this.label5 = new System.Windows.Forms.Label();
            this.btnup = new DevComponents.DotNetBar.ButtonX();
            this.btndel = new DevComponents.DotNetBar.ButtonX();
            this.label3 = new System.Windows.Forms.Label();
            this.btnadd = new DevComponents.DotNetBar.ButtonX();
            this.btnfixtext = new DevComponents.DotNetBar.ButtonItem();
            this.btnincrease = new DevComponents.DotNetBar.ButtonItem();
            this.btndate = new DevComponents.DotNetBar.ButtonItem();
            this.listmember = new System.Windows.Forms.ListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtexample = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.treelist = new System.Windows.Forms.TreeView();
            this.pnlmsg = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.lblmsg = new System.Windows.Forms.Label();
            this.panelEx1.SuspendLayout();
            this.pnlmain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlmsg.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(572, 61);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(203)))), ((int)(((byte)(228)))));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 2;
            // 
            // labelX1
            // 
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX1.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Image = global::Cost.FaceForm.Properties.Resources.News;
            this.labelX1.Location = new System.Drawing.Point(0, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(572, 61);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "自定义祝英台编号";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(52, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 12);
            this.label1.TabIndex = 0;
            // 
            // pnlmain
            // 
            this.pnlmain.Controls.Add(this.btncancel);
            this.pnlmain.Controls.Add(this.btnConfirm);
            this.pnlmain.Controls.Add(this.panel1);
            this.pnlmain.Controls.Add(this.groupBox2);
            this.pnlmain.Controls.Add(this.groupBox1);
            this.pnlmain.Controls.Add(this.pnlmsg);
            this.pnlmain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlmain.Location = new System.Drawing.Point(0, 61);
            this.pnlmain.Name = "pnlmain";
            this.pnlmain.Size = new System.Drawing.Size(572, 457);
            this.pnlmain.TabIndex = 0;
            // 
            // btncancel
            // 
            this.btncancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btncancel.Location = new System.Drawing.Point(400, 437);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(75, 11);
            this.btncancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btncancel.TabIndex = 15;
            this.btncancel.Text = "取消";
            this.btncancel.Visible = false;
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConfirm.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnConfirm.Location = new System.Drawing.Point(308, 437);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 11);
            this.btnConfirm.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnConfirm.TabIndex = 14;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.Visible = false;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblsay);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtformat);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(169, 98);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(403, 333);
            this.panel1.TabIndex = 13;
            // 
            // lblsay
            // 
            this.lblsay.BackColor = System.Drawing.Color.White;
            this.lblsay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblsay.Location = new System.Drawing.Point(188, 63);
            this.lblsay.Multiline = true;
            this.lblsay.Name = "lblsay";
            this.lblsay.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.lblsay.Size = new System.Drawing.Size(157, 254);
            this.lblsay.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(185, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "说明";
            // 
            // txtformat
            // 
            this.txtformat.Location = new System.Drawing.Point(231, 10);
            this.txtformat.Name = "txtformat";
            this.txtformat.Size = new System.Drawing.Size(111, 21);
            this.txtformat.TabIndex = 8;
            this.txtformat.TextChanged += new System.EventHandler(this.txtformat_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(185, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "格式";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtconnect);
            this.panel2.Controls.Add(this.btndown);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.btnup);
            this.panel2.Controls.Add(this.btndel);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.btnadd);
            this.panel2.Controls.Add(this.listmember);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(179, 333);
            this.panel2.TabIndex = 3;
            // 
            // txtconnect
            // 
            this.txtconnect.Location = new System.Drawing.Point(70, 10);
            this.txtconnect.MaxLength = 5;
            this.txtconnect.Name = "txtconnect";
            this.txtconnect.Size = new System.Drawing.Size(38, 21);
            this.txtconnect.TabIndex = 1;
            this.txtconnect.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtconnect.TextChanged += new System.EventHandler(this.DisExample);
            // 
            // btndown
            // 
            this.btndown.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndown.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btndown.Location = new System.Drawing.Point(139, 93);
            this.btndown.Name = "btndown";
            this.btndown.Size = new System.Drawing.Size(33, 23);
            this.btndown.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btndown.TabIndex = 5;
            this.btndown.Text = "下";
            this.btndown.Click += new System.EventHandler(this.btndown_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "连接符";
            // 
            // btnup
            // 
            this.btnup.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnup.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnup.Location = new System.Drawing.Point(139, 63);
            this.btnup.Name = "btnup";
            this.btnup.Size = new System.Drawing.Size(33, 23);
            this.btnup.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnup.TabIndex = 4;
            this.btnup.Text = "上";
            this.btnup.Click += new System.EventHandler(this.btnup_Click);
            // 
            // btndel
            // 
            this.btndel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btndel.Location = new System.Drawing.Point(72, 294);
            this.btndel.Name = "btndel";
            this.btndel.Size = new System.Drawing.Size(61, 23);
            this.btndel.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btndel.TabIndex = 3;
            this.btndel.Text = "删除";
            this.btndel.Click += new System.EventHandler(this.btndel_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "成员";
            // 
            // btnadd
            // 
            this.btnadd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnadd.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnadd.Location = new System.Drawing.Point(12, 294);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(54, 23);
            this.btnadd.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnadd.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnfixtext,
            this.btnincrease,
            this.btndate});
            this.btnadd.TabIndex = 2;
            this.btnadd.Text = "添加";
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            // 
            // btnfixtext
            // 
            this.btnfixtext.Description = "fixtext";
            this.btnfixtext.GlobalItem = false;
            this.btnfixtext.ImagePaddingHorizontal = 8;
            this.btnfixtext.Name = "btnfixtext";
            this.btnfixtext.Text = "自定义文字";
            this.btnfixtext.Click += new System.EventHandler(this.item_Click);
            // 
            // btnincrease
            // 
            this.btnincrease.Description = "increase";
            this.btnincrease.ImagePaddingHorizontal = 8;
            this.btnincrease.Name = "btnincrease";
            this.btnincrease.Text = "自动编号";
            this.btnincrease.Click += new System.EventHandler(this.item_Click);
            // 
            // btndate
            // 
            this.btndate.Description = "date";
            this.btndate.ImagePaddingHorizontal = 8;
            this.btndate.Name = "btndate";
            this.btndate.Text = "日期";
            this.btndate.Click += new System.EventHandler(this.item_Click);
            // 
            // listmember
            // 
            this.listmember.FormattingEnabled = true;
            this.listmember.ItemHeight = 12;
            this.listmember.Location = new System.Drawing.Point(14, 62);
            this.listmember.Name = "listmember";
            this.listmember.Size = new System.Drawing.Size(119, 220);
            this.listmember.TabIndex = 0;
            this.listmember.SelectedIndexChanged += new System.EventHandler(this.listmember_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtexample);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(169, 46);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(403, 52);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "示例";
            // 
            // txtexample
            // 
            this.txtexample.Border.Class = "TextBoxBorder";
            this.txtexample.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtexample.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtexample.Location = new System.Drawing.Point(3, 17);
            this.txtexample.Multiline = true;
            this.txtexample.Name = "txtexample";
            this.txtexample.Size = new System.Drawing.Size(397, 32);
            this.txtexample.TabIndex = 0;
            this.txtexample.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.treelist);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 46);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(169, 411);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "编号类型";
            // 
            // treelist
            // 
            this.treelist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treelist.ItemHeight = 20;
            this.treelist.Location = new System.Drawing.Point(3, 17);
            this.treelist.Name = "treelist";
            this.treelist.Size = new System.Drawing.Size(163, 391);
            this.treelist.TabIndex = 1;
            this.treelist.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treelist_AfterSelect);
            this.treelist.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treelist_BeforeSelect);
            // 
            // pnlmsg
            // 
            this.pnlmsg.Controls.Add(this.label6);
            this.pnlmsg.Controls.Add(this.lblmsg);
            this.pnlmsg.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlmsg.Location = new System.Drawing.Point(0, 0);
            this.pnlmsg.Name = "pnlmsg";
            this.pnlmsg.Size = new System.Drawing.Size(572, 46);
            this.pnlmsg.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.label6.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.label6.Location = new System.Drawing.Point(12, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(548, 25);
            this.label6.TabIndex = 3;
            this.label6.Text = "编号选项";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblmsg
            // 
            this.lblmsg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblmsg.Location = new System.Drawing.Point(0, 26);
            this.lblmsg.Name = "lblmsg";
            this.lblmsg.Size = new System.Drawing.Size(572, 20);
            this.lblmsg.TabIndex = 0;
            this.lblmsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmNewCostNumber
            // 
            this.AcceptButton = this.btnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(572, 518);
            this.Controls.Add(this.pnlmain);
            this.Controls.Add(this.panelEx1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNewCostNumber";
            this.SaveValidate = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "FrmNewCostNumber";
            this.Load += new System.EventHandler(this.FrmNewCostNumber_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.pnlmain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.pnlmsg.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlmain;
        private System.Windows.Forms.Panel pnlmsg;
        private System.Windows.Forms.Label lblmsg;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TreeView treelist;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtexample;
        private System.Windows.Forms.TextBox txtconnect;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox lblsay;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtformat;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.ButtonX btndown;
        private DevComponents.DotNetBar.ButtonX btnup;
        private DevComponents.DotNetBar.ButtonX btndel;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonX btnadd;
        private DevComponents.DotNetBar.ButtonItem btnfixtext;
        private DevComponents.DotNetBar.ButtonItem btnincrease;
        private DevComponents.DotNetBar.ButtonItem btndate;
        private System.Windows.Forms.ListBox listmember;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.ButtonX btnConfirm;
        private DevComponents.DotNetBar.ButtonX btncancel;
    }
}
