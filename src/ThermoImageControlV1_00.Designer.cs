namespace RENLATIA
{
    partial class ThermoImageControlV1_00
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.yBox = new System.Windows.Forms.TextBox();
            this.xBox = new System.Windows.Forms.TextBox();
            this.rangeLabel1 = new System.Windows.Forms.Label();
            this.rangeLabel3 = new System.Windows.Forms.Label();
            this.rangeLabel2 = new System.Windows.Forms.Label();
            this.tempBox = new System.Windows.Forms.TextBox();
            this.colorButton = new System.Windows.Forms.Button();
            this.minRange = new System.Windows.Forms.NumericUpDown();
            this.maxRange = new System.Windows.Forms.NumericUpDown();
            this.controlButton = new System.Windows.Forms.Button();
            this.thermoImageBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.minRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermoImageBox)).BeginInit();
            this.SuspendLayout();
            // 
            // yBox
            // 
            this.yBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.yBox.BackColor = System.Drawing.Color.White;
            this.yBox.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.yBox.Location = new System.Drawing.Point(457, 336);
            this.yBox.Name = "yBox";
            this.yBox.ReadOnly = true;
            this.yBox.Size = new System.Drawing.Size(46, 26);
            this.yBox.TabIndex = 122;
            this.yBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // xBox
            // 
            this.xBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.xBox.BackColor = System.Drawing.Color.White;
            this.xBox.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.xBox.Location = new System.Drawing.Point(397, 336);
            this.xBox.Name = "xBox";
            this.xBox.ReadOnly = true;
            this.xBox.Size = new System.Drawing.Size(46, 26);
            this.xBox.TabIndex = 121;
            this.xBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // rangeLabel1
            // 
            this.rangeLabel1.AutoSize = true;
            this.rangeLabel1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rangeLabel1.Location = new System.Drawing.Point(451, 205);
            this.rangeLabel1.Name = "rangeLabel1";
            this.rangeLabel1.Size = new System.Drawing.Size(43, 19);
            this.rangeLabel1.TabIndex = 120;
            this.rangeLabel1.Text = "10.0";
            // 
            // rangeLabel3
            // 
            this.rangeLabel3.AutoSize = true;
            this.rangeLabel3.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rangeLabel3.Location = new System.Drawing.Point(451, 73);
            this.rangeLabel3.Name = "rangeLabel3";
            this.rangeLabel3.Size = new System.Drawing.Size(43, 19);
            this.rangeLabel3.TabIndex = 119;
            this.rangeLabel3.Text = "30.0";
            // 
            // rangeLabel2
            // 
            this.rangeLabel2.AutoSize = true;
            this.rangeLabel2.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rangeLabel2.Location = new System.Drawing.Point(451, 139);
            this.rangeLabel2.Name = "rangeLabel2";
            this.rangeLabel2.Size = new System.Drawing.Size(43, 19);
            this.rangeLabel2.TabIndex = 118;
            this.rangeLabel2.Text = "20.0";
            // 
            // tempBox
            // 
            this.tempBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tempBox.BackColor = System.Drawing.Color.White;
            this.tempBox.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tempBox.Location = new System.Drawing.Point(397, 368);
            this.tempBox.Name = "tempBox";
            this.tempBox.ReadOnly = true;
            this.tempBox.Size = new System.Drawing.Size(106, 26);
            this.tempBox.TabIndex = 117;
            this.tempBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // colorButton
            // 
            this.colorButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.colorButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.colorButton.Location = new System.Drawing.Point(397, 7);
            this.colorButton.Name = "colorButton";
            this.colorButton.Size = new System.Drawing.Size(50, 286);
            this.colorButton.TabIndex = 116;
            this.colorButton.UseVisualStyleBackColor = true;
            this.colorButton.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // minRange
            // 
            this.minRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.minRange.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.minRange.Location = new System.Drawing.Point(453, 267);
            this.minRange.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.minRange.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.minRange.Name = "minRange";
            this.minRange.Size = new System.Drawing.Size(50, 26);
            this.minRange.TabIndex = 115;
            this.minRange.ValueChanged += new System.EventHandler(this.minRange_ValueChanged);
            // 
            // maxRange
            // 
            this.maxRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maxRange.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.maxRange.Location = new System.Drawing.Point(453, 7);
            this.maxRange.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.maxRange.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.maxRange.Name = "maxRange";
            this.maxRange.Size = new System.Drawing.Size(50, 26);
            this.maxRange.TabIndex = 114;
            this.maxRange.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.maxRange.ValueChanged += new System.EventHandler(this.maxRange_ValueChanged);
            // 
            // controlButton
            // 
            this.controlButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.controlButton.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.controlButton.Location = new System.Drawing.Point(397, 299);
            this.controlButton.Name = "controlButton";
            this.controlButton.Size = new System.Drawing.Size(106, 31);
            this.controlButton.TabIndex = 113;
            this.controlButton.Text = "RUN";
            this.controlButton.UseVisualStyleBackColor = true;
            this.controlButton.Click += new System.EventHandler(this.controlButton_Click);
            // 
            // thermoImageBox
            // 
            this.thermoImageBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.thermoImageBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.thermoImageBox.Location = new System.Drawing.Point(8, 12);
            this.thermoImageBox.Name = "thermoImageBox";
            this.thermoImageBox.Size = new System.Drawing.Size(384, 376);
            this.thermoImageBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.thermoImageBox.TabIndex = 112;
            this.thermoImageBox.TabStop = false;
            this.thermoImageBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.thermoImageBox_MouseClick);
            // 
            // ThermoImageControlV1_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.yBox);
            this.Controls.Add(this.xBox);
            this.Controls.Add(this.rangeLabel1);
            this.Controls.Add(this.rangeLabel3);
            this.Controls.Add(this.rangeLabel2);
            this.Controls.Add(this.tempBox);
            this.Controls.Add(this.colorButton);
            this.Controls.Add(this.minRange);
            this.Controls.Add(this.maxRange);
            this.Controls.Add(this.controlButton);
            this.Controls.Add(this.thermoImageBox);
            this.Name = "ThermoImageControlV1_00";
            this.Size = new System.Drawing.Size(510, 401);
            this.Resize += new System.EventHandler(this.ThermoImageControlV1_00_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.minRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermoImageBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox yBox;
        private System.Windows.Forms.TextBox xBox;
        private System.Windows.Forms.Label rangeLabel1;
        private System.Windows.Forms.Label rangeLabel3;
        private System.Windows.Forms.Label rangeLabel2;
        private System.Windows.Forms.TextBox tempBox;
        private System.Windows.Forms.Button colorButton;
        protected System.Windows.Forms.NumericUpDown minRange;
        protected System.Windows.Forms.NumericUpDown maxRange;
        protected System.Windows.Forms.Button controlButton;
        protected System.Windows.Forms.PictureBox thermoImageBox;
    }
}
