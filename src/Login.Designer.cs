namespace LANRONOR
{
    partial class Login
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.btnEmailLogin = new System.Windows.Forms.Button();
            this.lblOther = new System.Windows.Forms.Label();
            this.btnQQ = new System.Windows.Forms.Button();
            this.btnWeixin = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(16, 14);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(40, 20);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "登录";
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.Location = new System.Drawing.Point(420, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(32, 28);
            this.btnClose.TabIndex = 7;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "×";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(40, 78);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(44, 20);
            this.lblEmail.TabIndex = 1;
            this.lblEmail.Text = "邮箱：";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(96, 75);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(220, 27);
            this.txtEmail.TabIndex = 2;
            // 
            // btnEmailLogin
            // 
            this.btnEmailLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmailLogin.Location = new System.Drawing.Point(328, 73);
            this.btnEmailLogin.Name = "btnEmailLogin";
            this.btnEmailLogin.Size = new System.Drawing.Size(90, 30);
            this.btnEmailLogin.TabIndex = 3;
            this.btnEmailLogin.Text = "登录";
            this.btnEmailLogin.UseVisualStyleBackColor = true;
            this.btnEmailLogin.Click += new System.EventHandler(this.btnEmailLogin_Click);
            // 
            // lblOther
            // 
            this.lblOther.AutoSize = true;
            this.lblOther.ForeColor = System.Drawing.Color.Gray;
            this.lblOther.Location = new System.Drawing.Point(40, 140);
            this.lblOther.Name = "lblOther";
            this.lblOther.Size = new System.Drawing.Size(100, 20);
            this.lblOther.TabIndex = 4;
            this.lblOther.Text = "其他登录方式：";
            // 
            // btnQQ
            // 
            this.btnQQ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQQ.Location = new System.Drawing.Point(96, 180);
            this.btnQQ.Name = "btnQQ";
            this.btnQQ.Size = new System.Drawing.Size(120, 36);
            this.btnQQ.TabIndex = 5;
            this.btnQQ.Text = "QQ登录";
            this.btnQQ.UseVisualStyleBackColor = true;
            this.btnQQ.Click += new System.EventHandler(this.btnQQ_Click);
            // 
            // btnWeixin
            // 
            this.btnWeixin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWeixin.Location = new System.Drawing.Point(244, 180);
            this.btnWeixin.Name = "btnWeixin";
            this.btnWeixin.Size = new System.Drawing.Size(120, 36);
            this.btnWeixin.TabIndex = 6;
            this.btnWeixin.Text = "微信登录";
            this.btnWeixin.UseVisualStyleBackColor = true;
            this.btnWeixin.Click += new System.EventHandler(this.btnWeixin_Click);
            // 
            // Login
            // 
            this.AcceptButton = this.btnEmailLogin;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(460, 260);
            this.Controls.Add(this.btnWeixin);
            this.Controls.Add(this.btnQQ);
            this.Controls.Add(this.lblOther);
            this.Controls.Add(this.btnEmailLogin);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Login";
            this.ShowInTaskbar = false;
            this.Text = "登录";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Login_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Button btnEmailLogin;
        private System.Windows.Forms.Label lblOther;
        private System.Windows.Forms.Button btnQQ;
        private System.Windows.Forms.Button btnWeixin;
    }
}
