namespace Cost.FaceForm
{
    partial class FrmCostNumber
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCostNumber));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.treelist = new System.Windows.Forms.TreeView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtexample = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblsay = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtformat = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btndown = new DevComponents.DotNetBar.ButtonX();
            this.btnup = new DevComponents.DotNetBar.ButtonX();
            this.btndel = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.btnadd = new DevComponents.DotNetBar.ButtonX();
            this.btnfixtext = new DevComponents.DotNetBar.ButtonItem();
            this.btnincrease = new DevComponents.DotNetBar.ButtonItem();
            this.btndate = new DevComponents.DotNetBar.ButtonItem();
            this.listmember = new System.Windows.Forms.ListBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtconnect = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnsave = new DevComponents.DotNetBar.ButtonX();
            this.btncancel = new DevComponents.DotNetBar.ButtonX();
            this.pnlmsg = new System.Windows.Forms.Panel();
            this.lblmsg = new System.Windows.Forms.Label();
            this.btnConfirm = new DevComponents.DotNetBar.ButtonX();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlmsg.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.treelist);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(169, 417);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "编号类型";
            // 
            // treelist
            // 
            this.treelist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treelist.ItemHeight = 20;
            this.treelist.Location = new System.Drawing.Point(3, 17);
            this.treelist.Name = "treelist";
            this.treelist.Size = new System.Drawing.Size(163, 397);
            this.treelist.TabIndex = 1;
            this.treelist.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treelist_AfterSelect);
            this.treelist.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treelist_BeforeSelect);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtexample);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(172, 20);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(354, 52);
            this.groupBox2.TabIndex = 3;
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
            this.txtexample.Size = new System.Drawing.Size(348, 32);
            this.txtexample.TabIndex = 0;
            this.txtexample.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblsay);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtformat);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(172, 107);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(354, 284);
            this.panel1.TabIndex = 4;
            // 
            // lblsay
            // 
            this.lblsay.BackColor = System.Drawing.SystemColors.Control;
            this.lblsay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblsay.Location = new System.Drawing.Point(185, 82);
            this.lblsay.Multiline = true;
            this.lblsay.Name = "lblsay";
            this.lblsay.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.lblsay.Size = new System.Drawing.Size(157, 188);
            this.lblsay.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(185, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "说明";
            // 
            // txtformat
            // 
            this.txtformat.Location = new System.Drawing.Point(231, 26);
            this.txtformat.Name = "txtformat";
            this.txtformat.Size = new System.Drawing.Size(111, 21);
            this.txtformat.TabIndex = 8;
            this.txtformat.TextChanged += new System.EventHandler(this.txtformat_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(185, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "格式";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btndown);
            this.panel2.Controls.Add(this.btnup);
            this.panel2.Controls.Add(this.btndel);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.btnadd);
            this.panel2.Controls.Add(this.listmember);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(179, 284);
            this.panel2.TabIndex = 3;
            // 
            // btndown
            // 
            this.btndown.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndown.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndown.Location = new System.Drawing.Point(133, 60);
            this.btndown.Name = "btndown";
            this.btndown.Size = new System.Drawing.Size(33, 23);
            this.btndown.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btndown.TabIndex = 5;
            this.btndown.Text = "下";
            this.btndown.Click += new System.EventHandler(this.btndown_Click);
            // 
            // btnup
            // 
            this.btnup.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnup.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnup.Location = new System.Drawing.Point(133, 30);
            this.btnup.Name = "btnup";
            this.btnup.Size = new System.Drawing.Size(33, 23);
            this.btnup.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnup.TabIndex = 4;
            this.btnup.Text = "上";
            this.btnup.Click += new System.EventHandler(this.btnup_Click);
            // 
            // btndel
            // 
            this.btndel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndel.Location = new System.Drawing.Point(66, 247);
            this.btndel.Name = "btndel";
            this.btndel.Size = new System.Drawing.Size(61, 23);
            this.btndel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btndel.TabIndex = 3;
            this.btndel.Text = "删除";
            this.btndel.Click += new System.EventHandler(this.btndel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "成员";
            // 
            // btnadd
            // 
            this.btnadd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnadd.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnadd.Location = new System.Drawing.Point(6, 247);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(54, 23);
            this.btnadd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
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
            this.listmember.Location = new System.Drawing.Point(8, 29);
            this.listmember.Name = "listmember";
            this.listmember.Size = new System.Drawing.Size(119, 208);
            this.listmember.TabIndex = 0;
            this.listmember.SelectedIndexChanged += new System.EventHandler(this.listmember_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtconnect);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(172, 72);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(354, 35);
            this.panel3.TabIndex = 5;
            // 
            // txtconnect
            // 
            this.txtconnect.Location = new System.Drawing.Point(151, 8);
            this.txtconnect.MaxLength = 5;
            this.txtconnect.Name = "txtconnect";
            this.txtconnect.Size = new System.Drawing.Size(38, 21);
            this.txtconnect.TabIndex = 1;
            this.txtconnect.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtconnect.TextChanged += new System.EventHandler(this.DisExample);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(86, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "连接符";
            // 
            // btnsave
            // 
            this.btnsave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnsave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnsave.Enabled = false;
            this.btnsave.Location = new System.Drawing.Point(405, 404);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(75, 23);
            this.btnsave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnsave.TabIndex = 6;
            this.btnsave.Text = "应用";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btncancel
            // 
            this.btncancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btncancel.Location = new System.Drawing.Point(323, 404);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(75, 23);
            this.btncancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btncancel.TabIndex = 7;
            this.btncancel.Text = "取消";
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // pnlmsg
            // 
            this.pnlmsg.Controls.Add(this.lblmsg);
            this.pnlmsg.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlmsg.Location = new System.Drawing.Point(0, 0);
            this.pnlmsg.Name = "pnlmsg";
            this.pnlmsg.Size = new System.Drawing.Size(526, 20);
            this.pnlmsg.TabIndex = 8;
            // 
            // lblmsg
            // 
            this.lblmsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblmsg.Location = new System.Drawing.Point(0, 0);
            this.lblmsg.Name = "lblmsg";
            this.lblmsg.Size = new System.Drawing.Size(526, 20);
            this.lblmsg.TabIndex = 0;
            this.lblmsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnConfirm
            // 
            this.btnConfirm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConfirm.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConfirm.Location = new System.Drawing.Point(229, 404);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnConfirm.TabIndex = 9;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(169, 20);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 417);
            this.splitter1.TabIndex = 10;
            this.splitter1.TabStop = false;
            // 
            // FrmCostNumber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 437);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btncancel);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pnlmsg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCostNumber";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "编号设置";
            this.Load += new System.EventHandler(this.FrmCostNumber_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlmsg.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtexample;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox listmember;
        private DevComponents.DotNetBar.ButtonX btnadd;
        private DevComponents.DotNetBar.ButtonItem btnfixtext;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.ButtonX btndel;
        private DevComponents.DotNetBar.ButtonX btnup;
        private DevComponents.DotNetBar.ButtonX btndown;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtformat;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtconnect;
        private DevComponents.DotNetBar.ButtonX btnsave;
        private DevComponents.DotNetBar.ButtonX btncancel;
        private DevComponents.DotNetBar.ButtonItem btnincrease;
        private DevComponents.DotNetBar.ButtonItem btndate;
        private System.Windows.Forms.Panel pnlmsg;
        private System.Windows.Forms.TextBox lblsay;
        private System.Windows.Forms.Label lblmsg;
        private System.Windows.Forms.TreeView treelist;
        private DevComponents.DotNetBar.ButtonX btnConfirm;
        private System.Windows.Forms.Splitter splitter1;
    }
}
