namespace RENLATIA
{
    partial class SelfResetControl
    {
        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelfResetControl));
            this.selfResetCheckButton = new System.Windows.Forms.Button();
            this.selfResetGroupBox = new System.Windows.Forms.GroupBox();
            this.selfResetOnButton = new System.Windows.Forms.RadioButton();
            this.selfResetOffButton = new System.Windows.Forms.RadioButton();
            this.selfResetGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // selfResetCheckButton
            // 
            this.sensorGroupBox.Controls.Add(this.selfResetCheckButton);
            this.selfResetCheckButton.Location = new System.Drawing.Point(150, 18);
            this.selfResetCheckButton.Name = "selfResetCheckButton";
            this.selfResetCheckButton.Size = new System.Drawing.Size(100, 23);
            this.selfResetCheckButton.TabIndex = 1;
            this.selfResetCheckButton.UseVisualStyleBackColor = true;
            this.selfResetCheckButton.Click += new System.EventHandler(this.selfResetCheckButton_Click);
            // 
            // selfResetGroupBox
            // 
            this.selfResetGroupBox.Controls.Add(this.selfResetOnButton);
            this.selfResetGroupBox.Controls.Add(this.selfResetOffButton);
            this.selfResetGroupBox.Location = new System.Drawing.Point(12, 66);
            this.selfResetGroupBox.Name = "selfResetGroupBox";
            this.selfResetGroupBox.Size = new System.Drawing.Size(262, 70);
            this.selfResetGroupBox.TabIndex = 1;
            this.selfResetGroupBox.TabStop = false;
            // 
            // selfResetOnButton
            // 
            this.selfResetOnButton.AutoSize = true;
            this.selfResetOnButton.Checked = true;
            this.selfResetOnButton.Location = new System.Drawing.Point(15, 20);
            this.selfResetOnButton.Name = "selfResetOnButton";
            this.selfResetOnButton.Size = new System.Drawing.Size(14, 13);
            this.selfResetOnButton.TabIndex = 0;
            this.selfResetOnButton.TabStop = true;
            this.selfResetOnButton.UseVisualStyleBackColor = true;
            // 
            // selfResetOffButton
            // 
            this.selfResetOffButton.AutoSize = true;
            this.selfResetOffButton.Location = new System.Drawing.Point(15, 44);
            this.selfResetOffButton.Name = "selfResetOffButton";
            this.selfResetOffButton.Size = new System.Drawing.Size(14, 13);
            this.selfResetOffButton.TabIndex = 1;
            this.selfResetOffButton.UseVisualStyleBackColor = true;
            // 
            // setButton
            // 
            this.setButton.Click += new System.EventHandler(this.setButton_Click);
            // 
            // SelfResetControl
            // 
            this.Controls.Add(this.selfResetGroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SelfResetControl";
            this.Load += new System.EventHandler(this.SelfResetControl_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SelfResetControl_FormClosed);
            this.selfResetGroupBox.ResumeLayout(false);
            this.selfResetGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button selfResetCheckButton;
        private System.Windows.Forms.GroupBox selfResetGroupBox;
        private System.Windows.Forms.RadioButton selfResetOnButton;
        private System.Windows.Forms.RadioButton selfResetOffButton;
    }
}
