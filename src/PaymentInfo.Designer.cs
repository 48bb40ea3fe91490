namespace LANRONOR
{
    partial class PaymentInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentInfo));
            this.lblMsg = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblPrice = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pbQRcode = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label14 = new System.Windows.Forms.Label();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pbClosed = new System.Windows.Forms.PictureBox();
            this.ucZFB = new ucPaymentButton();
            this.ucWeixin = new ucPaymentButton();
            this.ucVIP3Month = new ucVIPButton();
            this.ucVIP6Month = new ucVIPButton();
            this.ucVIPYear = new ucVIPButton();
            this.ucVIPPermanent = new ucVIPButton();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbQRcode)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClosed)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Location = new System.Drawing.Point(589, 146);
            this.lblMsg.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(0, 15);
            this.lblMsg.TabIndex = 879;
            this.lblMsg.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(691, 460);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(24, 19);
            this.label11.TabIndex = 878;
            this.label11.Text = "元";
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrice.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold);
            this.lblPrice.ForeColor = System.Drawing.Color.FromArgb(0, 114, 255);
            this.lblPrice.Location = new System.Drawing.Point(623, 438);
            this.lblPrice.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(62, 45);
            this.lblPrice.TabIndex = 876;
            this.lblPrice.Text = "88";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pbQRcode);
            this.panel2.Location = new System.Drawing.Point(323, 402);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(213, 200);
            this.panel2.TabIndex = 875;
            // 
            // pbQRcode
            // 
            this.pbQRcode.Location = new System.Drawing.Point(7, 6);
            this.pbQRcode.Margin = new System.Windows.Forms.Padding(4);
            this.pbQRcode.Name = "pbQRcode";
            this.pbQRcode.Size = new System.Drawing.Size(200, 188);
            this.pbQRcode.TabIndex = 858;
            this.pbQRcode.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(315, 240);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(86, 27);
            this.label9.TabIndex = 874;
            this.label9.Text = "普通VIP";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(203, 142, 78);
            this.label8.Location = new System.Drawing.Point(315, 36);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(86, 27);
            this.label8.TabIndex = 873;
            this.label8.Text = "超级VIP";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(544, 460);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(69, 19);
            this.label10.TabIndex = 877;
            this.label10.Text = "应付金额";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::LANRONOR.Properties.Resources.vipbg;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.pictureBox9);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.pictureBox6);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.pictureBox5);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.pictureBox4);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Location = new System.Drawing.Point(0, 1);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(291, 630);
            this.panel1.TabIndex = 872;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(42, 282);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 20);
            this.label1.TabIndex = 858;
            this.label1.Text = "重装系统可继续使用";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(13, 279);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(27, 25);
            this.pictureBox1.TabIndex = 857;
            this.pictureBox1.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(41, 207);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(204, 20);
            this.label14.TabIndex = 856;
            this.label14.Text = "解除所有限制，全部功能可用";
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
            this.pictureBox9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox9.Location = new System.Drawing.Point(13, 205);
            this.pictureBox9.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(27, 25);
            this.pictureBox9.TabIndex = 855;
            this.pictureBox9.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(42, 363);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(99, 20);
            this.label5.TabIndex = 850;
            this.label5.Text = "免费技术支持";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox6.Location = new System.Drawing.Point(11, 360);
            this.pictureBox6.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(27, 25);
            this.pictureBox6.TabIndex = 849;
            this.pictureBox6.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(42, 246);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(204, 20);
            this.label4.TabIndex = 848;
            this.label4.Text = "会员账号可登录任意电脑使用";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox5.Location = new System.Drawing.Point(13, 318);
            this.pictureBox5.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(27, 25);
            this.pictureBox5.TabIndex = 847;
            this.pictureBox5.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(45, 322);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(99, 20);
            this.label3.TabIndex = 846;
            this.label3.Text = "免费软件升级";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox4.Location = new System.Drawing.Point(13, 243);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(27, 25);
            this.pictureBox4.TabIndex = 845;
            this.pictureBox4.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(60, 120);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(132, 27);
            this.label7.TabIndex = 840;
            this.label7.Text = "全面智能转换";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::LANRONOR.Properties.Resources.viplogo;
            this.pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox2.Location = new System.Drawing.Point(120, 50);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(53, 50);
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            // 
            // pbClosed
            // 
            this.pbClosed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbClosed.Image = global::LANRONOR.Properties.Resources.close_login;
            this.pbClosed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbClosed.Location = new System.Drawing.Point(955, 12);
            this.pbClosed.Margin = new System.Windows.Forms.Padding(4);
            this.pbClosed.Name = "pbClosed";
            this.pbClosed.Size = new System.Drawing.Size(27, 25);
            this.pbClosed.TabIndex = 871;
            this.pbClosed.TabStop = false;
            this.pbClosed.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbClosed_MouseClick);
            // 
            // ucZFB
            // 
            this.ucZFB.BackColor = System.Drawing.Color.White;
            this.ucZFB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucZFB.GImgVisible = false;
            this.ucZFB.Location = new System.Drawing.Point(771, 542);
            this.ucZFB.Margin = new System.Windows.Forms.Padding(5);
            this.ucZFB.Name = "ucZFB";
            this.ucZFB.PriceForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ucZFB.SImg = global::LANRONOR.Properties.Resources.zfb;
            this.ucZFB.Size = new System.Drawing.Size(185, 59);
            this.ucZFB.SText = "支付宝支付";
            this.ucZFB.TabIndex = 887;
            this.ucZFB.Paint += new System.Windows.Forms.PaintEventHandler(this.ucZFB_Paint);
            this.ucZFB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ucZFB_MouseClick);
            this.ucZFB.MouseEnter += new System.EventHandler(this.ucZFB_MouseEnter);
            this.ucZFB.MouseLeave += new System.EventHandler(this.ucZFB_MouseLeave);
            // 
            // ucWeixin
            // 
            this.ucWeixin.BackColor = System.Drawing.Color.White;
            this.ucWeixin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucWeixin.GImgVisible = true;
            this.ucWeixin.Location = new System.Drawing.Point(552, 542);
            this.ucWeixin.Margin = new System.Windows.Forms.Padding(5);
            this.ucWeixin.Name = "ucWeixin";
            this.ucWeixin.PriceForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ucWeixin.SImg = ((System.Drawing.Image)(resources.GetObject("ucWeixin.SImg")));
            this.ucWeixin.Size = new System.Drawing.Size(185, 59);
            this.ucWeixin.SText = "微信支付";
            this.ucWeixin.TabIndex = 886;
            this.ucWeixin.Paint += new System.Windows.Forms.PaintEventHandler(this.ucWeixin_Paint);
            this.ucWeixin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ucWeixin_MouseClick);
            this.ucWeixin.MouseEnter += new System.EventHandler(this.ucWeixin_MouseEnter);
            this.ucWeixin.MouseLeave += new System.EventHandler(this.ucWeixin_MouseLeave);
            // 
            // ucVIP3Month
            // 
            this.ucVIP3Month.BackColor = System.Drawing.Color.White;
            this.ucVIP3Month.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucVIP3Month.ButtonImage")));
            this.ucVIP3Month.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucVIP3Month.GImgVisible = false;
            this.ucVIP3Month.lblGVisible = false;
            this.ucVIP3Month.lblOriginalPriceFont = new System.Drawing.Font("微软雅黑", 8F);
            this.ucVIP3Month.lblOriginalPriceValue = "每日不到0.5元";
            this.ucVIP3Month.lblOriginalPriceVisible = true;
            this.ucVIP3Month.Location = new System.Drawing.Point(771, 301);
            this.ucVIP3Month.Margin = new System.Windows.Forms.Padding(5);
            this.ucVIP3Month.Name = "ucVIP3Month";
            this.ucVIP3Month.PriceForeColor = System.Drawing.Color.Black;
            this.ucVIP3Month.PriceText = "38";
            this.ucVIP3Month.Size = new System.Drawing.Size(200, 88);
            this.ucVIP3Month.TabIndex = 885;
            this.ucVIP3Month.TimeText = "元/3个月";
            this.ucVIP3Month.Paint += new System.Windows.Forms.PaintEventHandler(this.ucVIP3Month_Paint);
            this.ucVIP3Month.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ucVIP3Month_MouseClick);
            this.ucVIP3Month.MouseEnter += new System.EventHandler(this.ucVIP3Month_MouseEnter);
            this.ucVIP3Month.MouseLeave += new System.EventHandler(this.ucVIP3Month_MouseLeave);
            // 
            // ucVIP6Month
            // 
            this.ucVIP6Month.BackColor = System.Drawing.Color.White;
            this.ucVIP6Month.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucVIP6Month.ButtonImage")));
            this.ucVIP6Month.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucVIP6Month.GImgVisible = false;
            this.ucVIP6Month.lblGVisible = false;
            this.ucVIP6Month.lblOriginalPriceFont = new System.Drawing.Font("微软雅黑", 8F);
            this.ucVIP6Month.lblOriginalPriceValue = "每日不到0.3元";
            this.ucVIP6Month.lblOriginalPriceVisible = true;
            this.ucVIP6Month.Location = new System.Drawing.Point(552, 301);
            this.ucVIP6Month.Margin = new System.Windows.Forms.Padding(5);
            this.ucVIP6Month.Name = "ucVIP6Month";
            this.ucVIP6Month.PriceForeColor = System.Drawing.Color.Black;
            this.ucVIP6Month.PriceText = "48";
            this.ucVIP6Month.Size = new System.Drawing.Size(200, 88);
            this.ucVIP6Month.TabIndex = 884;
            this.ucVIP6Month.TimeText = "元/6个月";
            this.ucVIP6Month.Paint += new System.Windows.Forms.PaintEventHandler(this.ucVIP6Month_Paint);
            this.ucVIP6Month.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ucVIP6Month_MouseClick);
            this.ucVIP6Month.MouseEnter += new System.EventHandler(this.ucVIP6Month_MouseEnter);
            this.ucVIP6Month.MouseLeave += new System.EventHandler(this.ucVIP6Month_MouseLeave);
            // 
            // ucVIPYear
            // 
            this.ucVIPYear.BackColor = System.Drawing.Color.White;
            this.ucVIPYear.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucVIPYear.ButtonImage")));
            this.ucVIPYear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucVIPYear.GImgVisible = false;
            this.ucVIPYear.lblGVisible = false;
            this.ucVIPYear.lblOriginalPriceFont = new System.Drawing.Font("微软雅黑", 8F);
            this.ucVIPYear.lblOriginalPriceValue = "一个月不到6元";
            this.ucVIPYear.lblOriginalPriceVisible = true;
            this.ucVIPYear.Location = new System.Drawing.Point(329, 299);
            this.ucVIPYear.Margin = new System.Windows.Forms.Padding(5);
            this.ucVIPYear.Name = "ucVIPYear";
            this.ucVIPYear.PriceForeColor = System.Drawing.Color.Black;
            this.ucVIPYear.PriceText = "68";
            this.ucVIPYear.Size = new System.Drawing.Size(200, 88);
            this.ucVIPYear.TabIndex = 883;
            this.ucVIPYear.TimeText = "元/一年";
            this.ucVIPYear.Paint += new System.Windows.Forms.PaintEventHandler(this.ucVIPYear_Paint);
            this.ucVIPYear.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ucVIPYear_MouseClick);
            this.ucVIPYear.MouseEnter += new System.EventHandler(this.ucVIPYear_MouseEnter);
            this.ucVIPYear.MouseLeave += new System.EventHandler(this.ucVIPYear_MouseLeave);
            // 
            // ucVIPPermanent
            // 
            this.ucVIPPermanent.BackColor = System.Drawing.Color.White;
            this.ucVIPPermanent.ButtonImage = global::LANRONOR.Properties.Resources.xzjbcj;
            this.ucVIPPermanent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucVIPPermanent.GImgVisible = true;
            this.ucVIPPermanent.lblGVisible = false;
            this.ucVIPPermanent.lblOriginalPriceFont = new System.Drawing.Font("微软雅黑", 9F);
            this.ucVIPPermanent.lblOriginalPriceValue = "终身授权";
            this.ucVIPPermanent.lblOriginalPriceVisible = true;
            this.ucVIPPermanent.Location = new System.Drawing.Point(321, 88);
            this.ucVIPPermanent.Margin = new System.Windows.Forms.Padding(5);
            this.ucVIPPermanent.Name = "ucVIPPermanent";
            this.ucVIPPermanent.PriceForeColor = System.Drawing.Color.Black;
            this.ucVIPPermanent.PriceText = "88";
            this.ucVIPPermanent.Size = new System.Drawing.Size(200, 88);
            this.ucVIPPermanent.TabIndex = 882;
            this.ucVIPPermanent.TimeText = "元/永久授权";
            this.ucVIPPermanent.Paint += new System.Windows.Forms.PaintEventHandler(this.ucVIPPermanent_Paint);
            this.ucVIPPermanent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ucVIPPermanent_MouseClick);
            this.ucVIPPermanent.MouseEnter += new System.EventHandler(this.ucVIPPermanent_MouseEnter);
            this.ucVIPPermanent.MouseLeave += new System.EventHandler(this.ucVIPPermanent_MouseLeave);
            // 
            // PaymentInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(987, 631);
            this.Controls.Add(this.ucZFB);
            this.Controls.Add(this.ucWeixin);
            this.Controls.Add(this.ucVIP3Month);
            this.Controls.Add(this.ucVIP6Month);
            this.Controls.Add(this.ucVIPYear);
            this.Controls.Add(this.ucVIPPermanent);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.pbClosed);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PaymentInfo";
            this.ShowInTaskbar = false;
            this.Text = "开通会员";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PaymentInfo_FormClosed);
            this.Load += new System.EventHandler(this.Payment_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Login_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbQRcode)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClosed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pbQRcode;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pbClosed;
        private ucVIPButton ucVIPPermanent;
        private ucVIPButton ucVIPYear;
        private ucVIPButton ucVIP6Month;
        private ucVIPButton ucVIP3Month;
        private ucPaymentButton ucWeixin;
        private ucPaymentButton ucZFB;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
