namespace Cost.FaceForm
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using Cost.BLL;
    using Cost.Utility;
    using Cost.Model;
    using Cost.Model.Fctn;


    public class FrmMain : Form
    {


        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;   
   
        private AutoBakBLL abb = null;   //自动备份
        private TabControlDo tabdo = null; //tabcontrol 辅助类

        private CheckDb ckdb = null;  //检查数据库更新
        private HtmlFaceDo hfd = new HtmlFaceDo();   //hma文件头文件类

        private bool haspj = false;    //是否有工程
        private bool loadmenu = false; //分栏菜单是否已创建
        private bool isupd = false;  //是否需要启动更新程序;

        public FrmMain()
        {
            InitializeComponent();

            setStarPage();

            thisInit();
            UtilityMainFrm.PjName = tsslpjname; //放在泪的静态变量上

            //用户名
            if (!UtilityLogin.IsLogin)
                SetMsg(tssllgmeg, true, "您使用的是“非注册”登录,当前您只能新建工程,不能打开已有的工程!");

            //按钮可见性
            SetBtnEnable();
        }
        public FrmMain(string filename)
        {
            InitializeComponent();

            setStarPage();
            thisInit();
            UtilityMainFrm.PjName = tsslpjname;

            //打开工程文件 
            OpenProject(filename); //打开工程

              
        }

        private void thisInit()
        {
            tabdo = new TabControlDo();
            abb = new AutoBakBLL();
            ckdb = new CheckDb();

        }

        private void PjInit()
        {
            string file = UtilityStore.getDbpath();
 
            if (System.IO.File.Exists(file))
            {
         
                ProjectInfoBLL pib = new ProjectInfoBLL();
                ProjectInfo info = pib.getPjInfo();
                tsslpjname.Text = info.pjif_name;
                haspj = true;    //不是 判断是否为第一次打开,而是判断是否被删除过
            }
            else
            {
                haspj = false;
                SetMsg(lblmsgpj, false, "当前系统没有工程,请打开工程或新建工程!");
            }
       
        }
        private void setStarPage()
        {
            tssluser.Text = UtilityLogin.LoginName;

            //检查是否有网络连接
            if (UtilityLogin.TestNetConn())
            {   //有  
                webindex.Navigate(new Uri("http://www.vendor-portal.example"));
            }
            else
            {
                ///不可 链接互联网
                string  apppath = UtilityStore.getApplicationPath();
                webindex.Navigate(Path.Combine(apppath,@"splash\index.htm"));
            }
         
        }

        //分栏菜单 点击带动 tabcontrol 动作
        private void btnaction_click(object sender, EventArgs e)
        {

            if (!haspj) return;//确保没有工程时,菜单不响应

            ButtonItem item = (ButtonItem)sender;

            string parentname = item.Parent.Name;
            string itemname = item.Name;
            string text = item.Parent.Text;
            string id = sender.ToString();

            tabdo.CreateTab("", Mainctl, tabitemmenustrip, itemname, id, parentname,text);
        }

       

        /// <summary>
        /// 动态创建菜单
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {


            if(haspj && !loadmenu)
             {
                    //创建菜单
                    CreateMenu cm = new CreateMenu();
                    cm.BuildMenu(LeftMenu, TopMenuBar, new EventHandler(btnaction_click),new EventHandler (LeftMenu_ExpandedClick));

                    loadmenu = true;   //分栏菜单已建
             }
        }

        
        //注册相关按钮是否可用
        private void LgEnableBtn(bool flag)
        {
            btnback.Enabled = flag;
            btnclosePj.Enabled = flag;
            btnbkup.Enabled = flag;
          
            btnnumber.Enabled = flag;
           
            btnAtbackup.Enabled = flag;
            btnOpenPj.Enabled = flag;
            btnNewPj.Enabled = flag;
          
         
            
        }

        /// <summary>
        /// 显示登录窗口,返回是否登录
        /// </summary>
        /// <returns></returns>
        private bool ShowLoginFrm()
        {
            FrmLogin frmlogin = new FrmLogin(false);
            if (frmlogin.ShowDialog() == DialogResult.OK)
            {
               
                tssluser.Text = UtilityLogin.LoginName;
                SetMsg(tssllgmeg, true, "");
                return true;
            }
            else
            {
                 tssluser.Text = "无用户登录";
               
                return false;
            }
        }
     
        private void btnnumber_Click(object sender, EventArgs e)
        {
            if (!haspj) return;
            FrmCostNumber frmcn = new FrmCostNumber();
            frmcn.ShowDialog();
        }

        private void btnform_Click(object sender, EventArgs e)
        {
            if (!haspj) return;
            FrmFormSetting frmfs = new FrmFormSetting();
            frmfs.ShowDialog();
        }
        /// <summary>
        /// 项目还原
        /// </summary>
        private void btnback_Click(object sender, EventArgs e)
        {
         
            FrmProjecRevert revert = new FrmProjecRevert(abb);
            revert.ShowDialog();
        }
        /// <summary>
        /// 备份工程到指定目录
        /// </summary>
        private void btnbackup_Click(object sender, EventArgs e)
        {
            if (!haspj)
                return;

            try
            {
              
                ShellFolderBrowser csbf = new ShellFolderBrowser();
                csbf.BrowseFlags = BrowseFlags.BIF_RETURNONLYFSDIRS | BrowseFlags.BIF_VALIDATE | BrowseFlags.BIF_NEWDIALOGSTYLE;
                if (csbf.ShowDialog()) //新建文件
                {
                    UtilityFileOpt.BackUp(csbf.FolderPath);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
       /// <summary>
        /// 自动备份
       /// </summary>
        private void btnautobackup_Click(object sender, EventArgs e)
        {
            FrmAutoBackUp frmab = new FrmAutoBackUp(btnautobackup);       
          
            frmab.Show();
          
                SetMsg(lblmsgpj, true, "");

        }
        /// <summary>
        /// 备份工程
        /// </summary>
        private void PjBackUp()
        {
        
            if (!haspj)  //当前没有工程
                return ;

            abb.BackUp();
            AutoMatismBackUp autopara = abb.getAmBu();
            bool isunlock = autopara.unlock;
            btnautobackup.Checked = isunlock;

            if (isunlock && !Directory.Exists(autopara.targetpath))
            {
                //文件夹不存在，提示并更新
                SetMsg(lblmsgpj, false, "自动备份 "+autopara.targetpath+"路径文件不存在!");
            }  


        }

     /// <summary>
     /// 设置信息是否提示
     /// </summary>
     /// <param name="tssl"></param>
     /// <param name="flag"></param>
     /// <param name="msg"></param>
        private void SetMsg(ToolStripStatusLabel tssl, bool flag,string msg)
        {
            if (flag)
            {
                tssl.Text = msg;
                tssl.ForeColor = Color.Black;
            }
            else
            {
                tssl.Text = msg;
                tssl.ForeColor = Color.Red;
            }
        }
        /// <summary>
        /// 新建工程
        /// </summary>
        private void btnnew_Click(object sender, EventArgs e)
        {
            FrmProjectInfo frmproject = new FrmProjectInfo();

            if (frmproject.ShowDialog() == DialogResult.OK)
            {

                //判断菜单是否已经创建  我们会多次创建工程 
                haspj = true;    //不是 判断是否为第一次打开,而是判断是否被删除过
               
                if (!loadmenu)
                    FrmMain_Load(null, null);//显示菜单页面   出现 显示  问题

                SetMsg(lblmsgpj, true, "");
                SetBtnEnable();
                tabdo.RemoveAllTab(Mainctl); //转到刷新TAB页面
                SetLeftBarinitialize();       //初始化分栏 

                SetMsg(lblmsgpj, true, "创建工程成功!");

                //备份刚才建立的 修改过的工程
                PjBackUp();
            }
            else
            {
                if (!haspj)
                    SetMsg(lblmsgpj, false, "当前系统没有工程,请打开工程或新建工程!");

            }

    
        }

        /// <summary>
        /// 打开工程
        /// </summary>
        private void btnopen_Click(object sender, EventArgs e)
        {
            if (!UtilityLogin.IsLogin) //如果没有登录 提示登录
            {
                if (!ShowLoginFrm()) return; //   没有登录并且 选择了没有登录登录窗口退出
            }

            OpenFileDialog open = new OpenFileDialog();
            string pjsuffix = UtilityStore.getPjsfix();
            
            open.Filter = "allfile(" + pjsuffix + ")|*" + pjsuffix;

            string inidirpath = Path.Combine(UtilityStore.getApplicationPath(), @"projects");
            string savefilepath = UtilityStore.getDbpath()=="" ? "":Path.GetDirectoryName(UtilityStore.getDbpath());

            if(savefilepath=="")
                inidirpath = Path.Combine(UtilityStore.getApplicationPath(), @"projects");
            else if(Directory.Exists( savefilepath))
                inidirpath = savefilepath;

           
            open.InitialDirectory =inidirpath;


            if (open.ShowDialog() == DialogResult.OK)
            {
                OpenProject(open.FileName);
            }
            else {
                if (!haspj)
                    SetMsg(lblmsgpj, false, "当前系统没有工程,请打开工程或新建工程!");
            }
        }
        private void OpenProject(string filename)
        {
            if (!UtilityLogin.IsLogin) //如果没有登录 提示登录
            {
                if (!ShowLoginFrm()) return; //   没有登录并且 选择了没有登录登录窗口退出
            }


            ProjectInfoBLL pib = new ProjectInfoBLL();
            string olddbpath = UtilityStore.getDbpath();

            //与文件签订合同  把数据库路劲命名 放在程序集Store 类中
            pib.UpdateDbPath(filename);
            //确保模板是更新的
            ckdb.CheckTemplate();
   
            //打开工程
            ProjectInfo info = pib.OpenProjecet(filename);

            ///检查用户名
            if (info.pjif_username != UtilityLogin.LoginName)
            {
                MessageBox.Show("当前用户名不能打开该工程文件\r\n" +
                                "为了确保文件安全，请使用正确的用户名", "提示",
                                     MessageBoxButtons.OK, MessageBoxIcon.Warning);
                pib.UpdateDbPath(olddbpath); //拒绝打开,仍用原来的工程

            }
            else
            {
                tsslpjname.Text = info.pjif_name;
                SetMsg(lblmsgpj, true, "");

                //判断菜单是否已经创建  我们会多次创建工程 
                haspj = true;    //不是 判断是否为第一次打开,而是判断是否被删除过

                if (!loadmenu)
                    FrmMain_Load(null, null);//显示菜单页面   出现 显示  问题

                SetBtnEnable();
                tabdo.RemoveAllTab(Mainctl); //转到刷新TAB页面
                SetLeftBarinitialize();       //初始化分栏 

                SetMsg(lblmsgpj, true, "工程打开成功!");
                //备份
                PjBackUp();


                //初始化显示建筑工程
                LeftMenu_ExpandedClick(LeftMenu.Panels[0], null);
            }
        }
     

        /// <summary>
        /// 检查更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btncheckupdate_Click(object sender, EventArgs e)
        {
            //先登出
            btnlgoff_Click(sender, e);


            Process proc = new Process();
            string updatepath = UtilityUpdate.getUpdatepath();
            proc.StartInfo.FileName =updatepath;
            proc.Start();
            proc.WaitForExit();
            int upd_flag = proc.ExitCode;

            //如果需要更新启动更新程序并退出
            if (upd_flag == 1)
            {
                proc.StartInfo.Arguments = @"/u /r=""" + UtilityStore.getApplicationExe + @"""";
                UtilityLogin.LoginOff();  //注销用户  用户授权文件问txt格式的

                proc.Start();

                proc.WaitForExit();
                MessageBox.Show("需要重新启动程序", "提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                
   
                isupd = true;// 启动升级程序
                Close();

            }
            else if (upd_flag == 0)
            {
                MessageBox.Show("已经是最新版本", "提示",
                       MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }
        //对分栏菜单 初始化
        private void SetLeftBarinitialize()
        {
            //默认显示分栏菜单 第一

            if(LeftMenu.Panels.Count>0)
            LeftMenu.Panels[0].Expanded = true;
        }
        
        //设置控件开关 有工程m有些操作不让执行
        private void SetBtnEnable()
        {
            btnback.Enabled = !haspj;
            btnclosePj.Enabled = haspj;
            btnbkup.Enabled = haspj;
            
            btnnumber.Enabled = haspj;
           
            btnAtbackup.Enabled = haspj;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnclosePj_Click(object sender, EventArgs e)
        {
            //手动删除菜单 以免关闭 在重新打开时 出现界面覆盖错乱
            CreateMenu cm = new CreateMenu();
            cm.Dispose(LeftMenu, TopMenuBar);
            ////关闭工程
            tabdo.RemoveAllTab(Mainctl); //关闭所有工程
            haspj = false;   //一关闭 标识  更新当前无工程
            SetBtnEnable();
            SetMsg(lblmsgpj, true, "");

            tsslpjname.Text = "";

           
            loadmenu = false;



        }

        private void btnhelp_Click(object sender, EventArgs e)
        {
            string address = UtilityStore.getHelp();
            System.Diagnostics.Process.Start("IEXPLORE.EXE", address);
        }

        private void btnabout_Click(object sender, EventArgs e)
        {
            FrmAboutUs frmau = new FrmAboutUs();

            frmau.ShowDialog();
        }

        private void btnadvice_Click(object sender, EventArgs e)
        {
     
            string address = UtilityStore.getAdvice();
            System.Diagnostics.Process.Start("IEXPLORE.EXE", address);
        }

        private void btnssweb_Click(object sender, EventArgs e)
        {
            string address = UtilityStore.getSSWeb();
            System.Diagnostics.Process.Start("IEXPLORE.EXE", address);
        }

        private void btnlg_Click(object sender, EventArgs e)
        {
            ShowLoginFrm();
        }

        private void btnlgoff_Click(object sender, EventArgs e)
        {
            UtilityLogin.LoginOff();  //注销用户  用户授权文件问txt格式的
           
            //关闭工程 否则会出现访问一个无用户登录的文件名字

            //关闭工程
            btnclosePj_Click(sender,e);
            
            
           

            SetBtnEnable();
        }

        private void btnrg_Click(object sender, EventArgs e)
        {
            ShowLoginFrm();
        }

        private void LeftMenu_ExpandedClick(object sender, EventArgs e)
        {

            //对应 tabcontrol
            BaseItem item = sender as BaseItem;
           
            tabdo.CreateModelTab("", Mainctl, tabitemmenustrip, item.Name, item.Text);


        }

        private void btnsyssetting_Click(object sender, EventArgs e)
        {
           
            FrmSysSetting frmSysSetting = new FrmSysSetting(haspj);
            frmSysSetting.ShowDialog();



        }

        
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            
            //升级后重新启动程序
            if (isupd)
            {
                System.Diagnostics.Process.Start(System.Reflection.Assembly.GetExecutingAssembly().Location);

            }

        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            UtilityProgrammeExit.PgExit();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            Application.Exit();
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.dotNetBarManager1 = new DevComponents.DotNetBar.DotNetBarManager(this.components);
            this.dockSite4 = new DevComponents.DotNetBar.DockSite();
            this.dockSite1 = new DevComponents.DotNetBar.DockSite();
            this.LeftBar = new DevComponents.DotNetBar.Bar();
            this.panelDockContainer1 = new DevComponents.DotNetBar.PanelDockContainer();
            this.LeftMenu = new DevComponents.DotNetBar.SideBar();
            this.dockContainerItem1 = new DevComponents.DotNetBar.DockContainerItem();
            this.dockSite2 = new DevComponents.DotNetBar.DockSite();
            this.dockSite8 = new DevComponents.DotNetBar.DockSite();
            this.dockSite5 = new DevComponents.DotNetBar.DockSite();
            this.dockSite6 = new DevComponents.DotNetBar.DockSite();
            this.dockSite7 = new DevComponents.DotNetBar.DockSite();
            this.TopMenuBar = new DevComponents.DotNetBar.Bar();
            this.Top_FileItem = new DevComponents.DotNetBar.ButtonItem();
            this.btnClose = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.btnnumber = new DevComponents.DotNetBar.ButtonItem();
            this.btnform = new DevComponents.DotNetBar.ButtonItem();
            this.btnAtbackup = new DevComponents.DotNetBar.ButtonItem();
            this.btnNewPj = new DevComponents.DotNetBar.ButtonItem();
            this.btnOpenPj = new DevComponents.DotNetBar.ButtonItem();
            this.btnback = new DevComponents.DotNetBar.ButtonItem();
            this.btnbkup = new DevComponents.DotNetBar.ButtonItem();
            this.btnsyssetting = new DevComponents.DotNetBar.ButtonItem();
            this.btncheckupdate = new DevComponents.DotNetBar.ButtonItem();
            this.btnhelp = new DevComponents.DotNetBar.ButtonItem();
            this.btnssweb = new DevComponents.DotNetBar.ButtonItem();
            this.btnabout = new DevComponents.DotNetBar.ButtonItem();
            this.btnclosePj = new DevComponents.DotNetBar.ButtonItem();
            this.dockSite3 = new DevComponents.DotNetBar.DockSite();
            this.btnnew = new DevComponents.DotNetBar.ButtonItem();
            this.btnopen = new DevComponents.DotNetBar.ButtonItem();
            this.btndelpj = new DevComponents.DotNetBar.ButtonItem();
            this.btnautobackup = new DevComponents.DotNetBar.ButtonItem();
            this.mainstatu = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslpjname = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssluser = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblmsgpj = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssllgmeg = new System.Windows.Forms.ToolStripStatusLabel();
            this.Mainctl = new DevComponents.DotNetBar.TabControl();
            this.webindex = new System.Windows.Forms.WebBrowser();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.toolStripCloseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripCloseOther = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabitemmenustrip = new Cost.Model.TabItemContextMenuStrip(this.components);
            this.dockContainerItem2 = new DevComponents.DotNetBar.DockContainerItem();
            this.dockSite1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LeftBar)).BeginInit();
            this.LeftBar.SuspendLayout();
            this.panelDockContainer1.SuspendLayout();
            this.dockSite7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TopMenuBar)).BeginInit();
            this.mainstatu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Mainctl)).BeginInit();
            this.Mainctl.SuspendLayout();
            this.SuspendLayout();
            // 
            // dotNetBarManager1
            // 
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlY);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this.dotNetBarManager1.BottomDockSite = this.dockSite4;
            this.dotNetBarManager1.DefinitionName = "";
            this.dotNetBarManager1.EnableFullSizeDock = false;
            this.dotNetBarManager1.LeftDockSite = this.dockSite1;
            this.dotNetBarManager1.ParentForm = this;
            this.dotNetBarManager1.RightDockSite = this.dockSite2;
            this.dotNetBarManager1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.dotNetBarManager1.ToolbarBottomDockSite = this.dockSite8;
            this.dotNetBarManager1.ToolbarLeftDockSite = this.dockSite5;
            this.dotNetBarManager1.ToolbarRightDockSite = this.dockSite6;
            this.dotNetBarManager1.ToolbarTopDockSite = this.dockSite7;
            this.dotNetBarManager1.TopDockSite = this.dockSite3;
            // 
            // dockSite4
            // 
            this.dockSite4.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite4.Location = new System.Drawing.Point(0, 439);
            this.dockSite4.Name = "dockSite4";
            this.dockSite4.Size = new System.Drawing.Size(846, 0);
            this.dockSite4.TabIndex = 3;
            this.dockSite4.TabStop = false;
            // 
            // dockSite1
            // 
            this.dockSite1.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite1.Controls.Add(this.LeftBar);
            this.dockSite1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite1.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            new DevComponents.DotNetBar.DocumentBarContainer(this.LeftBar, 167, 414)}, DevComponents.DotNetBar.eOrientation.Horizontal);
            this.dockSite1.Location = new System.Drawing.Point(0, 25);
            this.dockSite1.Name = "dockSite1";
            this.dockSite1.Size = new System.Drawing.Size(170, 414);
            this.dockSite1.TabIndex = 0;
            this.dockSite1.TabStop = false;
            // 
            // LeftBar
            // 
            this.LeftBar.AccessibleDescription = "DotNetBar Bar (LeftBar)";
            this.LeftBar.AccessibleName = "DotNetBar Bar";
            this.LeftBar.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.LeftBar.AutoSyncBarCaption = true;
            this.LeftBar.CloseSingleTab = true;
            this.LeftBar.Controls.Add(this.panelDockContainer1);
            this.LeftBar.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Caption;
            this.LeftBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.dockContainerItem1});
            this.LeftBar.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.LeftBar.Location = new System.Drawing.Point(0, 0);
            this.LeftBar.Name = "LeftBar";
            this.LeftBar.Size = new System.Drawing.Size(167, 414);
            this.LeftBar.Stretch = true;
            this.LeftBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.LeftBar.TabIndex = 0;
            this.LeftBar.TabStop = false;
            this.LeftBar.Text = "分栏菜单";
            // 
            // panelDockContainer1
            // 
            this.panelDockContainer1.Controls.Add(this.LeftMenu);
            this.panelDockContainer1.Location = new System.Drawing.Point(3, 23);
            this.panelDockContainer1.Name = "panelDockContainer1";
            this.panelDockContainer1.Size = new System.Drawing.Size(161, 388);
            this.panelDockContainer1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDockContainer1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelDockContainer1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelDockContainer1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelDockContainer1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelDockContainer1.Style.GradientAngle = 90;
            this.panelDockContainer1.TabIndex = 0;
            // 
            // LeftMenu
            // 
            this.LeftMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.LeftMenu.Appearance = DevComponents.DotNetBar.eSideBarAppearance.Flat;
            this.LeftMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LeftMenu.ExpandedPanel = null;
            this.LeftMenu.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.LeftMenu.Location = new System.Drawing.Point(0, 0);
            this.LeftMenu.Name = "LeftMenu";
            this.LeftMenu.Size = new System.Drawing.Size(161, 388);
            this.LeftMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.LeftMenu.TabIndex = 0;
            this.LeftMenu.Text = "sideBar1";
            // 
            // dockContainerItem1
            // 
            this.dockContainerItem1.Control = this.panelDockContainer1;
            this.dockContainerItem1.Name = "dockContainerItem1";
            this.dockContainerItem1.Text = "分栏菜单";
            // 
            // dockSite2
            // 
            this.dockSite2.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite2.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite2.Location = new System.Drawing.Point(846, 25);
            this.dockSite2.Name = "dockSite2";
            this.dockSite2.Size = new System.Drawing.Size(0, 414);
            this.dockSite2.TabIndex = 1;
            this.dockSite2.TabStop = false;
            // 
            // dockSite8
            // 
            this.dockSite8.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite8.Location = new System.Drawing.Point(0, 439);
            this.dockSite8.Name = "dockSite8";
            this.dockSite8.Size = new System.Drawing.Size(846, 0);
            this.dockSite8.TabIndex = 7;
            this.dockSite8.TabStop = false;
            // 
            // dockSite5
            // 
            this.dockSite5.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite5.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite5.Location = new System.Drawing.Point(0, 25);
            this.dockSite5.Name = "dockSite5";
            this.dockSite5.Size = new System.Drawing.Size(0, 414);
            this.dockSite5.TabIndex = 4;
            this.dockSite5.TabStop = false;
            // 
            // dockSite6
            // 
            this.dockSite6.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite6.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite6.Location = new System.Drawing.Point(846, 25);
            this.dockSite6.Name = "dockSite6";
            this.dockSite6.Size = new System.Drawing.Size(0, 414);
            this.dockSite6.TabIndex = 5;
            this.dockSite6.TabStop = false;
            // 
            // dockSite7
            // 
            this.dockSite7.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite7.Controls.Add(this.TopMenuBar);
            this.dockSite7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite7.Location = new System.Drawing.Point(0, 0);
            this.dockSite7.Name = "dockSite7";
            this.dockSite7.Size = new System.Drawing.Size(846, 25);
            this.dockSite7.TabIndex = 6;
            this.dockSite7.TabStop = false;
            // 
            // TopMenuBar
            // 
            this.TopMenuBar.AccessibleDescription = "DotNetBar Bar (TopMenuBar)";
            this.TopMenuBar.AccessibleName = "DotNetBar Bar";
            this.TopMenuBar.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            this.TopMenuBar.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.TopMenuBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.Top_FileItem,
            this.buttonItem4,
            this.btnNewPj,
            this.btnOpenPj,
            this.btnclosePj,
            this.btnback,
            this.btnbkup,
            this.btnsyssetting,
            this.btncheckupdate,
            this.btnhelp,
            this.btnssweb,
            this.btnabout});
            this.TopMenuBar.Location = new System.Drawing.Point(0, 0);
            this.TopMenuBar.MenuBar = true;
            this.TopMenuBar.Name = "TopMenuBar";
            this.TopMenuBar.Size = new System.Drawing.Size(846, 24);
            this.TopMenuBar.Stretch = true;
            this.TopMenuBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.TopMenuBar.TabIndex = 0;
            this.TopMenuBar.TabStop = false;
            this.TopMenuBar.Text = "bar1";
            // 
            // Top_FileItem
            // 
            this.Top_FileItem.ImagePaddingHorizontal = 8;
            this.Top_FileItem.Name = "Top_FileItem";
            this.Top_FileItem.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnClose});
            this.Top_FileItem.Text = "文件";
            this.Top_FileItem.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.BeginGroup = true;
            this.btnClose.ImagePaddingHorizontal = 8;
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "退出系统";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // buttonItem4
            // 
            this.buttonItem4.ImagePaddingHorizontal = 8;
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnnumber,
            this.btnform,
            this.btnAtbackup});
            this.buttonItem4.Text = "系统设置";
            this.buttonItem4.Visible = false;
            // 
            // btnnumber
            // 
            this.btnnumber.ImagePaddingHorizontal = 8;
            this.btnnumber.Name = "btnnumber";
            this.btnnumber.Text = "编号设置...";
            this.btnnumber.Click += new System.EventHandler(this.btnnumber_Click);
            // 
            // btnform
            // 
            this.btnform.ImagePaddingHorizontal = 8;
            this.btnform.Name = "btnform";
            this.btnform.Text = "表单设置";
            this.btnform.Visible = false;
            this.btnform.Click += new System.EventHandler(this.btnform_Click);
            // 
            // btnAtbackup
            // 
            this.btnAtbackup.BeginGroup = true;
            this.btnAtbackup.Checked = true;
            this.btnAtbackup.ImagePaddingHorizontal = 8;
            this.btnAtbackup.Name = "btnAtbackup";
            this.btnAtbackup.Text = "自动备份...";
            this.btnAtbackup.Click += new System.EventHandler(this.btnautobackup_Click);
            // 
            // btnNewPj
            // 
            this.btnNewPj.AlternateShortCutText = "Ctrl+N";
            this.btnNewPj.ImagePaddingHorizontal = 8;
            this.btnNewPj.Name = "btnNewPj";
            this.btnNewPj.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlN);
            this.btnNewPj.ShowSubItems = false;
            this.btnNewPj.Text = "新建工程...";
            this.btnNewPj.Tooltip = "Ctrl+N";
            this.btnNewPj.Click += new System.EventHandler(this.btnnew_Click);
            // 
            // btnOpenPj
            // 
            this.btnOpenPj.AlternateShortCutText = "Ctrl+O";
            this.btnOpenPj.ImagePaddingHorizontal = 8;
            this.btnOpenPj.Name = "btnOpenPj";
            this.btnOpenPj.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlO);
            this.btnOpenPj.ShowSubItems = false;
            this.btnOpenPj.Text = "打开工程...";
            this.btnOpenPj.Tooltip = "Ctrl+O";
            this.btnOpenPj.Click += new System.EventHandler(this.btnopen_Click);
            // 
            // btnback
            // 
            this.btnback.BeginGroup = true;
            this.btnback.ImagePaddingHorizontal = 8;
            this.btnback.Name = "btnback";
            this.btnback.ShowSubItems = false;
            this.btnback.Text = "还原工程...";
            this.btnback.Click += new System.EventHandler(this.btnback_Click);
            // 
            // btnbkup
            // 
            this.btnbkup.ImagePaddingHorizontal = 8;
            this.btnbkup.Name = "btnbkup";
            this.btnbkup.ShowSubItems = false;
            this.btnbkup.Text = "备份工程...";
            this.btnbkup.Click += new System.EventHandler(this.btnbackup_Click);
            // 
            // btnsyssetting
            // 
            this.btnsyssetting.AlternateShortCutText = "Ctrl + I";
            this.btnsyssetting.BeginGroup = true;
            this.btnsyssetting.ImagePaddingHorizontal = 8;
            this.btnsyssetting.Name = "btnsyssetting";
            this.btnsyssetting.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlI);
            this.btnsyssetting.ShowSubItems = false;
            this.btnsyssetting.Text = "系统设置...";
            this.btnsyssetting.Tooltip = "Ctrl + I";
            this.btnsyssetting.Click += new System.EventHandler(this.btnsyssetting_Click);
            // 
            // btncheckupdate
            // 
            this.btncheckupdate.BeginGroup = true;
            this.btncheckupdate.ImagePaddingHorizontal = 8;
            this.btncheckupdate.Name = "btncheckupdate";
            this.btncheckupdate.ShowSubItems = false;
            this.btncheckupdate.Text = "检查更新";
            this.btncheckupdate.Click += new System.EventHandler(this.btncheckupdate_Click);
            // 
            // btnhelp
            // 
            this.btnhelp.ImagePaddingHorizontal = 8;
            this.btnhelp.Name = "btnhelp";
            this.btnhelp.Text = "帮助";
            this.btnhelp.Click += new System.EventHandler(this.btnhelp_Click);
            // 
            // btnssweb
            // 
            this.btnssweb.ImagePaddingHorizontal = 8;
            this.btnssweb.Name = "btnssweb";
            this.btnssweb.Text = "主页";
            this.btnssweb.Click += new System.EventHandler(this.btnssweb_Click);
            // 
            // btnabout
            // 
            this.btnabout.BeginGroup = true;
            this.btnabout.ImagePaddingHorizontal = 8;
            this.btnabout.Name = "btnabout";
            this.btnabout.ShowSubItems = false;
            this.btnabout.Text = "关于";
            this.btnabout.Click += new System.EventHandler(this.btnabout_Click);
            // 
            // btnclosePj
            // 
            this.btnclosePj.ImagePaddingHorizontal = 8;
            this.btnclosePj.Name = "btnclosePj";
            this.btnclosePj.Text = "关闭工程";
            this.btnclosePj.Click += new System.EventHandler(this.btnclosePj_Click);
            // 
            // dockSite3
            // 
            this.dockSite3.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite3.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite3.Location = new System.Drawing.Point(0, 25);
            this.dockSite3.Name = "dockSite3";
            this.dockSite3.Size = new System.Drawing.Size(846, 0);
            this.dockSite3.TabIndex = 2;
            this.dockSite3.TabStop = false;
            // 
            // btnnew
            // 
            this.btnnew.ImagePaddingHorizontal = 8;
            this.btnnew.Name = "btnnew";
            this.btnnew.Text = "新建工程";
            this.btnnew.Click += new System.EventHandler(this.btnnew_Click);
            // 
            // btnopen
            // 
            this.btnopen.ImagePaddingHorizontal = 8;
            this.btnopen.Name = "btnopen";
            this.btnopen.Text = "打开工程";
            this.btnopen.Click += new System.EventHandler(this.btnopen_Click);
            // 
            // btndelpj
            // 
            this.btndelpj.ImagePaddingHorizontal = 8;
            this.btndelpj.Name = "btndelpj";
            this.btndelpj.Text = "删除工程";
            this.btndelpj.Visible = false;
            // 
            // btnautobackup
            // 
            this.btnautobackup.Checked = true;
            this.btnautobackup.ImagePaddingHorizontal = 8;
            this.btnautobackup.Name = "btnautobackup";
            this.btnautobackup.Text = "自动备份";
            this.btnautobackup.Click += new System.EventHandler(this.btnautobackup_Click);
            // 
            // mainstatu
            // 
            this.mainstatu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tsslpjname,
            this.toolStripStatusLabel2,
            this.tssluser,
            this.lblmsgpj,
            this.tssllgmeg});
            this.mainstatu.Location = new System.Drawing.Point(0, 439);
            this.mainstatu.Name = "mainstatu";
            this.mainstatu.Size = new System.Drawing.Size(846, 25);
            this.mainstatu.TabIndex = 9;
            this.mainstatu.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(55, 20);
            this.toolStripStatusLabel1.Text = "工程名称:";
            // 
            // tsslpjname
            // 
            this.tsslpjname.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tsslpjname.Name = "tsslpjname";
            this.tsslpjname.Size = new System.Drawing.Size(4, 20);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(44, 20);
            this.toolStripStatusLabel2.Text = "用户名:";
            // 
            // tssluser
            // 
            this.tssluser.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tssluser.Name = "tssluser";
            this.tssluser.Size = new System.Drawing.Size(56, 20);
            this.tssluser.Text = "没有登录";
            // 
            // lblmsgpj
            // 
            this.lblmsgpj.Name = "lblmsgpj";
            this.lblmsgpj.Size = new System.Drawing.Size(0, 20);
            // 
            // tssllgmeg
            // 
            this.tssllgmeg.Name = "tssllgmeg";
            this.tssllgmeg.Size = new System.Drawing.Size(0, 20);
            // 
            // Mainctl
            // 
            this.Mainctl.AutoCloseTabs = true;
            this.Mainctl.CanReorderTabs = true;
            this.Mainctl.CloseButtonOnTabsVisible = true;
            this.Mainctl.CloseButtonVisible = true;
            this.Mainctl.ColorScheme.TabBackground = System.Drawing.Color.White;
            this.Mainctl.Controls.Add(this.webindex);
            this.Mainctl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Mainctl.Location = new System.Drawing.Point(170, 25);
            this.Mainctl.Name = "Mainctl";
            this.Mainctl.SelectedTabFont = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold);
            this.Mainctl.SelectedTabIndex = 0;
            this.Mainctl.Size = new System.Drawing.Size(676, 414);
            this.Mainctl.TabIndex = 8;
            this.Mainctl.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.MultiLine;
            this.Mainctl.Tabs.Add(this.tabItem1);
            this.Mainctl.Text = "tabControl1";
            // 
            // webindex
            // 
            this.webindex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webindex.Location = new System.Drawing.Point(0, 26);
            this.webindex.MinimumSize = new System.Drawing.Size(20, 20);
            this.webindex.Name = "webindex";
            this.webindex.Size = new System.Drawing.Size(676, 388);
            this.webindex.TabIndex = 1;
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "开始";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(688, 413);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(163, 182, 215);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(234, 238, 246);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // toolStripCloseAll
            // 
            this.toolStripCloseAll.Name = "toolStripCloseAll";
            this.toolStripCloseAll.Size = new System.Drawing.Size(32, 19);
            // 
            // toolStripCloseOther
            // 
            this.toolStripCloseOther.Name = "toolStripCloseOther";
            this.toolStripCloseOther.Size = new System.Drawing.Size(32, 19);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(32, 19);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(32, 19);
            // 
            // tabitemmenustrip
            // 
            this.tabitemmenustrip.ActiveTabItem = null;
            this.tabitemmenustrip.Name = "tabitemmenustrip";
            this.tabitemmenustrip.Size = new System.Drawing.Size(143, 70);
            // 
            // dockContainerItem2
            // 
            this.dockContainerItem2.Name = "dockContainerItem2";
            this.dockContainerItem2.Text = "dockContainerItem2";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(846, 464);
            this.Controls.Add(this.Mainctl);
            this.Controls.Add(this.dockSite2);
            this.Controls.Add(this.dockSite1);
            this.Controls.Add(this.dockSite3);
            this.Controls.Add(this.dockSite4);
            this.Controls.Add(this.dockSite5);
            this.Controls.Add(this.dockSite6);
            this.Controls.Add(this.dockSite7);
            this.Controls.Add(this.dockSite8);
            this.Controls.Add(this.mainstatu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Name = "FrmMain";
            this.Text = "筑英台 标准版";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.dockSite1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LeftBar)).EndInit();
            this.LeftBar.ResumeLayout(false);
            this.panelDockContainer1.ResumeLayout(false);
            this.dockSite7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TopMenuBar)).EndInit();
            this.mainstatu.ResumeLayout(false);
            this.mainstatu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Mainctl)).EndInit();
            this.Mainctl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.DotNetBarManager dotNetBarManager1;
        private DevComponents.DotNetBar.DockSite dockSite4;
        private DevComponents.DotNetBar.DockSite dockSite1;
        private DevComponents.DotNetBar.DockSite dockSite2;
        private DevComponents.DotNetBar.DockSite dockSite3;
        private DevComponents.DotNetBar.DockSite dockSite5;
        private DevComponents.DotNetBar.DockSite dockSite6;
        private DevComponents.DotNetBar.DockSite dockSite7;
        private DevComponents.DotNetBar.Bar TopMenuBar;
        private DevComponents.DotNetBar.ButtonItem Top_FileItem;
        private DevComponents.DotNetBar.DockSite dockSite8;
        private DevComponents.DotNetBar.TabControl Mainctl;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private System.Windows.Forms.StatusStrip mainstatu;
        private System.Windows.Forms.WebBrowser webindex;
        private DevComponents.DotNetBar.Bar LeftBar;
        private DevComponents.DotNetBar.PanelDockContainer panelDockContainer1;
        private DevComponents.DotNetBar.DockContainerItem dockContainerItem1;
        private DevComponents.DotNetBar.SideBar LeftMenu;
        private Cost.Model.TabItemContextMenuStrip tabitemmenustrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripCloseAll;
        private System.Windows.Forms.ToolStripMenuItem toolStripCloseOther;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private DevComponents.DotNetBar.ButtonItem btnautobackup;
        private System.Windows.Forms.ToolStripStatusLabel lblmsgpj;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tsslpjname;
        private DevComponents.DotNetBar.ButtonItem btncheckupdate;
        private DevComponents.DotNetBar.ButtonItem btnabout;
        private DevComponents.DotNetBar.ButtonItem btnnew;
        private DevComponents.DotNetBar.ButtonItem btnopen;
        private DevComponents.DotNetBar.ButtonItem btndelpj;
        private DevComponents.DotNetBar.ButtonItem btnNewPj;
        private DevComponents.DotNetBar.ButtonItem btnOpenPj;
        private DevComponents.DotNetBar.ButtonItem btnback;
        private DevComponents.DotNetBar.ButtonItem btnbkup;
        private DevComponents.DotNetBar.ButtonItem btnclosePj;
        private DevComponents.DotNetBar.ButtonItem btnClose;
        private DevComponents.DotNetBar.ButtonItem btnhelp;
        private DevComponents.DotNetBar.ButtonItem btnssweb;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel tssluser;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.ButtonItem btnnumber;
        private DevComponents.DotNetBar.ButtonItem btnform;
        private DevComponents.DotNetBar.ButtonItem btnAtbackup;
        private DevComponents.DotNetBar.ButtonItem btnsyssetting;
        private DevComponents.DotNetBar.DockContainerItem dockContainerItem2;
        private System.Windows.Forms.ToolStripStatusLabel tssllgmeg;
    }
}
