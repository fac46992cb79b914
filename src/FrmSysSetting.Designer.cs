namespace Cost.FaceForm
{
    partial class FrmSysSetting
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
            this.itemPanel = new DevComponents.DotNetBar.ItemPanel();
            this.btnfile = new DevComponents.DotNetBar.ButtonItem();
            this.btnnumber = new DevComponents.DotNetBar.ButtonItem();
            this.btnprojectinfo = new DevComponents.DotNetBar.ButtonItem();
            this.btninitializeaccount = new DevComponents.DotNetBar.ButtonItem();
            this.btninitializecasch = new DevComponents.DotNetBar.ButtonItem();
            this.btninitializepaysingle = new DevComponents.DotNetBar.ButtonItem();
            this.btnworkergroup = new DevComponents.DotNetBar.ButtonItem();
            this.btnunit = new DevComponents.DotNetBar.ButtonItem();
            this.btnaccount = new DevComponents.DotNetBar.ButtonItem();
            this.btnsupplier = new DevComponents.DotNetBar.ButtonItem();
            this.btnmaterial = new DevComponents.DotNetBar.ButtonItem();
            this.btnmaterialtype = new DevComponents.DotNetBar.ButtonItem();
            this.btnstorage = new DevComponents.DotNetBar.ButtonItem();
            this.btncollectiontype = new DevComponents.DotNetBar.ButtonItem();
            this.btnotexpstype = new DevComponents.DotNetBar.ButtonItem();
            this.btnfixedassets = new DevComponents.DotNetBar.ButtonItem();
            this.btnmachine = new DevComponents.DotNetBar.ButtonItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // itemPanel
            // 
            this.itemPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itemPanel.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.itemPanel.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel.BackgroundStyle.BorderBottomWidth = 1;
            this.itemPanel.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.itemPanel.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel.BackgroundStyle.BorderLeftWidth = 1;
            this.itemPanel.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel.BackgroundStyle.BorderRightWidth = 1;
            this.itemPanel.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel.BackgroundStyle.BorderTopWidth = 1;
            this.itemPanel.BackgroundStyle.PaddingBottom = 1;
            this.itemPanel.BackgroundStyle.PaddingLeft = 1;
            this.itemPanel.BackgroundStyle.PaddingRight = 1;
            this.itemPanel.BackgroundStyle.PaddingTop = 1;
            this.itemPanel.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnfile,
            this.btnnumber,
            this.btnprojectinfo,
            this.btninitializeaccount,
            this.btninitializecasch,
            this.btninitializepaysingle,
            this.btnworkergroup,
            this.btnunit,
            this.btnaccount,
            this.btnsupplier,
            this.btnmaterial,
            this.btnmaterialtype,
            this.btnstorage,
            this.btncollectiontype,
            this.btnotexpstype,
            this.btnfixedassets,
            this.btnmachine});
            this.itemPanel.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanel.Location = new System.Drawing.Point(7, 10);
            this.itemPanel.Name = "itemPanel";
            this.itemPanel.Size = new System.Drawing.Size(221, 579);
            this.itemPanel.TabIndex = 2;
            this.itemPanel.Text = "itemPanel1";
            // 
            // btnfile
            // 
            this.btnfile.AutoCheckOnClick = true;
            this.btnfile.ClickRepeatInterval = 6;
            this.btnfile.ImagePaddingHorizontal = 8;
            this.btnfile.Name = "btnfile";
            this.btnfile.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnfile.PopupType = DevComponents.DotNetBar.ePopupType.ToolBar;
            this.btnfile.PulseSpeed = 127;
            this.btnfile.ShowSubItems = false;
            this.btnfile.Text = "文件";
            this.btnfile.Click += new System.EventHandler(this.buttonItem_Click);
            // 
            // btnnumber
            // 
            this.btnnumber.AutoCheckOnClick = true;
            this.btnnumber.ImagePaddingHorizontal = 8;
            this.btnnumber.Name = "btnnumber";
            this.btnnumber.Text = "编号";
            this.btnnumber.Click += new System.EventHandler(this.buttonItem_Click);
            // 
            // btnprojectinfo
            // 
            this.btnprojectinfo.AutoCheckOnClick = true;
            this.btnprojectinfo.BeginGroup = true;
            this.btnprojectinfo.Description = "initializfunction";
            this.btnprojectinfo.ImagePaddingHorizontal = 8;
            this.btnprojectinfo.Name = "btnprojectinfo";
            this.btnprojectinfo.Text = "工程信息";
            this.btnprojectinfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btninitializeaccount
            // 
            this.btninitializeaccount.AutoCheckOnClick = true;
            this.btninitializeaccount.Description = "initializfunction";
            this.btninitializeaccount.ImagePaddingHorizontal = 8;
            this.btninitializeaccount.Name = "btninitializeaccount";
            this.btninitializeaccount.Text = "初始账户存款帐";
            this.btninitializeaccount.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btninitializecasch
            // 
            this.btninitializecasch.AutoCheckOnClick = true;
            this.btninitializecasch.Description = "initializfunction";
            this.btninitializecasch.ImagePaddingHorizontal = 8;
            this.btninitializecasch.Name = "btninitializecasch";
            this.btninitializecasch.Text = "初始现金金额";
            this.btninitializecasch.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btninitializepaysingle
            // 
            this.btninitializepaysingle.AutoCheckOnClick = true;
            this.btninitializepaysingle.Description = "initializfunction";
            this.btninitializepaysingle.ImagePaddingHorizontal = 8;
            this.btninitializepaysingle.Name = "btninitializepaysingle";
            this.btninitializepaysingle.Text = "初始应付账款";
            this.btninitializepaysingle.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btnworkergroup
            // 
            this.btnworkergroup.AutoCheckOnClick = true;
            this.btnworkergroup.BeginGroup = true;
            this.btnworkergroup.Description = "basefunction";
            this.btnworkergroup.ImagePaddingHorizontal = 8;
            this.btnworkergroup.Name = "btnworkergroup";
            this.btnworkergroup.Text = "工人班组";
            this.btnworkergroup.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btnunit
            // 
            this.btnunit.AutoCheckOnClick = true;
            this.btnunit.Description = "basefunction";
            this.btnunit.ImagePaddingHorizontal = 8;
            this.btnunit.Name = "btnunit";
            this.btnunit.Text = "常用计量单位";
            this.btnunit.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btnaccount
            // 
            this.btnaccount.AutoCheckOnClick = true;
            this.btnaccount.Description = "basefunction";
            this.btnaccount.ImagePaddingHorizontal = 8;
            this.btnaccount.Name = "btnaccount";
            this.btnaccount.Text = "账户信息";
            this.btnaccount.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btnsupplier
            // 
            this.btnsupplier.AutoCheckOnClick = true;
            this.btnsupplier.Description = "basefunction";
            this.btnsupplier.ImagePaddingHorizontal = 8;
            this.btnsupplier.Name = "btnsupplier";
            this.btnsupplier.Text = "供应商信息";
            this.btnsupplier.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btnmaterial
            // 
            this.btnmaterial.AutoCheckOnClick = true;
            this.btnmaterial.Description = "basefunction";
            this.btnmaterial.ImagePaddingHorizontal = 8;
            this.btnmaterial.Name = "btnmaterial";
            this.btnmaterial.Text = "材料名称";
            this.btnmaterial.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btnmaterialtype
            // 
            this.btnmaterialtype.AutoCheckOnClick = true;
            this.btnmaterialtype.Description = "basefunction";
            this.btnmaterialtype.ImagePaddingHorizontal = 8;
            this.btnmaterialtype.Name = "btnmaterialtype";
            this.btnmaterialtype.Text = "材料类型";
            this.btnmaterialtype.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btnstorage
            // 
            this.btnstorage.AutoCheckOnClick = true;
            this.btnstorage.Description = "basefunction";
            this.btnstorage.ImagePaddingHorizontal = 8;
            this.btnstorage.Name = "btnstorage";
            this.btnstorage.Text = "仓库";
            this.btnstorage.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btncollectiontype
            // 
            this.btncollectiontype.AutoCheckOnClick = true;
            this.btncollectiontype.Description = "basefunction";
            this.btncollectiontype.ImagePaddingHorizontal = 8;
            this.btncollectiontype.Name = "btncollectiontype";
            this.btncollectiontype.Text = "收入类别";
            this.btncollectiontype.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btnotexpstype
            // 
            this.btnotexpstype.AutoCheckOnClick = true;
            this.btnotexpstype.Description = "basefunction";
            this.btnotexpstype.ImagePaddingHorizontal = 8;
            this.btnotexpstype.Name = "btnotexpstype";
            this.btnotexpstype.Text = "支出类别";
            this.btnotexpstype.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btnfixedassets
            // 
            this.btnfixedassets.AutoCheckOnClick = true;
            this.btnfixedassets.Description = "basefunction";
            this.btnfixedassets.ImagePaddingHorizontal = 8;
            this.btnfixedassets.Name = "btnfixedassets";
            this.btnfixedassets.Text = "固定资产信息";
            this.btnfixedassets.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btnmachine
            // 
            this.btnmachine.AutoCheckOnClick = true;
            this.btnmachine.Description = "basefunction";
            this.btnmachine.ImagePaddingHorizontal = 8;
            this.btnmachine.Name = "btnmachine";
            this.btnmachine.Text = "机械设备信息";
            this.btnmachine.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.AutoSize = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Location = new System.Drawing.Point(156, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(666, 577);
            this.panel1.TabIndex = 3;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(545, 593);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(644, 593);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 5;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // FrmSysSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 620);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.itemPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSysSetting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "祝英台选项";
            this.Load += new System.EventHandler(this.FrmSysSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevComponents.DotNetBar.ItemPanel itemPanel;
        private DevComponents.DotNetBar.ButtonItem btnfile;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private DevComponents.DotNetBar.ButtonItem btnnumber;
        private DevComponents.DotNetBar.ButtonItem btnprojectinfo;
        private DevComponents.DotNetBar.ButtonItem btninitializeaccount;
        private DevComponents.DotNetBar.ButtonItem btninitializecasch;
        private DevComponents.DotNetBar.ButtonItem btninitializepaysingle;
        private DevComponents.DotNetBar.ButtonItem btnworkergroup;
        private DevComponents.DotNetBar.ButtonItem btnunit;
        private DevComponents.DotNetBar.ButtonItem btnaccount;
        private DevComponents.DotNetBar.ButtonItem btnsupplier;
        private DevComponents.DotNetBar.ButtonItem btnmaterial;
        private DevComponents.DotNetBar.ButtonItem btnmaterialtype;
        private DevComponents.DotNetBar.ButtonItem btnstorage;
        private DevComponents.DotNetBar.ButtonItem btncollectiontype;
        private DevComponents.DotNetBar.ButtonItem btnotexpstype;
        private DevComponents.DotNetBar.ButtonItem btnfixedassets;
        private DevComponents.DotNetBar.ButtonItem btnmachine;
    }
}
