namespace GenericHid
{
    partial class FrmMain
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.comboBoxKey = new System.Windows.Forms.ComboBox();
            this.btnAdvanced = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // comboBoxKey
            // 
            this.comboBoxKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxKey.Font = new System.Drawing.Font("Arial", 8F);
            this.comboBoxKey.FormattingEnabled = true;
            this.comboBoxKey.Location = new System.Drawing.Point(24, 40);
            this.comboBoxKey.Name = "comboBoxKey";
            this.comboBoxKey.Size = new System.Drawing.Size(150, 22);
            this.comboBoxKey.TabIndex = 0;
            // 
            // btnAdvanced
            // 
            this.btnAdvanced.Font = new System.Drawing.Font("Arial", 8F);
            this.btnAdvanced.Location = new System.Drawing.Point(190, 36);
            this.btnAdvanced.Name = "btnAdvanced";
            this.btnAdvanced.Size = new System.Drawing.Size(130, 30);
            this.btnAdvanced.TabIndex = 1;
            this.btnAdvanced.Text = "Advanced feature";
            this.btnAdvanced.Click += new System.EventHandler(this.btnAdvanced_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btnAdvanced);
            this.Controls.Add(this.comboBoxKey);
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.Size = new System.Drawing.Size(472, 361);
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "m800BW Driver";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.LocationChanged += new System.EventHandler(this.FrmMain_LocationChanged);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxKey;
        private System.Windows.Forms.Button btnAdvanced;
    }
}
