namespace Cost.FaceForm
{
    partial class FrmLogin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            this.pnllg = new System.Windows.Forms.Panel();
            this.btntry = new System.Windows.Forms.Button();
            this.lkdeluser = new System.Windows.Forms.LinkLabel();
            this.lkhowlg = new System.Windows.Forms.LinkLabel();
            this.lkbproxy = new System.Windows.Forms.LinkLabel();
            this.pnlmsg = new System.Windows.Forms.Panel();
            this.lblgmsg = new System.Windows.Forms.Label();
            this.linkmdfpwd = new System.Windows.Forms.LinkLabel();
            this.linkrmb = new System.Windows.Forms.LinkLabel();
            this.ckrmbpwd = new System.Windows.Forms.CheckBox();
            this.btngorg = new System.Windows.Forms.Button();
            this.btnLgoffnet = new System.Windows.Forms.Button();
            this.btnlgok = new System.Windows.Forms.Button();
            this.txtlgpwd = new System.Windows.Forms.TextBox();
            this.cbxlguser = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlrg = new System.Windows.Forms.Panel();
            this.lkhowrg = new System.Windows.Forms.LinkLabel();
            this.pnlrgmsg = new System.Windows.Forms.Panel();
            this.lbrgmsg = new System.Windows.Forms.Label();
            this.lbreturn = new System.Windows.Forms.LinkLabel();
            this.ckdirect = new System.Windows.Forms.CheckBox();
            this.btnrgok = new System.Windows.Forms.Button();
            this.txtrgname = new System.Windows.Forms.TextBox();
            this.txtpwd2 = new System.Windows.Forms.TextBox();
            this.txtpwd1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.linkweb = new System.Windows.Forms.LinkLabel();
            this.lkfree = new System.Windows.Forms.LinkLabel();
            this.pnllg.SuspendLayout();
            this.pnlmsg.SuspendLayout();
            this.pnlrg.SuspendLayout();
            this.pnlrgmsg.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnllg
            // 
            this.pnllg.BackColor = System.Drawing.Color.Transparent;
            this.pnllg.Controls.Add(this.btntry);
            this.pnllg.Controls.Add(this.lkdeluser);
            this.pnllg.Controls.Add(this.lkhowlg);
            this.pnllg.Controls.Add(this.lkbproxy);
            this.pnllg.Controls.Add(this.pnlmsg);
            this.pnllg.Controls.Add(this.linkmdfpwd);
            this.pnllg.Controls.Add(this.linkrmb);
            this.pnllg.Controls.Add(this.ckrmbpwd);
            this.pnllg.Controls.Add(this.btngorg);
            this.pnllg.Controls.Add(this.btnLgoffnet);
            this.pnllg.Controls.Add(this.btnlgok);
            this.pnllg.Controls.Add(this.txtlgpwd);
            this.pnllg.Controls.Add(this.cbxlguser);
            this.pnllg.Controls.Add(this.label2);
            this.pnllg.Controls.Add(this.label1);
            this.pnllg.Location = new System.Drawing.Point(0, 119);
            this.pnllg.Name = "pnllg";
            this.pnllg.Size = new System.Drawing.Size(567, 190);
            this.pnllg.TabIndex = 0;
            // 
            // btntry
            // 
            this.btntry.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.btntry.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btntry.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btntry.Location = new System.Drawing.Point(444, 3);
            this.btntry.Name = "btntry";
            this.btntry.Size = new System.Drawing.Size(70, 23);
            this.btntry.TabIndex = 12;
            this.btntry.Text = "试用一下";
            this.btntry.UseVisualStyleBackColor = true;
            this.btntry.MouseLeave += new System.EventHandler(this.btnrgok_MouseLeave);
            this.btntry.Click += new System.EventHandler(this.btntry_Click);
            this.btntry.MouseEnter += new System.EventHandler(this.btnrgok_MouseEnter);
            // 
            // lkdeluser
            // 
            this.lkdeluser.AutoSize = true;
            this.lkdeluser.LinkColor = System.Drawing.Color.MediumBlue;
            this.lkdeluser.Location = new System.Drawing.Point(235, 154);
            this.lkdeluser.Name = "lkdeluser";
            this.lkdeluser.Size = new System.Drawing.Size(77, 12);
            this.lkdeluser.TabIndex = 11;
            this.lkdeluser.TabStop = true;
            this.lkdeluser.Text = "删除我的信息";
            this.lkdeluser.Visible = false;
            this.lkdeluser.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkdeluser_LinkClicked);
            // 
            // lkhowlg
            // 
            this.lkhowlg.AutoSize = true;
            this.lkhowlg.LinkColor = System.Drawing.Color.MediumBlue;
            this.lkhowlg.Location = new System.Drawing.Point(452, 129);
            this.lkhowlg.Name = "lkhowlg";
            this.lkhowlg.Size = new System.Drawing.Size(53, 12);
            this.lkhowlg.TabIndex = 10;
            this.lkhowlg.TabStop = true;
            this.lkhowlg.Text = "如何登录";
            this.lkhowlg.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkhowlg_LinkClicked);
            // 
            // lkbproxy
            // 
            this.lkbproxy.AutoSize = true;
            this.lkbproxy.LinkColor = System.Drawing.Color.MediumBlue;
            this.lkbproxy.Location = new System.Drawing.Point(370, 154);
            this.lkbproxy.Name = "lkbproxy";
            this.lkbproxy.Size = new System.Drawing.Size(53, 12);
            this.lkbproxy.TabIndex = 9;
            this.lkbproxy.TabStop = true;
            this.lkbproxy.Text = "设置代理";
            this.lkbproxy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkbproxy_LinkClicked);
            // 
            // pnlmsg
            // 
            this.pnlmsg.Controls.Add(this.lblgmsg);
            this.pnlmsg.Location = new System.Drawing.Point(0, 29);
            this.pnlmsg.Name = "pnlmsg";
            this.pnlmsg.Size = new System.Drawing.Size(567, 19);
            this.pnlmsg.TabIndex = 8;
            // 
            // lblgmsg
            // 
            this.lblgmsg.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblgmsg.ForeColor = System.Drawing.Color.Red;
            this.lblgmsg.Location = new System.Drawing.Point(96, 0);
            this.lblgmsg.Name = "lblgmsg";
            this.lblgmsg.Size = new System.Drawing.Size(471, 19);
            this.lblgmsg.TabIndex = 0;
            this.lblgmsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // linkmdfpwd
            // 
            this.linkmdfpwd.AutoSize = true;
            this.linkmdfpwd.LinkColor = System.Drawing.Color.MediumBlue;
            this.linkmdfpwd.Location = new System.Drawing.Point(311, 129);
            this.linkmdfpwd.Name = "linkmdfpwd";
            this.linkmdfpwd.Size = new System.Drawing.Size(53, 12);
            this.linkmdfpwd.TabIndex = 7;
            this.linkmdfpwd.TabStop = true;
            this.linkmdfpwd.Text = "修改密码";
            this.linkmdfpwd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkmdfpwd_LinkClicked);
            // 
            // linkrmb
            // 
            this.linkrmb.AutoSize = true;
            this.linkrmb.LinkColor = System.Drawing.Color.MediumBlue;
            this.linkrmb.Location = new System.Drawing.Point(372, 129);
            this.linkrmb.Name = "linkrmb";
            this.linkrmb.Size = new System.Drawing.Size(53, 12);
            this.linkrmb.TabIndex = 5;
            this.linkrmb.TabStop = true;
            this.linkrmb.Text = "忘记密码";
            this.linkrmb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkrmb_LinkClicked);
            // 
            // ckrmbpwd
            // 
            this.ckrmbpwd.AutoSize = true;
            this.ckrmbpwd.Location = new System.Drawing.Point(237, 128);
            this.ckrmbpwd.Name = "ckrmbpwd";
            this.ckrmbpwd.Size = new System.Drawing.Size(73, 16);
            this.ckrmbpwd.TabIndex = 3;
            this.ckrmbpwd.Text = "记住密码";
            this.ckrmbpwd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ckrmbpwd.UseVisualStyleBackColor = true;
            // 
            // btngorg
            // 
            this.btngorg.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.btngorg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btngorg.Location = new System.Drawing.Point(444, 148);
            this.btngorg.Name = "btngorg";
            this.btngorg.Size = new System.Drawing.Size(75, 25);
            this.btngorg.TabIndex = 5;
            this.btngorg.Text = "免费注册";
            this.btngorg.UseVisualStyleBackColor = true;
            this.btngorg.MouseLeave += new System.EventHandler(this.btnrgok_MouseLeave);
            this.btngorg.Click += new System.EventHandler(this.btngorg_Click);
            this.btngorg.MouseEnter += new System.EventHandler(this.btnrgok_MouseEnter);
            // 
            // btnLgoffnet
            // 
            this.btnLgoffnet.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.btnLgoffnet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLgoffnet.Location = new System.Drawing.Point(444, 91);
            this.btnLgoffnet.Name = "btnLgoffnet";
            this.btnLgoffnet.Size = new System.Drawing.Size(75, 25);
            this.btnLgoffnet.TabIndex = 4;
            this.btnLgoffnet.Text = "离线登录";
            this.btnLgoffnet.UseVisualStyleBackColor = true;
            this.btnLgoffnet.Visible = false;
            this.btnLgoffnet.MouseLeave += new System.EventHandler(this.btnrgok_MouseLeave);
            this.btnLgoffnet.Click += new System.EventHandler(this.btnLgoffnet_Click);
            this.btnLgoffnet.MouseEnter += new System.EventHandler(this.btnrgok_MouseEnter);
            // 
            // btnlgok
            // 
            this.btnlgok.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.btnlgok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnlgok.Location = new System.Drawing.Point(444, 57);
            this.btnlgok.Name = "btnlgok";
            this.btnlgok.Size = new System.Drawing.Size(75, 25);
            this.btnlgok.TabIndex = 4;
            this.btnlgok.Text = "登录";
            this.btnlgok.UseVisualStyleBackColor = true;
            this.btnlgok.MouseLeave += new System.EventHandler(this.btnrgok_MouseLeave);
            this.btnlgok.Click += new System.EventHandler(this.btnlgok_Click);
            this.btnlgok.MouseEnter += new System.EventHandler(this.btnrgok_MouseEnter);
            // 
            // txtlgpwd
            // 
            this.txtlgpwd.Location = new System.Drawing.Point(237, 94);
            this.txtlgpwd.Name = "txtlgpwd";
            this.txtlgpwd.PasswordChar = '*';
            this.txtlgpwd.Size = new System.Drawing.Size(186, 21);
            this.txtlgpwd.TabIndex = 2;
            this.txtlgpwd.EnabledChanged += new System.EventHandler(this.txtlgpwd_EnabledChanged);
            // 
            // cbxlguser
            // 
            this.cbxlguser.FormattingEnabled = true;
            this.cbxlguser.Location = new System.Drawing.Point(237, 60);
            this.cbxlguser.Name = "cbxlguser";
            this.cbxlguser.Size = new System.Drawing.Size(186, 20);
            this.cbxlguser.TabIndex = 1;
            this.cbxlguser.SelectedIndexChanged += new System.EventHandler(this.cbxlguser_SelectedIndexChanged);
            this.cbxlguser.TextChanged += new System.EventHandler(this.cbxlguser_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(159, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "密     码:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(159, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "E-Mail地址:";
            // 
            // pnlrg
            // 
            this.pnlrg.BackColor = System.Drawing.Color.Transparent;
            this.pnlrg.Controls.Add(this.lkhowrg);
            this.pnlrg.Controls.Add(this.pnlrgmsg);
            this.pnlrg.Controls.Add(this.lbreturn);
            this.pnlrg.Controls.Add(this.ckdirect);
            this.pnlrg.Controls.Add(this.btnrgok);
            this.pnlrg.Controls.Add(this.txtrgname);
            this.pnlrg.Controls.Add(this.txtpwd2);
            this.pnlrg.Controls.Add(this.txtpwd1);
            this.pnlrg.Controls.Add(this.label4);
            this.pnlrg.Controls.Add(this.label5);
            this.pnlrg.Controls.Add(this.label6);
            this.pnlrg.Location = new System.Drawing.Point(0, 119);
            this.pnlrg.Name = "pnlrg";
            this.pnlrg.Size = new System.Drawing.Size(567, 190);
            this.pnlrg.TabIndex = 0;
            this.pnlrg.Visible = false;
            // 
            // lkhowrg
            // 
            this.lkhowrg.AutoSize = true;
            this.lkhowrg.Location = new System.Drawing.Point(437, 156);
            this.lkhowrg.Name = "lkhowrg";
            this.lkhowrg.Size = new System.Drawing.Size(89, 12);
            this.lkhowrg.TabIndex = 9;
            this.lkhowrg.TabStop = true;
            this.lkhowrg.Text = "如何注册新用户";
            this.lkhowrg.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkhowrg_LinkClicked);
            // 
            // pnlrgmsg
            // 
            this.pnlrgmsg.Controls.Add(this.lbrgmsg);
            this.pnlrgmsg.Location = new System.Drawing.Point(0, 29);
            this.pnlrgmsg.Name = "pnlrgmsg";
            this.pnlrgmsg.Size = new System.Drawing.Size(567, 19);
            this.pnlrgmsg.TabIndex = 8;
            // 
            // lbrgmsg
            // 
            this.lbrgmsg.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbrgmsg.ForeColor = System.Drawing.Color.Red;
            this.lbrgmsg.Location = new System.Drawing.Point(96, 0);
            this.lbrgmsg.Name = "lbrgmsg";
            this.lbrgmsg.Size = new System.Drawing.Size(471, 19);
            this.lbrgmsg.TabIndex = 0;
            this.lbrgmsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbreturn
            // 
            this.lbreturn.AutoSize = true;
            this.lbreturn.Font = new System.Drawing.Font("SimSun", 9F);
            this.lbreturn.LinkColor = System.Drawing.Color.MediumBlue;
            this.lbreturn.Location = new System.Drawing.Point(370, 156);
            this.lbreturn.Name = "lbreturn";
            this.lbreturn.Size = new System.Drawing.Size(53, 12);
            this.lbreturn.TabIndex = 6;
            this.lbreturn.TabStop = true;
            this.lbreturn.Tag = "";
            this.lbreturn.Text = "返回登录";
            this.lbreturn.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbreturn_LinkClicked);
            // 
            // ckdirect
            // 
            this.ckdirect.AutoSize = true;
            this.ckdirect.Checked = true;
            this.ckdirect.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckdirect.Location = new System.Drawing.Point(237, 155);
            this.ckdirect.Name = "ckdirect";
            this.ckdirect.Size = new System.Drawing.Size(121, 16);
            this.ckdirect.TabIndex = 4;
            this.ckdirect.Text = "注册成功直接登录";
            this.ckdirect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ckdirect.UseVisualStyleBackColor = true;
            // 
            // btnrgok
            // 
            this.btnrgok.BackColor = System.Drawing.Color.Transparent;
            this.btnrgok.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.btnrgok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnrgok.Location = new System.Drawing.Point(439, 126);
            this.btnrgok.Name = "btnrgok";
            this.btnrgok.Size = new System.Drawing.Size(75, 25);
            this.btnrgok.TabIndex = 5;
            this.btnrgok.Text = "注册";
            this.btnrgok.UseVisualStyleBackColor = false;
            this.btnrgok.MouseLeave += new System.EventHandler(this.btnrgok_MouseLeave);
            this.btnrgok.Click += new System.EventHandler(this.btnrgok_Click);
            this.btnrgok.MouseEnter += new System.EventHandler(this.btnrgok_MouseEnter);
            // 
            // txtrgname
            // 
            this.txtrgname.Location = new System.Drawing.Point(237, 61);
            this.txtrgname.Name = "txtrgname";
            this.txtrgname.Size = new System.Drawing.Size(186, 21);
            this.txtrgname.TabIndex = 1;
            this.txtrgname.Leave += new System.EventHandler(this.txtrgname_Leave);
            // 
            // txtpwd2
            // 
            this.txtpwd2.Location = new System.Drawing.Point(237, 128);
            this.txtpwd2.Name = "txtpwd2";
            this.txtpwd2.PasswordChar = '*';
            this.txtpwd2.Size = new System.Drawing.Size(186, 21);
            this.txtpwd2.TabIndex = 3;
            // 
            // txtpwd1
            // 
            this.txtpwd1.Location = new System.Drawing.Point(237, 94);
            this.txtpwd1.Name = "txtpwd1";
            this.txtpwd1.PasswordChar = '*';
            this.txtpwd1.Size = new System.Drawing.Size(186, 21);
            this.txtpwd1.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(170, 131);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "确认密码:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(170, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "密    码:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(159, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "E-Mail地址:";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.linkweb);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 315);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(569, 46);
            this.panel2.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(432, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 17);
            this.label3.TabIndex = 8;
            this.label3.Text = "Copyright ©  示例软件";
            // 
            // linkweb
            // 
            this.linkweb.AutoSize = true;
            this.linkweb.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkweb.LinkColor = System.Drawing.Color.MediumBlue;
            this.linkweb.Location = new System.Drawing.Point(423, 3);
            this.linkweb.Name = "linkweb";
            this.linkweb.Size = new System.Drawing.Size(134, 17);
            this.linkweb.TabIndex = 10;
            this.linkweb.TabStop = true;
            this.linkweb.Text = "http://www.renrizo.example";
            this.linkweb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkweb_LinkClicked);
            // 
            // lkfree
            // 
            this.lkfree.AutoSize = true;
            this.lkfree.BackColor = System.Drawing.Color.Transparent;
            this.lkfree.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lkfree.ForeColor = System.Drawing.Color.Black;
            this.lkfree.LinkColor = System.Drawing.Color.WhiteSmoke;
            this.lkfree.Location = new System.Drawing.Point(436, 57);
            this.lkfree.Name = "lkfree";
            this.lkfree.Size = new System.Drawing.Size(56, 17);
            this.lkfree.TabIndex = 2;
            this.lkfree.TabStop = true;
            this.lkfree.Text = "免费政策";
            this.lkfree.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkfree_LinkClicked);
            // 
            // FrmLogin
            // 
            this.AcceptButton = this.btnlgok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(569, 361);
            this.Controls.Add(this.lkfree);
            this.Controls.Add(this.pnlrg);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnllg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "筑英台 标准版";
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            this.Shown += new System.EventHandler(this.FrmLogin_Shown);
            this.pnllg.ResumeLayout(false);
            this.pnllg.PerformLayout();
            this.pnlmsg.ResumeLayout(false);
            this.pnlrg.ResumeLayout(false);
            this.pnlrg.PerformLayout();
            this.pnlrgmsg.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnllg;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btngorg;
        private System.Windows.Forms.Button btnlgok;
        private System.Windows.Forms.TextBox txtlgpwd;
        private System.Windows.Forms.ComboBox cbxlguser;
        private System.Windows.Forms.LinkLabel linkrmb;
        private System.Windows.Forms.CheckBox ckrmbpwd;
        private System.Windows.Forms.LinkLabel linkmdfpwd;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel linkweb;
        private System.Windows.Forms.Panel pnlmsg;
        private System.Windows.Forms.Label lblgmsg;
        private System.Windows.Forms.Panel pnlrg;
        private System.Windows.Forms.Panel pnlrgmsg;
        private System.Windows.Forms.Label lbrgmsg;
        private System.Windows.Forms.CheckBox ckdirect;
        private System.Windows.Forms.Button btnrgok;
        private System.Windows.Forms.TextBox txtpwd1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtrgname;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtpwd2;
        private System.Windows.Forms.LinkLabel lbreturn;
        private System.Windows.Forms.LinkLabel lkbproxy;
        private System.Windows.Forms.LinkLabel lkhowrg;
        private System.Windows.Forms.LinkLabel lkhowlg;
        private System.Windows.Forms.LinkLabel lkfree;
        private System.Windows.Forms.LinkLabel lkdeluser;
        private System.Windows.Forms.Button btnLgoffnet;
        private System.Windows.Forms.Button btntry;
    }
}
