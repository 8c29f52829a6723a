namespace RENLATIA
{
    partial class OffsetForm
    {
        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OffsetForm));
            this.offsetCheckButton = new System.Windows.Forms.Button();
            this.offsetGroupBox = new System.Windows.Forms.GroupBox();
            this.offsetUpDown = new System.Windows.Forms.NumericUpDown();
            this.unitLabel = new System.Windows.Forms.Label();
            this.rangeLabel = new System.Windows.Forms.Label();
            this.offsetGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.offsetUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // offsetCheckButton
            // 
            this.sensorGroupBox.Controls.Add(this.offsetCheckButton);
            this.offsetCheckButton.Location = new System.Drawing.Point(150, 18);
            this.offsetCheckButton.Name = "offsetCheckButton";
            this.offsetCheckButton.Size = new System.Drawing.Size(100, 23);
            this.offsetCheckButton.TabIndex = 1;
            this.offsetCheckButton.UseVisualStyleBackColor = true;
            this.offsetCheckButton.Click += new System.EventHandler(this.offsetCheckButton_Click);
            // 
            // offsetGroupBox
            // 
            this.offsetGroupBox.Controls.Add(this.offsetUpDown);
            this.offsetGroupBox.Controls.Add(this.unitLabel);
            this.offsetGroupBox.Controls.Add(this.rangeLabel);
            this.offsetGroupBox.Location = new System.Drawing.Point(12, 66);
            this.offsetGroupBox.Name = "offsetGroupBox";
            this.offsetGroupBox.Size = new System.Drawing.Size(262, 70);
            this.offsetGroupBox.TabIndex = 1;
            this.offsetGroupBox.TabStop = false;
            // 
            // offsetUpDown
            // 
            this.offsetUpDown.DecimalPlaces = 1;
            this.offsetUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.offsetUpDown.Location = new System.Drawing.Point(15, 20);
            this.offsetUpDown.Maximum = new decimal(new int[] { 128, 0, 0, 0 });
            this.offsetUpDown.Minimum = new decimal(new int[] { 128, 0, 0, -2147483648 });
            this.offsetUpDown.Name = "offsetUpDown";
            this.offsetUpDown.Size = new System.Drawing.Size(70, 19);
            this.offsetUpDown.TabIndex = 0;
            // 
            // unitLabel
            // 
            this.unitLabel.AutoSize = true;
            this.unitLabel.Location = new System.Drawing.Point(87, 23);
            this.unitLabel.Name = "unitLabel";
            this.unitLabel.Size = new System.Drawing.Size(0, 12);
            this.unitLabel.TabIndex = 1;
            // 
            // rangeLabel
            // 
            this.rangeLabel.AutoSize = true;
            this.rangeLabel.Location = new System.Drawing.Point(15, 46);
            this.rangeLabel.Name = "rangeLabel";
            this.rangeLabel.Size = new System.Drawing.Size(0, 12);
            this.rangeLabel.TabIndex = 2;
            // 
            // setButton
            // 
            this.setButton.Click += new System.EventHandler(this.setButton_Click);
            // 
            // OffsetForm
            // 
            this.Controls.Add(this.offsetGroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "OffsetForm";
            this.Load += new System.EventHandler(this.OffsetForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OffsetForm_FormClosed);
            this.offsetGroupBox.ResumeLayout(false);
            this.offsetGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.offsetUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button offsetCheckButton;
        private System.Windows.Forms.GroupBox offsetGroupBox;
        private System.Windows.Forms.NumericUpDown offsetUpDown;
        private System.Windows.Forms.Label unitLabel;
        private System.Windows.Forms.Label rangeLabel;
    }
}
