namespace LANRONOR
{
    partial class Choose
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Choose));
            this.pbClosed = new System.Windows.Forms.PictureBox();
            this.pbMini = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ucChooseButton217 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton218 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton219 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton220 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton221 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton222 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton223 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton224 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton225 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton226 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton227 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton228 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton229 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton230 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton231 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton232 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton211 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton212 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton213 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton214 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton215 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton216 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton210 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton29 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton28 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton27 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton26 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton25 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton24 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton21 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton23 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton22 = new LANRONOR.ucChooseButton2();
            this.ucChooseButton17 = new LANRONOR.ucChooseButton1();
            this.ucChooseButton16 = new LANRONOR.ucChooseButton1();
            this.ucChooseButton15 = new LANRONOR.ucChooseButton1();
            this.ucChooseButton14 = new LANRONOR.ucChooseButton1();
            this.ucChooseButton13 = new LANRONOR.ucChooseButton1();
            this.ucChooseButton12 = new LANRONOR.ucChooseButton1();
            this.ucChooseButton11 = new LANRONOR.ucChooseButton1();
            ((System.ComponentModel.ISupportInitialize)(this.pbClosed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMini)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbClosed
            // 
            this.pbClosed.BackColor = System.Drawing.Color.Transparent;
            this.pbClosed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbClosed.Image = global::LANRONOR.Properties.Resources.close;
            this.pbClosed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbClosed.Location = new System.Drawing.Point(879, 8);
            this.pbClosed.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pbClosed.Name = "pbClosed";
            this.pbClosed.Size = new System.Drawing.Size(21, 20);
            this.pbClosed.TabIndex = 8;
            this.pbClosed.TabStop = false;
            this.pbClosed.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbClosed_MouseClick);
            // 
            // pbMini
            // 
            this.pbMini.BackColor = System.Drawing.Color.Transparent;
            this.pbMini.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMini.Image = global::LANRONOR.Properties.Resources.small;
            this.pbMini.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbMini.Location = new System.Drawing.Point(837, 15);
            this.pbMini.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pbMini.Name = "pbMini";
            this.pbMini.Size = new System.Drawing.Size(20, 6);
            this.pbMini.TabIndex = 7;
            this.pbMini.TabStop = false;
            this.pbMini.Click += new System.EventHandler(this.pbMini_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.ucChooseButton217);
            this.panel1.Controls.Add(this.ucChooseButton218);
            this.panel1.Controls.Add(this.ucChooseButton219);
            this.panel1.Controls.Add(this.ucChooseButton220);
            this.panel1.Controls.Add(this.ucChooseButton221);
            this.panel1.Controls.Add(this.ucChooseButton222);
            this.panel1.Controls.Add(this.ucChooseButton223);
            this.panel1.Controls.Add(this.ucChooseButton224);
            this.panel1.Controls.Add(this.ucChooseButton225);
            this.panel1.Controls.Add(this.ucChooseButton226);
            this.panel1.Controls.Add(this.ucChooseButton227);
            this.panel1.Controls.Add(this.ucChooseButton228);
            this.panel1.Controls.Add(this.ucChooseButton229);
            this.panel1.Controls.Add(this.ucChooseButton230);
            this.panel1.Controls.Add(this.ucChooseButton231);
            this.panel1.Controls.Add(this.ucChooseButton232);
            this.panel1.Controls.Add(this.ucChooseButton211);
            this.panel1.Controls.Add(this.ucChooseButton212);
            this.panel1.Controls.Add(this.ucChooseButton213);
            this.panel1.Controls.Add(this.ucChooseButton214);
            this.panel1.Controls.Add(this.ucChooseButton215);
            this.panel1.Controls.Add(this.ucChooseButton216);
            this.panel1.Controls.Add(this.ucChooseButton210);
            this.panel1.Controls.Add(this.ucChooseButton29);
            this.panel1.Controls.Add(this.ucChooseButton28);
            this.panel1.Controls.Add(this.ucChooseButton27);
            this.panel1.Controls.Add(this.ucChooseButton26);
            this.panel1.Controls.Add(this.ucChooseButton25);
            this.panel1.Controls.Add(this.ucChooseButton24);
            this.panel1.Controls.Add(this.ucChooseButton21);
            this.panel1.Controls.Add(this.ucChooseButton23);
            this.panel1.Controls.Add(this.ucChooseButton22);
            this.panel1.Location = new System.Drawing.Point(252, 15);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(516, 1166);
            this.panel1.TabIndex = 12;
            // 
            // ucChooseButton217
            // 
            this.ucChooseButton217.BackColor = System.Drawing.Color.White;
            this.ucChooseButton217.BottomLine = true;
            this.ucChooseButton217.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton217.ButtonImage")));
            this.ucChooseButton217.ButtonText = "IPhonex";
            this.ucChooseButton217.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton217.Location = new System.Drawing.Point(213, 939);
            this.ucChooseButton217.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton217.Name = "ucChooseButton217";
            this.ucChooseButton217.ResolutionText = "2436x1126";
            this.ucChooseButton217.Selected = false;
            this.ucChooseButton217.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton217.TabIndex = 40;
            // 
            // ucChooseButton218
            // 
            this.ucChooseButton218.BackColor = System.Drawing.Color.White;
            this.ucChooseButton218.BottomLine = true;
            this.ucChooseButton218.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton218.ButtonImage")));
            this.ucChooseButton218.ButtonText = "IPhonex";
            this.ucChooseButton218.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton218.Location = new System.Drawing.Point(19, 939);
            this.ucChooseButton218.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton218.Name = "ucChooseButton218";
            this.ucChooseButton218.ResolutionText = "2436x1126";
            this.ucChooseButton218.Selected = false;
            this.ucChooseButton218.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton218.TabIndex = 39;
            // 
            // ucChooseButton219
            // 
            this.ucChooseButton219.BackColor = System.Drawing.Color.White;
            this.ucChooseButton219.BottomLine = true;
            this.ucChooseButton219.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton219.ButtonImage")));
            this.ucChooseButton219.ButtonText = "IPhonex";
            this.ucChooseButton219.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton219.Location = new System.Drawing.Point(213, 878);
            this.ucChooseButton219.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton219.Name = "ucChooseButton219";
            this.ucChooseButton219.ResolutionText = "2436x1126";
            this.ucChooseButton219.Selected = false;
            this.ucChooseButton219.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton219.TabIndex = 38;
            // 
            // ucChooseButton220
            // 
            this.ucChooseButton220.BackColor = System.Drawing.Color.White;
            this.ucChooseButton220.BottomLine = true;
            this.ucChooseButton220.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton220.ButtonImage")));
            this.ucChooseButton220.ButtonText = "IPhonex";
            this.ucChooseButton220.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton220.Location = new System.Drawing.Point(19, 878);
            this.ucChooseButton220.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton220.Name = "ucChooseButton220";
            this.ucChooseButton220.ResolutionText = "2436x1126";
            this.ucChooseButton220.Selected = false;
            this.ucChooseButton220.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton220.TabIndex = 37;
            // 
            // ucChooseButton221
            // 
            this.ucChooseButton221.BackColor = System.Drawing.Color.White;
            this.ucChooseButton221.BottomLine = true;
            this.ucChooseButton221.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton221.ButtonImage")));
            this.ucChooseButton221.ButtonText = "IPhonex";
            this.ucChooseButton221.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton221.Location = new System.Drawing.Point(213, 816);
            this.ucChooseButton221.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton221.Name = "ucChooseButton221";
            this.ucChooseButton221.ResolutionText = "2436x1126";
            this.ucChooseButton221.Selected = false;
            this.ucChooseButton221.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton221.TabIndex = 36;
            // 
            // ucChooseButton222
            // 
            this.ucChooseButton222.BackColor = System.Drawing.Color.White;
            this.ucChooseButton222.BottomLine = true;
            this.ucChooseButton222.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton222.ButtonImage")));
            this.ucChooseButton222.ButtonText = "IPhonex";
            this.ucChooseButton222.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton222.Location = new System.Drawing.Point(19, 816);
            this.ucChooseButton222.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton222.Name = "ucChooseButton222";
            this.ucChooseButton222.ResolutionText = "2436x1126";
            this.ucChooseButton222.Selected = false;
            this.ucChooseButton222.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton222.TabIndex = 35;
            // 
            // ucChooseButton223
            // 
            this.ucChooseButton223.BackColor = System.Drawing.Color.White;
            this.ucChooseButton223.BottomLine = true;
            this.ucChooseButton223.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton223.ButtonImage")));
            this.ucChooseButton223.ButtonText = "IPhonex";
            this.ucChooseButton223.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton223.Location = new System.Drawing.Point(213, 755);
            this.ucChooseButton223.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton223.Name = "ucChooseButton223";
            this.ucChooseButton223.ResolutionText = "2436x1126";
            this.ucChooseButton223.Selected = false;
            this.ucChooseButton223.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton223.TabIndex = 34;
            // 
            // ucChooseButton224
            // 
            this.ucChooseButton224.BackColor = System.Drawing.Color.White;
            this.ucChooseButton224.BottomLine = true;
            this.ucChooseButton224.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton224.ButtonImage")));
            this.ucChooseButton224.ButtonText = "IPhonex";
            this.ucChooseButton224.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton224.Location = new System.Drawing.Point(19, 755);
            this.ucChooseButton224.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton224.Name = "ucChooseButton224";
            this.ucChooseButton224.ResolutionText = "2436x1126";
            this.ucChooseButton224.Selected = false;
            this.ucChooseButton224.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton224.TabIndex = 33;
            // 
            // ucChooseButton225
            // 
            this.ucChooseButton225.BackColor = System.Drawing.Color.White;
            this.ucChooseButton225.BottomLine = true;
            this.ucChooseButton225.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton225.ButtonImage")));
            this.ucChooseButton225.ButtonText = "IPhonex";
            this.ucChooseButton225.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton225.Location = new System.Drawing.Point(213, 694);
            this.ucChooseButton225.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton225.Name = "ucChooseButton225";
            this.ucChooseButton225.ResolutionText = "2436x1126";
            this.ucChooseButton225.Selected = false;
            this.ucChooseButton225.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton225.TabIndex = 32;
            // 
            // ucChooseButton226
            // 
            this.ucChooseButton226.BackColor = System.Drawing.Color.White;
            this.ucChooseButton226.BottomLine = true;
            this.ucChooseButton226.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton226.ButtonImage")));
            this.ucChooseButton226.ButtonText = "IPhonex";
            this.ucChooseButton226.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton226.Location = new System.Drawing.Point(19, 694);
            this.ucChooseButton226.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton226.Name = "ucChooseButton226";
            this.ucChooseButton226.ResolutionText = "2436x1126";
            this.ucChooseButton226.Selected = false;
            this.ucChooseButton226.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton226.TabIndex = 31;
            // 
            // ucChooseButton227
            // 
            this.ucChooseButton227.BackColor = System.Drawing.Color.White;
            this.ucChooseButton227.BottomLine = true;
            this.ucChooseButton227.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton227.ButtonImage")));
            this.ucChooseButton227.ButtonText = "IPhonex";
            this.ucChooseButton227.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton227.Location = new System.Drawing.Point(213, 632);
            this.ucChooseButton227.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton227.Name = "ucChooseButton227";
            this.ucChooseButton227.ResolutionText = "2436x1126";
            this.ucChooseButton227.Selected = false;
            this.ucChooseButton227.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton227.TabIndex = 30;
            // 
            // ucChooseButton228
            // 
            this.ucChooseButton228.BackColor = System.Drawing.Color.White;
            this.ucChooseButton228.BottomLine = true;
            this.ucChooseButton228.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton228.ButtonImage")));
            this.ucChooseButton228.ButtonText = "IPhonex";
            this.ucChooseButton228.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton228.Location = new System.Drawing.Point(19, 632);
            this.ucChooseButton228.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton228.Name = "ucChooseButton228";
            this.ucChooseButton228.ResolutionText = "2436x1126";
            this.ucChooseButton228.Selected = false;
            this.ucChooseButton228.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton228.TabIndex = 29;
            // 
            // ucChooseButton229
            // 
            this.ucChooseButton229.BackColor = System.Drawing.Color.White;
            this.ucChooseButton229.BottomLine = true;
            this.ucChooseButton229.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton229.ButtonImage")));
            this.ucChooseButton229.ButtonText = "IPhonex";
            this.ucChooseButton229.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton229.Location = new System.Drawing.Point(213, 571);
            this.ucChooseButton229.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton229.Name = "ucChooseButton229";
            this.ucChooseButton229.ResolutionText = "2436x1126";
            this.ucChooseButton229.Selected = false;
            this.ucChooseButton229.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton229.TabIndex = 28;
            // 
            // ucChooseButton230
            // 
            this.ucChooseButton230.BackColor = System.Drawing.Color.White;
            this.ucChooseButton230.BottomLine = true;
            this.ucChooseButton230.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton230.ButtonImage")));
            this.ucChooseButton230.ButtonText = "IPhonex";
            this.ucChooseButton230.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton230.Location = new System.Drawing.Point(19, 510);
            this.ucChooseButton230.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton230.Name = "ucChooseButton230";
            this.ucChooseButton230.ResolutionText = "2436x1126";
            this.ucChooseButton230.Selected = false;
            this.ucChooseButton230.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton230.TabIndex = 25;
            // 
            // ucChooseButton231
            // 
            this.ucChooseButton231.BackColor = System.Drawing.Color.White;
            this.ucChooseButton231.BottomLine = true;
            this.ucChooseButton231.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton231.ButtonImage")));
            this.ucChooseButton231.ButtonText = "IPhonex";
            this.ucChooseButton231.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton231.Location = new System.Drawing.Point(19, 571);
            this.ucChooseButton231.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton231.Name = "ucChooseButton231";
            this.ucChooseButton231.ResolutionText = "2436x1126";
            this.ucChooseButton231.Selected = false;
            this.ucChooseButton231.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton231.TabIndex = 27;
            // 
            // ucChooseButton232
            // 
            this.ucChooseButton232.BackColor = System.Drawing.Color.White;
            this.ucChooseButton232.BottomLine = true;
            this.ucChooseButton232.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton232.ButtonImage")));
            this.ucChooseButton232.ButtonText = "IPhonex";
            this.ucChooseButton232.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton232.Location = new System.Drawing.Point(213, 510);
            this.ucChooseButton232.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton232.Name = "ucChooseButton232";
            this.ucChooseButton232.ResolutionText = "2436x1126";
            this.ucChooseButton232.Selected = false;
            this.ucChooseButton232.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton232.TabIndex = 26;
            // 
            // ucChooseButton211
            // 
            this.ucChooseButton211.BackColor = System.Drawing.Color.White;
            this.ucChooseButton211.BottomLine = true;
            this.ucChooseButton211.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton211.ButtonImage")));
            this.ucChooseButton211.ButtonText = "IPhonex";
            this.ucChooseButton211.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton211.Location = new System.Drawing.Point(213, 449);
            this.ucChooseButton211.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton211.Name = "ucChooseButton211";
            this.ucChooseButton211.ResolutionText = "2436x1126";
            this.ucChooseButton211.Selected = false;
            this.ucChooseButton211.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton211.TabIndex = 24;
            // 
            // ucChooseButton212
            // 
            this.ucChooseButton212.BackColor = System.Drawing.Color.White;
            this.ucChooseButton212.BottomLine = true;
            this.ucChooseButton212.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton212.ButtonImage")));
            this.ucChooseButton212.ButtonText = "IPhonex";
            this.ucChooseButton212.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton212.Location = new System.Drawing.Point(19, 449);
            this.ucChooseButton212.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton212.Name = "ucChooseButton212";
            this.ucChooseButton212.ResolutionText = "2436x1126";
            this.ucChooseButton212.Selected = false;
            this.ucChooseButton212.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton212.TabIndex = 23;
            // 
            // ucChooseButton213
            // 
            this.ucChooseButton213.BackColor = System.Drawing.Color.White;
            this.ucChooseButton213.BottomLine = true;
            this.ucChooseButton213.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton213.ButtonImage")));
            this.ucChooseButton213.ButtonText = "IPhonex";
            this.ucChooseButton213.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton213.Location = new System.Drawing.Point(213, 388);
            this.ucChooseButton213.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton213.Name = "ucChooseButton213";
            this.ucChooseButton213.ResolutionText = "2436x1126";
            this.ucChooseButton213.Selected = false;
            this.ucChooseButton213.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton213.TabIndex = 22;
            // 
            // ucChooseButton214
            // 
            this.ucChooseButton214.BackColor = System.Drawing.Color.White;
            this.ucChooseButton214.BottomLine = true;
            this.ucChooseButton214.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton214.ButtonImage")));
            this.ucChooseButton214.ButtonText = "IPhonex";
            this.ucChooseButton214.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton214.Location = new System.Drawing.Point(19, 388);
            this.ucChooseButton214.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton214.Name = "ucChooseButton214";
            this.ucChooseButton214.ResolutionText = "2436x1126";
            this.ucChooseButton214.Selected = false;
            this.ucChooseButton214.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton214.TabIndex = 21;
            // 
            // ucChooseButton215
            // 
            this.ucChooseButton215.BackColor = System.Drawing.Color.White;
            this.ucChooseButton215.BottomLine = true;
            this.ucChooseButton215.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton215.ButtonImage")));
            this.ucChooseButton215.ButtonText = "IPhonex";
            this.ucChooseButton215.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton215.Location = new System.Drawing.Point(213, 326);
            this.ucChooseButton215.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton215.Name = "ucChooseButton215";
            this.ucChooseButton215.ResolutionText = "2436x1126";
            this.ucChooseButton215.Selected = false;
            this.ucChooseButton215.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton215.TabIndex = 20;
            // 
            // ucChooseButton216
            // 
            this.ucChooseButton216.BackColor = System.Drawing.Color.White;
            this.ucChooseButton216.BottomLine = true;
            this.ucChooseButton216.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton216.ButtonImage")));
            this.ucChooseButton216.ButtonText = "IPhonex";
            this.ucChooseButton216.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton216.Location = new System.Drawing.Point(19, 326);
            this.ucChooseButton216.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton216.Name = "ucChooseButton216";
            this.ucChooseButton216.ResolutionText = "2436x1126";
            this.ucChooseButton216.Selected = false;
            this.ucChooseButton216.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton216.TabIndex = 19;
            // 
            // ucChooseButton210
            // 
            this.ucChooseButton210.BackColor = System.Drawing.Color.White;
            this.ucChooseButton210.BottomLine = true;
            this.ucChooseButton210.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton210.ButtonImage")));
            this.ucChooseButton210.ButtonText = "IPhonex";
            this.ucChooseButton210.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton210.Location = new System.Drawing.Point(213, 265);
            this.ucChooseButton210.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton210.Name = "ucChooseButton210";
            this.ucChooseButton210.ResolutionText = "2436x1126";
            this.ucChooseButton210.Selected = false;
            this.ucChooseButton210.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton210.TabIndex = 18;
            // 
            // ucChooseButton29
            // 
            this.ucChooseButton29.BackColor = System.Drawing.Color.White;
            this.ucChooseButton29.BottomLine = true;
            this.ucChooseButton29.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton29.ButtonImage")));
            this.ucChooseButton29.ButtonText = "IPhonex";
            this.ucChooseButton29.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton29.Location = new System.Drawing.Point(19, 265);
            this.ucChooseButton29.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton29.Name = "ucChooseButton29";
            this.ucChooseButton29.ResolutionText = "2436x1126";
            this.ucChooseButton29.Selected = false;
            this.ucChooseButton29.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton29.TabIndex = 17;
            // 
            // ucChooseButton28
            // 
            this.ucChooseButton28.BackColor = System.Drawing.Color.White;
            this.ucChooseButton28.BottomLine = true;
            this.ucChooseButton28.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton28.ButtonImage")));
            this.ucChooseButton28.ButtonText = "IPhonex";
            this.ucChooseButton28.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton28.Location = new System.Drawing.Point(213, 204);
            this.ucChooseButton28.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton28.Name = "ucChooseButton28";
            this.ucChooseButton28.ResolutionText = "2436x1126";
            this.ucChooseButton28.Selected = false;
            this.ucChooseButton28.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton28.TabIndex = 16;
            // 
            // ucChooseButton27
            // 
            this.ucChooseButton27.BackColor = System.Drawing.Color.White;
            this.ucChooseButton27.BottomLine = true;
            this.ucChooseButton27.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton27.ButtonImage")));
            this.ucChooseButton27.ButtonText = "IPhonex";
            this.ucChooseButton27.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton27.Location = new System.Drawing.Point(19, 204);
            this.ucChooseButton27.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton27.Name = "ucChooseButton27";
            this.ucChooseButton27.ResolutionText = "2436x1126";
            this.ucChooseButton27.Selected = false;
            this.ucChooseButton27.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton27.TabIndex = 15;
            // 
            // ucChooseButton26
            // 
            this.ucChooseButton26.BackColor = System.Drawing.Color.White;
            this.ucChooseButton26.BottomLine = true;
            this.ucChooseButton26.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton26.ButtonImage")));
            this.ucChooseButton26.ButtonText = "IPhonex";
            this.ucChooseButton26.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton26.Location = new System.Drawing.Point(213, 142);
            this.ucChooseButton26.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton26.Name = "ucChooseButton26";
            this.ucChooseButton26.ResolutionText = "2436x1126";
            this.ucChooseButton26.Selected = false;
            this.ucChooseButton26.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton26.TabIndex = 14;
            // 
            // ucChooseButton25
            // 
            this.ucChooseButton25.BackColor = System.Drawing.Color.White;
            this.ucChooseButton25.BottomLine = true;
            this.ucChooseButton25.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton25.ButtonImage")));
            this.ucChooseButton25.ButtonText = "IPhonex";
            this.ucChooseButton25.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton25.Location = new System.Drawing.Point(19, 142);
            this.ucChooseButton25.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton25.Name = "ucChooseButton25";
            this.ucChooseButton25.ResolutionText = "2436x1126";
            this.ucChooseButton25.Selected = false;
            this.ucChooseButton25.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton25.TabIndex = 13;
            // 
            // ucChooseButton24
            // 
            this.ucChooseButton24.BackColor = System.Drawing.Color.White;
            this.ucChooseButton24.BottomLine = true;
            this.ucChooseButton24.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton24.ButtonImage")));
            this.ucChooseButton24.ButtonText = "IPhonex";
            this.ucChooseButton24.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton24.Location = new System.Drawing.Point(213, 81);
            this.ucChooseButton24.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton24.Name = "ucChooseButton24";
            this.ucChooseButton24.ResolutionText = "2436x1126";
            this.ucChooseButton24.Selected = false;
            this.ucChooseButton24.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton24.TabIndex = 12;
            // 
            // ucChooseButton21
            // 
            this.ucChooseButton21.BackColor = System.Drawing.Color.White;
            this.ucChooseButton21.BottomLine = true;
            this.ucChooseButton21.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton21.ButtonImage")));
            this.ucChooseButton21.ButtonText = "IPhonex";
            this.ucChooseButton21.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton21.Location = new System.Drawing.Point(19, 20);
            this.ucChooseButton21.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton21.Name = "ucChooseButton21";
            this.ucChooseButton21.ResolutionText = "2436x1126";
            this.ucChooseButton21.Selected = false;
            this.ucChooseButton21.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton21.TabIndex = 9;
            // 
            // ucChooseButton23
            // 
            this.ucChooseButton23.BackColor = System.Drawing.Color.White;
            this.ucChooseButton23.BottomLine = true;
            this.ucChooseButton23.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton23.ButtonImage")));
            this.ucChooseButton23.ButtonText = "IPhonex";
            this.ucChooseButton23.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton23.Location = new System.Drawing.Point(19, 81);
            this.ucChooseButton23.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton23.Name = "ucChooseButton23";
            this.ucChooseButton23.ResolutionText = "2436x1126";
            this.ucChooseButton23.Selected = false;
            this.ucChooseButton23.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton23.TabIndex = 11;
            // 
            // ucChooseButton22
            // 
            this.ucChooseButton22.BackColor = System.Drawing.Color.White;
            this.ucChooseButton22.BottomLine = true;
            this.ucChooseButton22.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton22.ButtonImage")));
            this.ucChooseButton22.ButtonText = "IPhonex";
            this.ucChooseButton22.ButtonTextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton22.Location = new System.Drawing.Point(213, 20);
            this.ucChooseButton22.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton22.Name = "ucChooseButton22";
            this.ucChooseButton22.ResolutionText = "2436x1126";
            this.ucChooseButton22.Selected = false;
            this.ucChooseButton22.Size = new System.Drawing.Size(165, 54);
            this.ucChooseButton22.TabIndex = 10;
            // 
            // ucChooseButton17
            // 
            this.ucChooseButton17.BackColor = System.Drawing.Color.White;
            this.ucChooseButton17.BottomLine = true;
            this.ucChooseButton17.ButtonImage = global::LANRONOR.Properties.Resources.qita;
            this.ucChooseButton17.ButtonText = "其它";
            this.ucChooseButton17.ButtonTextFont = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton17.Location = new System.Drawing.Point(16, 415);
            this.ucChooseButton17.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton17.Name = "ucChooseButton17";
            this.ucChooseButton17.Selected = false;
            this.ucChooseButton17.Size = new System.Drawing.Size(184, 54);
            this.ucChooseButton17.TabIndex = 6;
            // 
            // ucChooseButton16
            // 
            this.ucChooseButton16.BackColor = System.Drawing.Color.White;
            this.ucChooseButton16.BottomLine = true;
            this.ucChooseButton16.ButtonImage = global::LANRONOR.Properties.Resources.vivo;
            this.ucChooseButton16.ButtonText = "VIVO";
            this.ucChooseButton16.ButtonTextFont = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton16.Location = new System.Drawing.Point(16, 366);
            this.ucChooseButton16.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton16.Name = "ucChooseButton16";
            this.ucChooseButton16.Selected = false;
            this.ucChooseButton16.Size = new System.Drawing.Size(184, 54);
            this.ucChooseButton16.TabIndex = 5;
            // 
            // ucChooseButton15
            // 
            this.ucChooseButton15.BackColor = System.Drawing.Color.White;
            this.ucChooseButton15.BottomLine = true;
            this.ucChooseButton15.ButtonImage = global::LANRONOR.Properties.Resources.oppo;
            this.ucChooseButton15.ButtonText = "OPPO";
            this.ucChooseButton15.ButtonTextFont = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton15.Location = new System.Drawing.Point(16, 305);
            this.ucChooseButton15.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton15.Name = "ucChooseButton15";
            this.ucChooseButton15.Selected = false;
            this.ucChooseButton15.Size = new System.Drawing.Size(184, 54);
            this.ucChooseButton15.TabIndex = 4;
            // 
            // ucChooseButton14
            // 
            this.ucChooseButton14.BackColor = System.Drawing.Color.White;
            this.ucChooseButton14.BottomLine = true;
            this.ucChooseButton14.ButtonImage = global::LANRONOR.Properties.Resources.xiaomi;
            this.ucChooseButton14.ButtonText = "小米";
            this.ucChooseButton14.ButtonTextFont = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton14.Location = new System.Drawing.Point(16, 244);
            this.ucChooseButton14.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton14.Name = "ucChooseButton14";
            this.ucChooseButton14.Selected = false;
            this.ucChooseButton14.Size = new System.Drawing.Size(184, 54);
            this.ucChooseButton14.TabIndex = 3;
            // 
            // ucChooseButton13
            // 
            this.ucChooseButton13.BackColor = System.Drawing.Color.White;
            this.ucChooseButton13.BottomLine = true;
            this.ucChooseButton13.ButtonImage = global::LANRONOR.Properties.Resources.huawei;
            this.ucChooseButton13.ButtonText = "华为";
            this.ucChooseButton13.ButtonTextFont = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton13.Location = new System.Drawing.Point(16, 182);
            this.ucChooseButton13.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton13.Name = "ucChooseButton13";
            this.ucChooseButton13.Selected = false;
            this.ucChooseButton13.Size = new System.Drawing.Size(184, 54);
            this.ucChooseButton13.TabIndex = 2;
            // 
            // ucChooseButton12
            // 
            this.ucChooseButton12.BackColor = System.Drawing.Color.White;
            this.ucChooseButton12.BottomLine = true;
            this.ucChooseButton12.ButtonImage = global::LANRONOR.Properties.Resources.sanxing;
            this.ucChooseButton12.ButtonText = "三星";
            this.ucChooseButton12.ButtonTextFont = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton12.Location = new System.Drawing.Point(16, 121);
            this.ucChooseButton12.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton12.Name = "ucChooseButton12";
            this.ucChooseButton12.Selected = false;
            this.ucChooseButton12.Size = new System.Drawing.Size(184, 54);
            this.ucChooseButton12.TabIndex = 1;
            // 
            // ucChooseButton11
            // 
            this.ucChooseButton11.BackColor = System.Drawing.Color.White;
            this.ucChooseButton11.BottomLine = true;
            this.ucChooseButton11.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ucChooseButton11.ButtonImage")));
            this.ucChooseButton11.ButtonText = "IPhone";
            this.ucChooseButton11.ButtonTextFont = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucChooseButton11.Location = new System.Drawing.Point(16, 60);
            this.ucChooseButton11.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucChooseButton11.Name = "ucChooseButton11";
            this.ucChooseButton11.Selected = false;
            this.ucChooseButton11.Size = new System.Drawing.Size(184, 54);
            this.ucChooseButton11.TabIndex = 0;
            // 
            // Choose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1639, 1102);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pbClosed);
            this.Controls.Add(this.pbMini);
            this.Controls.Add(this.ucChooseButton17);
            this.Controls.Add(this.ucChooseButton16);
            this.Controls.Add(this.ucChooseButton15);
            this.Controls.Add(this.ucChooseButton14);
            this.Controls.Add(this.ucChooseButton13);
            this.Controls.Add(this.ucChooseButton12);
            this.Controls.Add(this.ucChooseButton11);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Choose";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Choose";
            ((System.ComponentModel.ISupportInitialize)(this.pbClosed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMini)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ucChooseButton1 ucChooseButton11;
        private ucChooseButton1 ucChooseButton12;
        private ucChooseButton1 ucChooseButton13;
        private ucChooseButton1 ucChooseButton14;
        private ucChooseButton1 ucChooseButton15;
        private ucChooseButton1 ucChooseButton16;
        private ucChooseButton1 ucChooseButton17;
        private System.Windows.Forms.PictureBox pbClosed;
        private System.Windows.Forms.PictureBox pbMini;
        private ucChooseButton2 ucChooseButton21;
        private ucChooseButton2 ucChooseButton22;
        private ucChooseButton2 ucChooseButton23;
        private System.Windows.Forms.Panel panel1;
        private ucChooseButton2 ucChooseButton25;
        private ucChooseButton2 ucChooseButton24;
        private ucChooseButton2 ucChooseButton27;
        private ucChooseButton2 ucChooseButton26;
        private ucChooseButton2 ucChooseButton29;
        private ucChooseButton2 ucChooseButton28;
        private ucChooseButton2 ucChooseButton211;
        private ucChooseButton2 ucChooseButton212;
        private ucChooseButton2 ucChooseButton213;
        private ucChooseButton2 ucChooseButton214;
        private ucChooseButton2 ucChooseButton215;
        private ucChooseButton2 ucChooseButton216;
        private ucChooseButton2 ucChooseButton210;
        private ucChooseButton2 ucChooseButton217;
        private ucChooseButton2 ucChooseButton218;
        private ucChooseButton2 ucChooseButton219;
        private ucChooseButton2 ucChooseButton220;
        private ucChooseButton2 ucChooseButton221;
        private ucChooseButton2 ucChooseButton222;
        private ucChooseButton2 ucChooseButton223;
        private ucChooseButton2 ucChooseButton224;
        private ucChooseButton2 ucChooseButton225;
        private ucChooseButton2 ucChooseButton226;
        private ucChooseButton2 ucChooseButton227;
        private ucChooseButton2 ucChooseButton228;
        private ucChooseButton2 ucChooseButton229;
        private ucChooseButton2 ucChooseButton230;
        private ucChooseButton2 ucChooseButton231;
        private ucChooseButton2 ucChooseButton232;
    }
}
