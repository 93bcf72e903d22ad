namespace GenericHid
{
    partial class Advanced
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Advanced));
            this.comboBoxBasic = new System.Windows.Forms.ComboBox();
            this.comboBoxExOrder = new System.Windows.Forms.ComboBox();
            this.comboBoxMedia = new System.Windows.Forms.ComboBox();
            this.lbaBasic = new System.Windows.Forms.Label();
            this.lbaExOrder = new System.Windows.Forms.Label();
            this.lbaMedia = new System.Windows.Forms.Label();
            this.txboxKeyOrder = new System.Windows.Forms.TextBox();
            this.lbaAdFuction = new System.Windows.Forms.Label();
            this.chkSleep = new System.Windows.Forms.CheckBox();
            this.btnStarStop = new System.Windows.Forms.Button();
            this.picBoxLabel = new System.Windows.Forms.PictureBox();
            this.lbaSetup = new System.Windows.Forms.Label();
            this.lbaByTime = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxLabel)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxBasic
            // 
            this.comboBoxBasic.BackColor = System.Drawing.Color.SteelBlue;
            this.comboBoxBasic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasic.DropDownWidth = 140;
            this.comboBoxBasic.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBoxBasic.Font = new System.Drawing.Font("Arial", 8F);
            this.comboBoxBasic.ForeColor = System.Drawing.Color.White;
            this.comboBoxBasic.FormattingEnabled = true;
            this.comboBoxBasic.Location = new System.Drawing.Point(90, 241);
            this.comboBoxBasic.MaxDropDownItems = 10;
            this.comboBoxBasic.Name = "comboBoxBasic";
            this.comboBoxBasic.Size = new System.Drawing.Size(130, 22);
            this.comboBoxBasic.TabIndex = 3;
            this.comboBoxBasic.SelectedIndexChanged += new System.EventHandler(this.comboBoxBasic_SelectedIndexChanged);
            // 
            // comboBoxExOrder
            // 
            this.comboBoxExOrder.BackColor = System.Drawing.Color.SteelBlue;
            this.comboBoxExOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExOrder.DropDownWidth = 140;
            this.comboBoxExOrder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBoxExOrder.Font = new System.Drawing.Font("Arial", 8F);
            this.comboBoxExOrder.ForeColor = System.Drawing.Color.White;
            this.comboBoxExOrder.FormattingEnabled = true;
            this.comboBoxExOrder.Location = new System.Drawing.Point(90, 270);
            this.comboBoxExOrder.MaxDropDownItems = 10;
            this.comboBoxExOrder.Name = "comboBoxExOrder";
            this.comboBoxExOrder.Size = new System.Drawing.Size(130, 22);
            this.comboBoxExOrder.TabIndex = 4;
            this.comboBoxExOrder.SelectedIndexChanged += new System.EventHandler(this.comboBoxExOrder_SelectedIndexChanged);
            // 
            // comboBoxMedia
            // 
            this.comboBoxMedia.BackColor = System.Drawing.Color.SteelBlue;
            this.comboBoxMedia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMedia.DropDownWidth = 140;
            this.comboBoxMedia.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBoxMedia.Font = new System.Drawing.Font("Arial", 8F);
            this.comboBoxMedia.ForeColor = System.Drawing.Color.White;
            this.comboBoxMedia.FormattingEnabled = true;
            this.comboBoxMedia.Location = new System.Drawing.Point(90, 301);
            this.comboBoxMedia.Name = "comboBoxMedia";
            this.comboBoxMedia.Size = new System.Drawing.Size(130, 22);
            this.comboBoxMedia.TabIndex = 5;
            this.comboBoxMedia.SelectedIndexChanged += new System.EventHandler(this.comboBoxMedia_SelectedIndexChanged);
            // 
            // lbaBasic
            // 
            this.lbaBasic.BackColor = System.Drawing.Color.Transparent;
            this.lbaBasic.Font = new System.Drawing.Font("宋体", 8F);
            this.lbaBasic.ForeColor = System.Drawing.Color.White;
            this.lbaBasic.Location = new System.Drawing.Point(3, 234);
            this.lbaBasic.Name = "lbaBasic";
            this.lbaBasic.Size = new System.Drawing.Size(82, 30);
            this.lbaBasic.TabIndex = 3;
            this.lbaBasic.Text = "基本命令";
            this.lbaBasic.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbaExOrder
            // 
            this.lbaExOrder.BackColor = System.Drawing.Color.Transparent;
            this.lbaExOrder.Font = new System.Drawing.Font("宋体", 8F);
            this.lbaExOrder.ForeColor = System.Drawing.Color.White;
            this.lbaExOrder.Location = new System.Drawing.Point(3, 267);
            this.lbaExOrder.Name = "lbaExOrder";
            this.lbaExOrder.Size = new System.Drawing.Size(82, 30);
            this.lbaExOrder.TabIndex = 4;
            this.lbaExOrder.Text = "附加命令";
            this.lbaExOrder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbaMedia
            // 
            this.lbaMedia.BackColor = System.Drawing.Color.Transparent;
            this.lbaMedia.Font = new System.Drawing.Font("宋体", 8F);
            this.lbaMedia.ForeColor = System.Drawing.Color.White;
            this.lbaMedia.Location = new System.Drawing.Point(3, 300);
            this.lbaMedia.Name = "lbaMedia";
            this.lbaMedia.Size = new System.Drawing.Size(82, 30);
            this.lbaMedia.TabIndex = 5;
            this.lbaMedia.Text = "媒体功能";
            this.lbaMedia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txboxKeyOrder
            // 
            this.txboxKeyOrder.BackColor = System.Drawing.Color.White;
            this.txboxKeyOrder.Location = new System.Drawing.Point(24, 101);
            this.txboxKeyOrder.Multiline = true;
            this.txboxKeyOrder.Name = "txboxKeyOrder";
            this.txboxKeyOrder.ReadOnly = true;
            this.txboxKeyOrder.Size = new System.Drawing.Size(180, 120);
            this.txboxKeyOrder.TabIndex = 3;
            this.txboxKeyOrder.Enter += new System.EventHandler(this.txboxKeyOrder_Enter);
            // 
            // lbaAdFuction
            // 
            this.lbaAdFuction.Location = new System.Drawing.Point(3, 2);
            this.lbaAdFuction.Name = "lbaAdFuction";
            this.lbaAdFuction.Size = new System.Drawing.Size(23, 25);
            this.lbaAdFuction.TabIndex = 3;
            this.lbaAdFuction.Text = "按键高级功能";
            this.lbaAdFuction.Visible = false;
            // 
            // chkSleep
            // 
            this.chkSleep.BackColor = System.Drawing.Color.White;
            this.chkSleep.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkSleep.ForeColor = System.Drawing.Color.Black;
            this.chkSleep.Location = new System.Drawing.Point(139, 81);
            this.chkSleep.Name = "chkSleep";
            this.chkSleep.Size = new System.Drawing.Size(13, 12);
            this.chkSleep.TabIndex = 1;
            this.chkSleep.UseVisualStyleBackColor = false;
            // 
            // btnStarStop
            // 
            this.btnStarStop.BackColor = System.Drawing.Color.SkyBlue;
            this.btnStarStop.BackgroundImage = global::GenericHid.Properties.Resources.setup;
            this.btnStarStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnStarStop.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnStarStop.Font = new System.Drawing.Font("Arial", 8F);
            this.btnStarStop.ForeColor = System.Drawing.Color.White;
            this.btnStarStop.Location = new System.Drawing.Point(25, 63);
            this.btnStarStop.Name = "btnStarStop";
            this.btnStarStop.Size = new System.Drawing.Size(80, 30);
            this.btnStarStop.TabIndex = 6;
            this.btnStarStop.Text = "Start";
            this.btnStarStop.UseVisualStyleBackColor = false;
            this.btnStarStop.Click += new System.EventHandler(this.btnStarStop_Click);
            // 
            // picBoxLabel
            // 
            this.picBoxLabel.Location = new System.Drawing.Point(1, 2);
            this.picBoxLabel.Name = "picBoxLabel";
            this.picBoxLabel.Size = new System.Drawing.Size(25, 25);
            this.picBoxLabel.TabIndex = 6;
            this.picBoxLabel.TabStop = false;
            // 
            // lbaSetup
            // 
            this.lbaSetup.BackColor = System.Drawing.Color.Transparent;
            this.lbaSetup.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbaSetup.ForeColor = System.Drawing.Color.White;
            this.lbaSetup.Location = new System.Drawing.Point(32, 4);
            this.lbaSetup.Name = "lbaSetup";
            this.lbaSetup.Size = new System.Drawing.Size(187, 40);
            this.lbaSetup.TabIndex = 7;
            this.lbaSetup.Text = "label1";
            this.lbaSetup.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbaSetup.Visible = false;
            // 
            // lbaByTime
            // 
            this.lbaByTime.BackColor = System.Drawing.Color.Transparent;
            this.lbaByTime.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbaByTime.ForeColor = System.Drawing.Color.White;
            this.lbaByTime.Location = new System.Drawing.Point(157, 60);
            this.lbaByTime.Name = "lbaByTime";
            this.lbaByTime.Size = new System.Drawing.Size(62, 33);
            this.lbaByTime.TabIndex = 8;
            this.lbaByTime.Text = "label2";
            this.lbaByTime.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Advanced
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(225, 361);
            this.ControlBox = false;
            this.Controls.Add(this.lbaByTime);
            this.Controls.Add(this.lbaSetup);
            this.Controls.Add(this.picBoxLabel);
            this.Controls.Add(this.lbaAdFuction);
            this.Controls.Add(this.chkSleep);
            this.Controls.Add(this.btnStarStop);
            this.Controls.Add(this.txboxKeyOrder);
            this.Controls.Add(this.lbaMedia);
            this.Controls.Add(this.lbaExOrder);
            this.Controls.Add(this.lbaBasic);
            this.Controls.Add(this.comboBoxMedia);
            this.Controls.Add(this.comboBoxExOrder);
            this.Controls.Add(this.comboBoxBasic);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Advanced";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Advanced";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Advanced_FormClosing);
            this.Load += new System.EventHandler(this.Advanced_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Advanced_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Advanced_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Advanced_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxLabel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxBasic;
        private System.Windows.Forms.ComboBox comboBoxExOrder;
        private System.Windows.Forms.ComboBox comboBoxMedia;
        private System.Windows.Forms.Label lbaBasic;
        private System.Windows.Forms.Label lbaExOrder;
        private System.Windows.Forms.Label lbaMedia;
        private System.Windows.Forms.TextBox txboxKeyOrder;
        private System.Windows.Forms.Label lbaAdFuction;
        private System.Windows.Forms.Button btnStarStop;
        public System.Windows.Forms.CheckBox chkSleep;
        private System.Windows.Forms.PictureBox picBoxLabel;
        private System.Windows.Forms.Label lbaSetup;
        private System.Windows.Forms.Label lbaByTime;
    }
}
