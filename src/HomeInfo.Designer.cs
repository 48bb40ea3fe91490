namespace LANRONOR
{
    partial class HomeInfo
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomeInfo));
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.lable1 = new System.Windows.Forms.Label();
            this.lblTxt = new System.Windows.Forms.Label();
            this.lblOutText = new System.Windows.Forms.Label();
            this.pl_view = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pbVIP = new System.Windows.Forms.PictureBox();
            this.lblState = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lblID = new System.Windows.Forms.Label();
            this.lblviptxt = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.pbIMG = new System.Windows.Forms.PictureBox();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.pbBuy = new System.Windows.Forms.PictureBox();
            this.lblVIPText = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.plNavigation = new System.Windows.Forms.Panel();
            this.lblVer = new System.Windows.Forms.Label();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.upbMusic = new LANRONOR.ucPicButton();
            this.upbMerge = new LANRONOR.ucPicButton();
            this.ucHuifu360 = new LANRONOR.ucProductButton();
            this.ucLANRONOR = new LANRONOR.ucProductButton();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.lklGW = new System.Windows.Forms.LinkLabel();
            this.label30 = new System.Windows.Forms.Label();
            this.upbWord = new LANRONOR.ucPicButton();
            this.upbImage = new LANRONOR.ucPicButton();
            this.label27 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.rdbCustomize = new System.Windows.Forms.RadioButton();
            this.rdbOriginalfolder = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.ddlFormat = new System.Windows.Forms.ComboBox();
            this.pl_pinjie = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.rbtNo = new System.Windows.Forms.RadioButton();
            this.rbtOK = new System.Windows.Forms.RadioButton();
            this.pl_fenbianlv = new System.Windows.Forms.Panel();
            this.plModel = new System.Windows.Forms.Panel();
            this.rbtType2 = new System.Windows.Forms.RadioButton();
            this.rbtType1 = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.plOthers = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtHeight = new System.Windows.Forms.TextBox();
            this.txtWidth = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ddlResolution = new System.Windows.Forms.ComboBox();
            this.pl_parameter = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.ddlMusic = new System.Windows.Forms.ComboBox();
            this.pl_music = new System.Windows.Forms.Panel();
            this.listViewPlus1 = new ListControls.ListViewPlus();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnUmlLogin = new LANRONOR.ucPicNavigationBar();
            this.btnBuy = new LANRONOR.ucPicNavigationBar();
            this.btnActivate = new LANRONOR.ucPicNavigationBar();
            this.pbClosed = new System.Windows.Forms.PictureBox();
            this.pbMini = new System.Windows.Forms.PictureBox();
            this.btnBrowse = new System.Windows.Forms.PictureBox();
            this.ucM3u8 = new LANRONOR.ucMerge();
            this.btnClear = new LANRONOR.ucPicClearBar();
            this.pbStart = new LANRONOR.ucPicButtonBar();
            this.btnAddFolder = new LANRONOR.ucPicButtonBar();
            this.btnAddFile = new LANRONOR.ucPicButtonBar();
            this.txtPath = new LANRONOR.ucAddress();
            this.pl_view.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbVIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIMG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuy)).BeginInit();
            this.plNavigation.SuspendLayout();
            this.pl_pinjie.SuspendLayout();
            this.pl_fenbianlv.SuspendLayout();
            this.plModel.SuspendLayout();
            this.plOthers.SuspendLayout();
            this.pl_parameter.SuspendLayout();
            this.pl_music.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClosed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMini)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrowse)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "*.PDF";
            this.openFileDialog.Multiselect = true;
            // 
            // lable1
            // 
            resources.ApplyResources(this.lable1, "lable1");
            this.lable1.ForeColor = System.Drawing.Color.Black;
            this.lable1.Name = "lable1";
            // 
            // lblTxt
            // 
            resources.ApplyResources(this.lblTxt, "lblTxt");
            this.lblTxt.ForeColor = System.Drawing.Color.Red;
            this.lblTxt.Name = "lblTxt";
            // 
            // lblOutText
            // 
            resources.ApplyResources(this.lblOutText, "lblOutText");
            this.lblOutText.BackColor = System.Drawing.Color.Transparent;
            this.lblOutText.ForeColor = System.Drawing.Color.FromArgb(88, 164, 191);
            this.lblOutText.Name = "lblOutText";
            // 
            // pl_view
            // 
            this.pl_view.Controls.Add(this.label28);
            this.pl_view.Controls.Add(this.label26);
            this.pl_view.Controls.Add(this.label23);
            this.pl_view.Controls.Add(this.label22);
            this.pl_view.Controls.Add(this.label9);
            this.pl_view.Controls.Add(this.panel4);
            this.pl_view.Controls.Add(this.linkLabel2);
            this.pl_view.Controls.Add(this.pbBuy);
            this.pl_view.Controls.Add(this.lblVIPText);
            this.pl_view.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pl_view, "pl_view");
            this.pl_view.Name = "pl_view";
            this.pl_view.Paint += new System.Windows.Forms.PaintEventHandler(this.pl_view_Paint);
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Name = "label9";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(225, 243, 255);
            this.panel4.BackgroundImage = global::LANRONOR.Properties.Resources.vipbackgroudimg;
            this.panel4.Controls.Add(this.pbVIP);
            this.panel4.Controls.Add(this.lblState);
            this.panel4.Controls.Add(this.linkLabel1);
            this.panel4.Controls.Add(this.lblID);
            this.panel4.Controls.Add(this.lblviptxt);
            this.panel4.Controls.Add(this.label25);
            this.panel4.Controls.Add(this.lblName);
            this.panel4.Controls.Add(this.pbIMG);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // pbVIP
            // 
            this.pbVIP.BackColor = System.Drawing.Color.Transparent;
            this.pbVIP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVIP.Image = global::LANRONOR.Properties.Resources.zuanshi;
            resources.ApplyResources(this.pbVIP, "pbVIP");
            this.pbVIP.Name = "pbVIP";
            this.pbVIP.TabStop = false;
            this.pbVIP.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnBuy_MouseClick);
            // 
            // lblState
            // 
            resources.ApplyResources(this.lblState, "lblState");
            this.lblState.BackColor = System.Drawing.Color.Transparent;
            this.lblState.ForeColor = System.Drawing.Color.DarkGray;
            this.lblState.Name = "lblState";
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lklCopy_MouseClick);
            // 
            // lblID
            // 
            resources.ApplyResources(this.lblID, "lblID");
            this.lblID.BackColor = System.Drawing.Color.Transparent;
            this.lblID.ForeColor = System.Drawing.Color.DarkGray;
            this.lblID.Name = "lblID";
            // 
            // lblviptxt
            // 
            resources.ApplyResources(this.lblviptxt, "lblviptxt");
            this.lblviptxt.BackColor = System.Drawing.Color.Transparent;
            this.lblviptxt.ForeColor = System.Drawing.Color.DarkGray;
            this.lblviptxt.Name = "lblviptxt";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.ForeColor = System.Drawing.Color.DarkGray;
            this.label25.Name = "label25";
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.ForeColor = System.Drawing.Color.Black;
            this.lblName.Name = "lblName";
            // 
            // pbIMG
            // 
            this.pbIMG.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbIMG, "pbIMG");
            this.pbIMG.Name = "pbIMG";
            this.pbIMG.TabStop = false;
            // 
            // linkLabel2
            // 
            this.linkLabel2.ActiveLinkColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.linkLabel2, "linkLabel2");
            this.linkLabel2.ForeColor = System.Drawing.Color.Black;
            this.linkLabel2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel2.LinkColor = System.Drawing.Color.DimGray;
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.TabStop = true;
            this.linkLabel2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.linkLabel2_MouseClick);
            // 
            // pbBuy
            // 
            this.pbBuy.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbBuy, "pbBuy");
            this.pbBuy.Name = "pbBuy";
            this.pbBuy.TabStop = false;
            this.pbBuy.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnBuy_MouseClick);
            // 
            // lblVIPText
            // 
            resources.ApplyResources(this.lblVIPText, "lblVIPText");
            this.lblVIPText.ForeColor = System.Drawing.Color.Black;
            this.lblVIPText.Name = "lblVIPText";
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            // 
            // plNavigation
            // 
            this.plNavigation.BackColor = System.Drawing.Color.FromArgb(40, 172, 254);
            this.plNavigation.Controls.Add(this.lblVer);
            this.plNavigation.Controls.Add(this.progressBar1);
            this.plNavigation.Controls.Add(this.progressBar2);
            this.plNavigation.Controls.Add(this.upbMusic);
            this.plNavigation.Controls.Add(this.upbMerge);
            this.plNavigation.Controls.Add(this.ucHuifu360);
            this.plNavigation.Controls.Add(this.ucLANRONOR);
            this.plNavigation.Controls.Add(this.linkLabel4);
            this.plNavigation.Controls.Add(this.lklGW);
            this.plNavigation.Controls.Add(this.label30);
            this.plNavigation.Controls.Add(this.upbWord);
            this.plNavigation.Controls.Add(this.upbImage);
            resources.ApplyResources(this.plNavigation, "plNavigation");
            this.plNavigation.Name = "plNavigation";
            // 
            // lblVer
            // 
            resources.ApplyResources(this.lblVer, "lblVer");
            this.lblVer.BackColor = System.Drawing.Color.Transparent;
            this.lblVer.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblVer.Name = "lblVer";
            // 
            // progressBar2
            // 
            resources.ApplyResources(this.progressBar2, "progressBar2");
            this.progressBar2.Name = "progressBar2";
            // 
            // upbMusic
            // 
            resources.ApplyResources(this.upbMusic, "upbMusic");
            this.upbMusic.BottomLine = true;
            this.upbMusic.ButtonImage = global::LANRONOR.Properties.Resources.music;
            this.upbMusic.ButtonText = "视频转音频";
            this.upbMusic.ButtonTextFont = new System.Drawing.Font("黑体", 13F);
            this.upbMusic.ForeColor = System.Drawing.Color.FromArgb(255, 255, 253);
            this.upbMusic.Name = "upbMusic";
            this.upbMusic.Selected = false;
            this.upbMusic.Click += new System.EventHandler(this.upbImage_Click);
            // 
            // upbMerge
            // 
            this.upbMerge.BackColor = System.Drawing.Color.FromArgb(40, 172, 254);
            resources.ApplyResources(this.upbMerge, "upbMerge");
            this.upbMerge.BottomLine = true;
            this.upbMerge.ButtonImage = global::LANRONOR.Properties.Resources.hebing;
            this.upbMerge.ButtonText = "视频合并";
            this.upbMerge.ButtonTextFont = new System.Drawing.Font("黑体", 13F);
            this.upbMerge.ForeColor = System.Drawing.Color.FromArgb(255, 255, 253);
            this.upbMerge.Name = "upbMerge";
            this.upbMerge.Selected = false;
            this.upbMerge.Click += new System.EventHandler(this.upbImage_Click);
            // 
            // ucHuifu360
            // 
            this.ucHuifu360.BackColor = System.Drawing.Color.White;
            this.ucHuifu360.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.ucHuifu360, "ucHuifu360");
            this.ucHuifu360.Name = "ucHuifu360";
            this.ucHuifu360.PriceForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ucHuifu360.SImg = global::LANRONOR.Properties.Resources.music28;
            this.ucHuifu360.SText = "全方位音频转换器";
            this.toolTip1.SetToolTip(this.ucHuifu360, resources.GetString("ucHuifu360.ToolTip"));
            this.ucHuifu360.Paint += new System.Windows.Forms.PaintEventHandler(this.ucHuifu360_Paint);
            this.ucHuifu360.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ucMerge2_MouseClick);
            this.ucHuifu360.MouseEnter += new System.EventHandler(this.ucHuifu360_MouseEnter);
            this.ucHuifu360.MouseLeave += new System.EventHandler(this.ucHuifu360_MouseLeave);
            this.ucHuifu360.MouseHover += new System.EventHandler(this.ucHuifu360_MouseHover);
            // 
            // ucLANRONOR
            // 
            this.ucLANRONOR.BackColor = System.Drawing.Color.White;
            this.ucLANRONOR.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.ucLANRONOR, "ucLANRONOR");
            this.ucLANRONOR.Name = "ucLANRONOR";
            this.ucLANRONOR.PriceForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ucLANRONOR.SImg = ((System.Drawing.Image)(resources.GetObject("ucLANRONOR.SImg")));
            this.ucLANRONOR.SText = "全方位PDF转换器";
            this.ucLANRONOR.Paint += new System.Windows.Forms.PaintEventHandler(this.ucLANRONOR_Paint);
            this.ucLANRONOR.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ucLANRONOR_MouseClick_2);
            this.ucLANRONOR.MouseEnter += new System.EventHandler(this.ucLANRONOR_MouseEnter);
            this.ucLANRONOR.MouseLeave += new System.EventHandler(this.ucLANRONOR_MouseLeave);
            this.ucLANRONOR.MouseHover += new System.EventHandler(this.ucLANRONOR_MouseHover);
            // 
            // linkLabel4
            // 
            resources.ApplyResources(this.linkLabel4, "linkLabel4");
            this.linkLabel4.LinkColor = System.Drawing.SystemColors.ButtonHighlight;
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.TabStop = true;
            this.linkLabel4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lklGW_MouseClick);
            // 
            // lklGW
            // 
            this.lklGW.ActiveLinkColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lklGW, "lklGW");
            this.lklGW.LinkColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lklGW.Name = "lklGW";
            this.lklGW.TabStop = true;
            this.lklGW.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lklGW_MouseClick);
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label30.Name = "label30";
            // 
            // upbWord
            // 
            this.upbWord.BackColor = System.Drawing.Color.FromArgb(40, 172, 254);
            resources.ApplyResources(this.upbWord, "upbWord");
            this.upbWord.BottomLine = true;
            this.upbWord.ButtonImage = global::LANRONOR.Properties.Resources.GIF;
            this.upbWord.ButtonText = "视频转GIF";
            this.upbWord.ButtonTextFont = new System.Drawing.Font("黑体", 13F);
            this.upbWord.ForeColor = System.Drawing.Color.FromArgb(255, 255, 253);
            this.upbWord.Name = "upbWord";
            this.upbWord.Selected = false;
            this.upbWord.Click += new System.EventHandler(this.upbImage_Click);
            // 
            // upbImage
            // 
            this.upbImage.BackColor = System.Drawing.Color.FromArgb(40, 172, 254);
            resources.ApplyResources(this.upbImage, "upbImage");
            this.upbImage.BottomLine = true;
            this.upbImage.ButtonImage = global::LANRONOR.Properties.Resources.spzhuanhuan;
            this.upbImage.ButtonText = "视频转换";
            this.upbImage.ButtonTextFont = new System.Drawing.Font("黑体", 13F);
            this.upbImage.ForeColor = System.Drawing.Color.FromArgb(255, 255, 253);
            this.upbImage.Name = "upbImage";
            this.upbImage.Selected = true;
            this.upbImage.Click += new System.EventHandler(this.upbImage_Click);
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label27.ForeColor = System.Drawing.Color.FromArgb(47, 162, 227);
            this.label27.Name = "label27";
            this.label27.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label27_MouseClick);
            // 
            // rdbCustomize
            // 
            this.rdbCustomize.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.rdbCustomize, "rdbCustomize");
            this.rdbCustomize.ForeColor = System.Drawing.Color.FromArgb(13, 91, 213);
            this.rdbCustomize.Name = "rdbCustomize";
            this.rdbCustomize.UseVisualStyleBackColor = true;
            this.rdbCustomize.Click += new System.EventHandler(this.rdbCustomize_Click);
            // 
            // rdbOriginalfolder
            // 
            this.rdbOriginalfolder.Checked = true;
            this.rdbOriginalfolder.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.rdbOriginalfolder, "rdbOriginalfolder");
            this.rdbOriginalfolder.ForeColor = System.Drawing.Color.FromArgb(13, 91, 213);
            this.rdbOriginalfolder.Name = "rdbOriginalfolder";
            this.rdbOriginalfolder.TabStop = true;
            this.rdbOriginalfolder.UseVisualStyleBackColor = true;
            this.rdbOriginalfolder.Click += new System.EventHandler(this.rdbOriginalfolder_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(88, 164, 191);
            this.label1.Name = "label1";
            // 
            // ddlFormat
            // 
            this.ddlFormat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddlFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.ddlFormat, "ddlFormat");
            this.ddlFormat.FormattingEnabled = true;
            this.ddlFormat.Items.AddRange(new object[] {
            resources.GetString("ddlFormat.Items"),
            resources.GetString("ddlFormat.Items1"),
            resources.GetString("ddlFormat.Items2"),
            resources.GetString("ddlFormat.Items3"),
            resources.GetString("ddlFormat.Items4"),
            resources.GetString("ddlFormat.Items5"),
            resources.GetString("ddlFormat.Items6"),
            resources.GetString("ddlFormat.Items7"),
            resources.GetString("ddlFormat.Items8"),
            resources.GetString("ddlFormat.Items9"),
            resources.GetString("ddlFormat.Items10"),
            resources.GetString("ddlFormat.Items11"),
            resources.GetString("ddlFormat.Items12"),
            resources.GetString("ddlFormat.Items13"),
            resources.GetString("ddlFormat.Items14"),
            resources.GetString("ddlFormat.Items15"),
            resources.GetString("ddlFormat.Items16"),
            resources.GetString("ddlFormat.Items17"),
            resources.GetString("ddlFormat.Items18"),
            resources.GetString("ddlFormat.Items19"),
            resources.GetString("ddlFormat.Items20"),
            resources.GetString("ddlFormat.Items21"),
            resources.GetString("ddlFormat.Items22"),
            resources.GetString("ddlFormat.Items23"),
            resources.GetString("ddlFormat.Items24")});
            this.ddlFormat.Name = "ddlFormat";
            // 
            // pl_pinjie
            // 
            this.pl_pinjie.Controls.Add(this.label5);
            this.pl_pinjie.Controls.Add(this.rbtNo);
            this.pl_pinjie.Controls.Add(this.rbtOK);
            resources.ApplyResources(this.pl_pinjie, "pl_pinjie");
            this.pl_pinjie.Name = "pl_pinjie";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // rbtNo
            // 
            resources.ApplyResources(this.rbtNo, "rbtNo");
            this.rbtNo.Checked = true;
            this.rbtNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbtNo.Name = "rbtNo";
            this.rbtNo.TabStop = true;
            this.rbtNo.UseVisualStyleBackColor = true;
            // 
            // rbtOK
            // 
            resources.ApplyResources(this.rbtOK, "rbtOK");
            this.rbtOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbtOK.Name = "rbtOK";
            this.rbtOK.UseVisualStyleBackColor = true;
            // 
            // pl_fenbianlv
            // 
            this.pl_fenbianlv.Controls.Add(this.plModel);
            this.pl_fenbianlv.Controls.Add(this.plOthers);
            this.pl_fenbianlv.Controls.Add(this.label2);
            this.pl_fenbianlv.Controls.Add(this.ddlResolution);
            resources.ApplyResources(this.pl_fenbianlv, "pl_fenbianlv");
            this.pl_fenbianlv.Name = "pl_fenbianlv";
            // 
            // plModel
            // 
            this.plModel.Controls.Add(this.rbtType2);
            this.plModel.Controls.Add(this.rbtType1);
            this.plModel.Controls.Add(this.label10);
            resources.ApplyResources(this.plModel, "plModel");
            this.plModel.Name = "plModel";
            // 
            // rbtType2
            // 
            resources.ApplyResources(this.rbtType2, "rbtType2");
            this.rbtType2.Checked = true;
            this.rbtType2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbtType2.Name = "rbtType2";
            this.rbtType2.TabStop = true;
            this.rbtType2.UseVisualStyleBackColor = true;
            // 
            // rbtType1
            // 
            resources.ApplyResources(this.rbtType1, "rbtType1");
            this.rbtType1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbtType1.Name = "rbtType1";
            this.rbtType1.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // plOthers
            // 
            this.plOthers.Controls.Add(this.label4);
            this.plOthers.Controls.Add(this.label3);
            this.plOthers.Controls.Add(this.txtHeight);
            this.plOthers.Controls.Add(this.txtWidth);
            resources.ApplyResources(this.plOthers, "plOthers");
            this.plOthers.Name = "plOthers";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtHeight
            // 
            resources.ApplyResources(this.txtHeight, "txtHeight");
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHeight_KeyPress);
            // 
            // txtWidth
            // 
            resources.ApplyResources(this.txtWidth, "txtWidth");
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWidth_KeyPress);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(88, 164, 191);
            this.label2.Name = "label2";
            // 
            // ddlResolution
            // 
            this.ddlResolution.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddlResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.ddlResolution, "ddlResolution");
            this.ddlResolution.FormattingEnabled = true;
            this.ddlResolution.Items.AddRange(new object[] {
            resources.GetString("ddlResolution.Items"),
            resources.GetString("ddlResolution.Items1"),
            resources.GetString("ddlResolution.Items2"),
            resources.GetString("ddlResolution.Items3"),
            resources.GetString("ddlResolution.Items4"),
            resources.GetString("ddlResolution.Items5"),
            resources.GetString("ddlResolution.Items6"),
            resources.GetString("ddlResolution.Items7")});
            this.ddlResolution.Name = "ddlResolution";
            this.ddlResolution.SelectedValueChanged += new System.EventHandler(this.ddlResolution_SelectedValueChanged);
            // 
            // pl_parameter
            // 
            this.pl_parameter.Controls.Add(this.pl_fenbianlv);
            this.pl_parameter.Controls.Add(this.pl_pinjie);
            this.pl_parameter.Controls.Add(this.ddlFormat);
            this.pl_parameter.Controls.Add(this.label1);
            resources.ApplyResources(this.pl_parameter, "pl_parameter");
            this.pl_parameter.Name = "pl_parameter";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.FromArgb(88, 164, 191);
            this.label7.Name = "label7";
            // 
            // ddlMusic
            // 
            this.ddlMusic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddlMusic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.ddlMusic, "ddlMusic");
            this.ddlMusic.FormattingEnabled = true;
            this.ddlMusic.Items.AddRange(new object[] {
            resources.GetString("ddlMusic.Items"),
            resources.GetString("ddlMusic.Items1"),
            resources.GetString("ddlMusic.Items2"),
            resources.GetString("ddlMusic.Items3"),
            resources.GetString("ddlMusic.Items4"),
            resources.GetString("ddlMusic.Items5"),
            resources.GetString("ddlMusic.Items6"),
            resources.GetString("ddlMusic.Items7"),
            resources.GetString("ddlMusic.Items8"),
            resources.GetString("ddlMusic.Items9")});
            this.ddlMusic.Name = "ddlMusic";
            // 
            // pl_music
            // 
            this.pl_music.Controls.Add(this.ddlMusic);
            this.pl_music.Controls.Add(this.label7);
            resources.ApplyResources(this.pl_music, "pl_music");
            this.pl_music.Name = "pl_music";
            // 
            // listViewPlus1
            // 
            this.listViewPlus1.AllowDrop = true;
            this.listViewPlus1.BackgroundImage = global::LANRONOR.Properties.Resources.beijing;
            this.listViewPlus1.ConversionPageDefaultText = null;
            this.listViewPlus1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.listViewPlus1.FileNameText = "文件名称";
            this.listViewPlus1.FileNameWidth = 175;
            resources.ApplyResources(this.listViewPlus1, "listViewPlus1");
            this.listViewPlus1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.listViewPlus1.FullRowSelect = true;
            this.listViewPlus1.GridLines = true;
            this.listViewPlus1.IndexText = "编号";
            this.listViewPlus1.IndexWidth = 45;
            this.listViewPlus1.ItemFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listViewPlus1.Name = "listViewPlus1";
            this.listViewPlus1.OpenButtonText = "Open";
            this.listViewPlus1.OperateText = "分辨率";
            this.listViewPlus1.OperateWidth = 70;
            this.listViewPlus1.OperationText = "操作";
            this.listViewPlus1.OperationWidth = 100;
            this.listViewPlus1.OwnerDraw = true;
            this.listViewPlus1.ProgressBarText = "转换进度";
            this.listViewPlus1.ProgressBarWidth = 95;
            this.listViewPlus1.SelectPageText = "大小";
            this.listViewPlus1.SelectPageWidth = 55;
            this.listViewPlus1.SizeText = "格式";
            this.listViewPlus1.SizeWidth = 45;
            this.listViewPlus1.StatusText = "时长";
            this.listViewPlus1.StatusWidth = 100;
            this.listViewPlus1.UseCompatibleStateImageBehavior = false;
            this.listViewPlus1.View = System.Windows.Forms.View.List;
            this.listViewPlus1.OnStatusButtonClicked += new ListControls.ListViewPlus.StatusChangedDelegate(this.listViewPlus1_OnStatusButtonClicked);
            this.listViewPlus1.OnOpenFileButtonClicked += new ListControls.ListViewPlus.OpenFileDelegate(this.listViewPlus1_OnOpenFileButtonClicked);
            this.listViewPlus1.OnOpenDirectoryButtonClicked += new ListControls.ListViewPlus.OpenDirectoryDelegate(this.listViewPlus1_OnOpenDirectoryButtonClicked);
            this.listViewPlus1.OnDeleteButtonClicked += new ListControls.ListViewPlus.DeleteButtonDelegate(this.listViewPlus1_OnDeleteButtonClicked);
            this.listViewPlus1.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewPlus1_ItemSelectionChanged);
            this.listViewPlus1.DragDrop += new System.Windows.Forms.DragEventHandler(this.listViewPlus1_DragDrop);
            this.listViewPlus1.DragEnter += new System.Windows.Forms.DragEventHandler(this.listViewPlus1_DragEnter);
            this.listViewPlus1.DragLeave += new System.EventHandler(this.listViewPlus1_DragLeave);
            this.listViewPlus1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listViewPlus1_MouseMove);
            this.listViewPlus1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listViewPlus1_MouseUp);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::LANRONOR.Properties.Resources.leftbg_01;
            this.panel2.Controls.Add(this.pictureBox1);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::LANRONOR.Properties.Resources.logo_chanpin;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::LANRONOR.Properties.Resources.topbg_02;
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Controls.Add(this.btnUmlLogin);
            this.panel1.Controls.Add(this.btnBuy);
            this.panel1.Controls.Add(this.btnActivate);
            this.panel1.Controls.Add(this.pbClosed);
            this.panel1.Controls.Add(this.pbMini);
            this.panel1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            // 
            // btnUmlLogin
            // 
            this.btnUmlLogin.BackColor = System.Drawing.Color.Transparent;
            this.btnUmlLogin.ButtonImage = global::LANRONOR.Properties.Resources.register;
            this.btnUmlLogin.ButtonText = "会员";
            this.btnUmlLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUmlLogin.FromType = 0;
            resources.ApplyResources(this.btnUmlLogin, "btnUmlLogin");
            this.btnUmlLogin.Name = "btnUmlLogin";
            this.btnUmlLogin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUmlLogin_MouseClick);
            this.btnUmlLogin.MouseEnter += new System.EventHandler(this.btnUmlLogin_MouseEnter);
            this.btnUmlLogin.MouseLeave += new System.EventHandler(this.btnUmlLogin_MouseLeave);
            // 
            // btnBuy
            // 
            this.btnBuy.BackColor = System.Drawing.Color.Transparent;
            this.btnBuy.ButtonImage = global::LANRONOR.Properties.Resources.vip1;
            this.btnBuy.ButtonText = "开通VIP";
            this.btnBuy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuy.FromType = 0;
            resources.ApplyResources(this.btnBuy, "btnBuy");
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnBuy_MouseClick);
            this.btnBuy.MouseEnter += new System.EventHandler(this.btnBuy_MouseEnter);
            this.btnBuy.MouseLeave += new System.EventHandler(this.btnBuy_MouseLeave);
            // 
            // btnActivate
            // 
            this.btnActivate.BackColor = System.Drawing.Color.Transparent;
            this.btnActivate.ButtonImage = ((System.Drawing.Image)(resources.GetObject("btnActivate.ButtonImage")));
            this.btnActivate.ButtonText = "登录";
            this.btnActivate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnActivate.FromType = 0;
            resources.ApplyResources(this.btnActivate, "btnActivate");
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnActivate_MouseClick);
            this.btnActivate.MouseEnter += new System.EventHandler(this.btnActivate_MouseEnter);
            this.btnActivate.MouseLeave += new System.EventHandler(this.btnActivate_MouseLeave);
            // 
            // pbClosed
            // 
            this.pbClosed.BackColor = System.Drawing.Color.Transparent;
            this.pbClosed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbClosed.Image = global::LANRONOR.Properties.Resources.close;
            resources.ApplyResources(this.pbClosed, "pbClosed");
            this.pbClosed.Name = "pbClosed";
            this.pbClosed.TabStop = false;
            this.pbClosed.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbClosed_MouseClick);
            // 
            // pbMini
            // 
            this.pbMini.BackColor = System.Drawing.Color.Transparent;
            this.pbMini.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMini.Image = global::LANRONOR.Properties.Resources.small;
            resources.ApplyResources(this.pbMini, "pbMini");
            this.pbMini.Name = "pbMini";
            this.pbMini.TabStop = false;
            this.pbMini.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbMini_MouseClick);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnBrowse, "btnBrowse");
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.TabStop = false;
            this.btnBrowse.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnBrowse_MouseClick);
            // 
            // ucM3u8
            // 
            this.ucM3u8.BackColor = System.Drawing.Color.FromArgb(240, 246, 254);
            this.ucM3u8.ButtonFont = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Bold);
            this.ucM3u8.ButtonImage = global::LANRONOR.Properties.Resources.vip1;
            this.ucM3u8.ButtonText = "m3u8转换";
            this.ucM3u8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucM3u8.LableForeColor = System.Drawing.Color.FromArgb(91, 166, 192);
            resources.ApplyResources(this.ucM3u8, "ucM3u8");
            this.ucM3u8.Name = "ucM3u8";
            this.ucM3u8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ucM3u8_MouseClick);
            // 
            // btnClear
            // 
            this.btnClear.ButtonImage = ((System.Drawing.Image)(resources.GetObject("btnClear.ButtonImage")));
            this.btnClear.ButtonText = " 清空列表";
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnClear_MouseClick);
            this.btnClear.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            this.btnClear.MouseLeave += new System.EventHandler(this.btnClear_MouseLeave);
            // 
            // pbStart
            // 
            this.pbStart.BackgroundImage = global::LANRONOR.Properties.Resources.startConversion;
            this.pbStart.ButtonBackIMG = global::LANRONOR.Properties.Resources.startConversion;
            this.pbStart.ButtonText = "开始转换";
            this.pbStart.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbStart, "pbStart");
            this.pbStart.Name = "pbStart";
            this.pbStart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbStart_MouseClick);
            this.pbStart.MouseEnter += new System.EventHandler(this.pbStart_MouseEnter);
            this.pbStart.MouseLeave += new System.EventHandler(this.pbStart_MouseLeave);
            // 
            // btnAddFolder
            // 
            this.btnAddFolder.BackgroundImage = global::LANRONOR.Properties.Resources.addFolder;
            this.btnAddFolder.ButtonBackIMG = global::LANRONOR.Properties.Resources.addFolder;
            this.btnAddFolder.ButtonText = "添加文件夹";
            this.btnAddFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnAddFolder, "btnAddFolder");
            this.btnAddFolder.Name = "btnAddFolder";
            this.btnAddFolder.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnAddFolder_MouseClick);
            this.btnAddFolder.MouseEnter += new System.EventHandler(this.btnAddFolder_MouseEnter);
            this.btnAddFolder.MouseLeave += new System.EventHandler(this.btnAddFolder_MouseLeave);
            // 
            // btnAddFile
            // 
            resources.ApplyResources(this.btnAddFile, "btnAddFile");
            this.btnAddFile.ButtonBackIMG = ((System.Drawing.Image)(resources.GetObject("btnAddFile.ButtonBackIMG")));
            this.btnAddFile.ButtonText = "添加文件";
            this.btnAddFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddFile.Name = "btnAddFile";
            this.btnAddFile.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnAddFile_MouseClick);
            this.btnAddFile.MouseEnter += new System.EventHandler(this.btnAddFile_MouseEnter);
            this.btnAddFile.MouseLeave += new System.EventHandler(this.btnAddFile_MouseLeave);
            // 
            // txtPath
            // 
            resources.ApplyResources(this.txtPath, "txtPath");
            this.txtPath.IsReadOnly = true;
            this.txtPath.Name = "txtPath";
            this.txtPath.OutText = "";
            // 
            // HomeInfo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pl_view);
            this.Controls.Add(this.ucM3u8);
            this.Controls.Add(this.pl_music);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.pl_parameter);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.pbStart);
            this.Controls.Add(this.plNavigation);
            this.Controls.Add(this.btnAddFolder);
            this.Controls.Add(this.btnAddFile);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblOutText);
            this.Controls.Add(this.rdbOriginalfolder);
            this.Controls.Add(this.rdbCustomize);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.lblTxt);
            this.Controls.Add(this.lable1);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.listViewPlus1);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HomeInfo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HomeInfo_FormClosing);
            this.Load += new System.EventHandler(this.HomeInfo_Load);
            this.SizeChanged += new System.EventHandler(this.HomeInfo_SizeChanged);
            this.Click += new System.EventHandler(this.HomeInfo_Click);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.HomeInfo_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.pl_view.ResumeLayout(false);
            this.pl_view.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbVIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIMG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuy)).EndInit();
            this.plNavigation.ResumeLayout(false);
            this.plNavigation.PerformLayout();
            this.pl_pinjie.ResumeLayout(false);
            this.pl_pinjie.PerformLayout();
            this.pl_fenbianlv.ResumeLayout(false);
            this.pl_fenbianlv.PerformLayout();
            this.plModel.ResumeLayout(false);
            this.plModel.PerformLayout();
            this.plOthers.ResumeLayout(false);
            this.plOthers.PerformLayout();
            this.pl_parameter.ResumeLayout(false);
            this.pl_parameter.PerformLayout();
            this.pl_music.ResumeLayout(false);
            this.pl_music.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClosed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMini)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrowse)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pbClosed;
        private System.Windows.Forms.PictureBox pbMini;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.Label lable1;
        private System.Windows.Forms.Label lblTxt;
        private System.Windows.Forms.Label lblOutText;
        private ListControls.ListViewPlus listViewPlus1;
        private System.Windows.Forms.Panel pl_view;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pbVIP;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Label lblviptxt;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.PictureBox pbIMG;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.Label lblVIPText;
        public System.Windows.Forms.PictureBox pbBuy;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Panel panel2;
        private ucPicButtonBar btnAddFile;
        private ucPicButtonBar btnAddFolder;
        private ucPicButton upbImage;
        private System.Windows.Forms.Panel plNavigation;
        private ucPicButton upbWord;
        private ucPicClearBar btnClear;
        private System.Windows.Forms.Label label30;
        private ucPicButtonBar pbStart;
        public ucPicNavigationBar btnActivate;
        public ucPicNavigationBar btnBuy;
        public ucPicNavigationBar btnUmlLogin;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label27;
        private ucProductButton ucLANRONOR;
        private ucProductButton ucHuifu360;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private System.Windows.Forms.LinkLabel lklGW;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ucPicButton upbMerge;
        private ucPicButton upbMusic;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.ToolTip toolTip1;
        private ucMerge ucM3u8;
        private System.Windows.Forms.Label lblVer;
        private System.Windows.Forms.PictureBox btnBrowse;
        private ucAddress txtPath;
        private System.Windows.Forms.RadioButton rdbCustomize;
        private System.Windows.Forms.RadioButton rdbOriginalfolder;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox ddlFormat;
        private System.Windows.Forms.Panel pl_pinjie;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton rbtNo;
        private System.Windows.Forms.RadioButton rbtOK;
        private System.Windows.Forms.Panel pl_fenbianlv;
        private System.Windows.Forms.Panel plOthers;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtHeight;
        private System.Windows.Forms.TextBox txtWidth;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox ddlResolution;
        private System.Windows.Forms.Panel pl_parameter;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox ddlMusic;
        private System.Windows.Forms.Panel pl_music;
        public System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Panel plModel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RadioButton rbtType1;
        private System.Windows.Forms.RadioButton rbtType2;
    }
}
