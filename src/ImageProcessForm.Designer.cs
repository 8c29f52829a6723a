namespace RENLATIA
{
    partial class ImageProcessForm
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
            this.imageProcessGroupBox = new System.Windows.Forms.GroupBox();
            this.movingAverageCheckBox = new System.Windows.Forms.CheckBox();
            this.smoothCheckBox = new System.Windows.Forms.CheckBox();
            this.medianCheckBox = new System.Windows.Forms.CheckBox();
            this.rotGroupBox = new System.Windows.Forms.GroupBox();
            this.upDownCheckBox = new System.Windows.Forms.CheckBox();
            this.leftRightCheckBox = new System.Windows.Forms.CheckBox();
            this.setButton = new System.Windows.Forms.Button();
            this.setCancelButton = new System.Windows.Forms.Button();
            this.imageProcessGroupBox.SuspendLayout();
            this.rotGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageProcessGroupBox
            // 
            this.imageProcessGroupBox.Controls.Add(this.movingAverageCheckBox);
            this.imageProcessGroupBox.Controls.Add(this.smoothCheckBox);
            this.imageProcessGroupBox.Controls.Add(this.medianCheckBox);
            this.imageProcessGroupBox.Location = new System.Drawing.Point(12, 12);
            this.imageProcessGroupBox.Name = "imageProcessGroupBox";
            this.imageProcessGroupBox.Size = new System.Drawing.Size(180, 96);
            this.imageProcessGroupBox.TabIndex = 0;
            this.imageProcessGroupBox.TabStop = false;
            // 
            // movingAverageCheckBox
            // 
            this.movingAverageCheckBox.AutoSize = true;
            this.movingAverageCheckBox.Location = new System.Drawing.Point(15, 22);
            this.movingAverageCheckBox.Name = "movingAverageCheckBox";
            this.movingAverageCheckBox.TabIndex = 0;
            this.movingAverageCheckBox.UseVisualStyleBackColor = true;
            // 
            // smoothCheckBox
            // 
            this.smoothCheckBox.AutoSize = true;
            this.smoothCheckBox.Location = new System.Drawing.Point(15, 45);
            this.smoothCheckBox.Name = "smoothCheckBox";
            this.smoothCheckBox.TabIndex = 1;
            this.smoothCheckBox.UseVisualStyleBackColor = true;
            // 
            // medianCheckBox
            // 
            this.medianCheckBox.AutoSize = true;
            this.medianCheckBox.Location = new System.Drawing.Point(15, 68);
            this.medianCheckBox.Name = "medianCheckBox";
            this.medianCheckBox.TabIndex = 2;
            this.medianCheckBox.UseVisualStyleBackColor = true;
            // 
            // rotGroupBox
            // 
            this.rotGroupBox.Controls.Add(this.upDownCheckBox);
            this.rotGroupBox.Controls.Add(this.leftRightCheckBox);
            this.rotGroupBox.Location = new System.Drawing.Point(12, 114);
            this.rotGroupBox.Name = "rotGroupBox";
            this.rotGroupBox.Size = new System.Drawing.Size(180, 73);
            this.rotGroupBox.TabIndex = 1;
            this.rotGroupBox.TabStop = false;
            // 
            // upDownCheckBox
            // 
            this.upDownCheckBox.AutoSize = true;
            this.upDownCheckBox.Location = new System.Drawing.Point(15, 22);
            this.upDownCheckBox.Name = "upDownCheckBox";
            this.upDownCheckBox.TabIndex = 0;
            this.upDownCheckBox.UseVisualStyleBackColor = true;
            // 
            // leftRightCheckBox
            // 
            this.leftRightCheckBox.AutoSize = true;
            this.leftRightCheckBox.Location = new System.Drawing.Point(15, 45);
            this.leftRightCheckBox.Name = "leftRightCheckBox";
            this.leftRightCheckBox.TabIndex = 1;
            this.leftRightCheckBox.UseVisualStyleBackColor = true;
            // 
            // setButton
            // 
            this.setButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.setButton.Location = new System.Drawing.Point(12, 196);
            this.setButton.Name = "setButton";
            this.setButton.Size = new System.Drawing.Size(87, 25);
            this.setButton.TabIndex = 2;
            this.setButton.UseVisualStyleBackColor = true;
            // 
            // setCancelButton
            // 
            this.setCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.setCancelButton.Location = new System.Drawing.Point(105, 196);
            this.setCancelButton.Name = "setCancelButton";
            this.setCancelButton.Size = new System.Drawing.Size(87, 25);
            this.setCancelButton.TabIndex = 3;
            this.setCancelButton.UseVisualStyleBackColor = true;
            // 
            // ImageProcessForm
            // 
            this.AcceptButton = this.setButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.setCancelButton;
            this.ClientSize = new System.Drawing.Size(204, 231);
            this.Controls.Add(this.imageProcessGroupBox);
            this.Controls.Add(this.rotGroupBox);
            this.Controls.Add(this.setButton);
            this.Controls.Add(this.setCancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImageProcessForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.imageProcessGroupBox.ResumeLayout(false);
            this.imageProcessGroupBox.PerformLayout();
            this.rotGroupBox.ResumeLayout(false);
            this.rotGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox imageProcessGroupBox;
        private System.Windows.Forms.CheckBox movingAverageCheckBox;
        private System.Windows.Forms.CheckBox smoothCheckBox;
        private System.Windows.Forms.CheckBox medianCheckBox;
        private System.Windows.Forms.GroupBox rotGroupBox;
        private System.Windows.Forms.CheckBox upDownCheckBox;
        private System.Windows.Forms.CheckBox leftRightCheckBox;
        private System.Windows.Forms.Button setButton;
        private System.Windows.Forms.Button setCancelButton;
    }
}
