namespace RENLATIA
{
    partial class EmissivitySetForm
    {
        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmissivitySetForm));
            this.emiGroupBox = new System.Windows.Forms.GroupBox();
            this.emiUpDown = new System.Windows.Forms.NumericUpDown();
            this.rangeLabel = new System.Windows.Forms.Label();
            this.emiGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emiUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // emiGroupBox
            // 
            this.emiGroupBox.Controls.Add(this.emiUpDown);
            this.emiGroupBox.Controls.Add(this.rangeLabel);
            this.emiGroupBox.Location = new System.Drawing.Point(12, 66);
            this.emiGroupBox.Name = "emiGroupBox";
            this.emiGroupBox.Size = new System.Drawing.Size(262, 70);
            this.emiGroupBox.TabIndex = 1;
            this.emiGroupBox.TabStop = false;
            // 
            // emiUpDown
            // 
            this.emiUpDown.DecimalPlaces = 2;
            this.emiUpDown.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.emiUpDown.Location = new System.Drawing.Point(15, 20);
            this.emiUpDown.Maximum = new decimal(new int[] { 100, 0, 0, 131072 });
            this.emiUpDown.Minimum = new decimal(new int[] { 10, 0, 0, 131072 });
            this.emiUpDown.Name = "emiUpDown";
            this.emiUpDown.Size = new System.Drawing.Size(70, 19);
            this.emiUpDown.TabIndex = 0;
            this.emiUpDown.Value = new decimal(new int[] { 100, 0, 0, 131072 });
            // 
            // rangeLabel
            // 
            this.rangeLabel.AutoSize = true;
            this.rangeLabel.Location = new System.Drawing.Point(15, 46);
            this.rangeLabel.Name = "rangeLabel";
            this.rangeLabel.Size = new System.Drawing.Size(0, 12);
            this.rangeLabel.TabIndex = 1;
            // 
            // setButton
            // 
            this.setButton.Click += new System.EventHandler(this.setButton_Click);
            // 
            // EmissivitySetForm
            // 
            this.Controls.Add(this.emiGroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "EmissivitySetForm";
            this.Load += new System.EventHandler(this.EmissivitySetForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EmissivitySetForm_FormClosed);
            this.emiGroupBox.ResumeLayout(false);
            this.emiGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emiUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox emiGroupBox;
        private System.Windows.Forms.NumericUpDown emiUpDown;
        private System.Windows.Forms.Label rangeLabel;
    }
}
