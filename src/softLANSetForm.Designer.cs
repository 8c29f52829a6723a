namespace RENLATIA
{
    partial class softLANSetForm
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(softLANSetForm));
            this.LanIRGroupBox = new System.Windows.Forms.GroupBox();
            this.sensorListBox = new System.Windows.Forms.ListBox();
            this.eraseButton = new System.Windows.Forms.Button();
            this.entryButton = new System.Windows.Forms.Button();
            this.sensorNameBox = new System.Windows.Forms.TextBox();
            this.sensorNoUpDown = new System.Windows.Forms.NumericUpDown();
            this.nameLabel = new System.Windows.Forms.Label();
            this.sensorNoLabel = new System.Windows.Forms.Label();
            this.sensorIpBTextBox = new System.Windows.Forms.TextBox();
            this.ipLabel = new System.Windows.Forms.Label();
            this.sensorIpATextBox = new System.Windows.Forms.TextBox();
            this.sensorIpCTextBox = new System.Windows.Forms.TextBox();
            this.sensorIpDTextBox = new System.Windows.Forms.TextBox();
            this.setLanIPButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.LanIRGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sensorNoUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // LanIRGroupBox
            // 
            this.LanIRGroupBox.Controls.Add(this.sensorListBox);
            this.LanIRGroupBox.Controls.Add(this.eraseButton);
            this.LanIRGroupBox.Controls.Add(this.entryButton);
            this.LanIRGroupBox.Controls.Add(this.sensorNameBox);
            this.LanIRGroupBox.Controls.Add(this.sensorNoUpDown);
            this.LanIRGroupBox.Controls.Add(this.nameLabel);
            this.LanIRGroupBox.Controls.Add(this.sensorNoLabel);
            this.LanIRGroupBox.Controls.Add(this.sensorIpBTextBox);
            this.LanIRGroupBox.Controls.Add(this.ipLabel);
            this.LanIRGroupBox.Controls.Add(this.sensorIpATextBox);
            this.LanIRGroupBox.Controls.Add(this.sensorIpCTextBox);
            this.LanIRGroupBox.Controls.Add(this.sensorIpDTextBox);
            this.LanIRGroupBox.Location = new System.Drawing.Point(12, 12);
            this.LanIRGroupBox.Name = "LanIRGroupBox";
            this.LanIRGroupBox.Size = new System.Drawing.Size(260, 310);
            this.LanIRGroupBox.TabIndex = 28;
            this.LanIRGroupBox.TabStop = false;
            this.LanIRGroupBox.Text = "センサIP登録";
            // 
            // sensorListBox
            // 
            this.sensorListBox.FormattingEnabled = true;
            this.sensorListBox.HorizontalScrollbar = true;
            this.sensorListBox.ItemHeight = 12;
            this.sensorListBox.Location = new System.Drawing.Point(17, 161);
            this.sensorListBox.Name = "sensorListBox";
            this.sensorListBox.ScrollAlwaysVisible = true;
            this.sensorListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.sensorListBox.Size = new System.Drawing.Size(233, 112);
            this.sensorListBox.TabIndex = 31;
            // 
            // eraseButton
            // 
            this.eraseButton.Location = new System.Drawing.Point(179, 278);
            this.eraseButton.Name = "eraseButton";
            this.eraseButton.Size = new System.Drawing.Size(71, 26);
            this.eraseButton.TabIndex = 13;
            this.eraseButton.Text = "button2";
            this.eraseButton.UseVisualStyleBackColor = true;
            this.eraseButton.Click += new System.EventHandler(this.eraseButton_Click);
            // 
            // entryButton
            // 
            this.entryButton.Location = new System.Drawing.Point(106, 278);
            this.entryButton.Name = "entryButton";
            this.entryButton.Size = new System.Drawing.Size(71, 26);
            this.entryButton.TabIndex = 12;
            this.entryButton.Text = "button1";
            this.entryButton.UseVisualStyleBackColor = true;
            this.entryButton.Click += new System.EventHandler(this.entryButton_Click);
            // 
            // sensorNameBox
            // 
            this.sensorNameBox.BackColor = System.Drawing.Color.White;
            this.sensorNameBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sensorNameBox.Location = new System.Drawing.Point(17, 136);
            this.sensorNameBox.Name = "sensorNameBox";
            this.sensorNameBox.Size = new System.Drawing.Size(233, 19);
            this.sensorNameBox.TabIndex = 9;
            // 
            // sensorNoUpDown
            // 
            this.sensorNoUpDown.Location = new System.Drawing.Point(17, 40);
            this.sensorNoUpDown.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.sensorNoUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sensorNoUpDown.Name = "sensorNoUpDown";
            this.sensorNoUpDown.Size = new System.Drawing.Size(54, 19);
            this.sensorNoUpDown.TabIndex = 11;
            this.sensorNoUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(15, 121);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(58, 12);
            this.nameLabel.TabIndex = 8;
            this.nameLabel.Text = "センサ名称";
            // 
            // sensorNoLabel
            // 
            this.sensorNoLabel.AutoSize = true;
            this.sensorNoLabel.Location = new System.Drawing.Point(15, 25);
            this.sensorNoLabel.Name = "sensorNoLabel";
            this.sensorNoLabel.Size = new System.Drawing.Size(35, 12);
            this.sensorNoLabel.TabIndex = 10;
            this.sensorNoLabel.Text = "label1";
            // 
            // sensorIpBTextBox
            // 
            this.sensorIpBTextBox.BackColor = System.Drawing.Color.White;
            this.sensorIpBTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.sensorIpBTextBox.Location = new System.Drawing.Point(77, 86);
            this.sensorIpBTextBox.Name = "sensorIpBTextBox";
            this.sensorIpBTextBox.Size = new System.Drawing.Size(54, 19);
            this.sensorIpBTextBox.TabIndex = 4;
            this.sensorIpBTextBox.Text = "168";
            this.sensorIpBTextBox.Leave += new System.EventHandler(this.sensorIpBTextBox_Leave);
            this.sensorIpBTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sensorIpBTextBox_KeyPress);
            // 
            // ipLabel
            // 
            this.ipLabel.AutoSize = true;
            this.ipLabel.Location = new System.Drawing.Point(15, 71);
            this.ipLabel.Name = "ipLabel";
            this.ipLabel.Size = new System.Drawing.Size(51, 12);
            this.ipLabel.TabIndex = 7;
            this.ipLabel.Text = "IPアドレス";
            // 
            // sensorIpATextBox
            // 
            this.sensorIpATextBox.BackColor = System.Drawing.Color.White;
            this.sensorIpATextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.sensorIpATextBox.Location = new System.Drawing.Point(17, 86);
            this.sensorIpATextBox.Name = "sensorIpATextBox";
            this.sensorIpATextBox.Size = new System.Drawing.Size(54, 19);
            this.sensorIpATextBox.TabIndex = 3;
            this.sensorIpATextBox.Text = "192";
            this.sensorIpATextBox.Leave += new System.EventHandler(this.sensorIpATextBox_Leave);
            this.sensorIpATextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sensorIpATextBox_KeyPress);
            // 
            // sensorIpCTextBox
            // 
            this.sensorIpCTextBox.BackColor = System.Drawing.Color.White;
            this.sensorIpCTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.sensorIpCTextBox.Location = new System.Drawing.Point(136, 86);
            this.sensorIpCTextBox.Name = "sensorIpCTextBox";
            this.sensorIpCTextBox.Size = new System.Drawing.Size(54, 19);
            this.sensorIpCTextBox.TabIndex = 5;
            this.sensorIpCTextBox.Text = "1";
            this.sensorIpCTextBox.Leave += new System.EventHandler(this.sensorIpCTextBox_Leave);
            this.sensorIpCTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sensorIpCTextBox_KeyPress);
            // 
            // sensorIpDTextBox
            // 
            this.sensorIpDTextBox.BackColor = System.Drawing.Color.White;
            this.sensorIpDTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.sensorIpDTextBox.Location = new System.Drawing.Point(196, 86);
            this.sensorIpDTextBox.Name = "sensorIpDTextBox";
            this.sensorIpDTextBox.Size = new System.Drawing.Size(54, 19);
            this.sensorIpDTextBox.TabIndex = 6;
            this.sensorIpDTextBox.Text = "254";
            this.sensorIpDTextBox.Leave += new System.EventHandler(this.sensorIpDTextBox_Leave);
            this.sensorIpDTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sensorIpDTextBox_KeyPress);
            // 
            // setLanIPButton
            // 
            this.setLanIPButton.Location = new System.Drawing.Point(89, 328);
            this.setLanIPButton.Name = "setLanIPButton";
            this.setLanIPButton.Size = new System.Drawing.Size(86, 28);
            this.setLanIPButton.TabIndex = 29;
            this.setLanIPButton.Text = "適用";
            this.setLanIPButton.UseVisualStyleBackColor = true;
            this.setLanIPButton.Click += new System.EventHandler(this.setLanIPButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(186, 328);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(86, 28);
            this.cancelButton.TabIndex = 30;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // softLANSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(282, 368);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.setLanIPButton);
            this.Controls.Add(this.LanIRGroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(379, 613);
            this.Name = "softLANSetForm";
            this.Text = "softLANSetForm";
            this.Load += new System.EventHandler(this.softLANSetForm_Load);
            this.LanIRGroupBox.ResumeLayout(false);
            this.LanIRGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sensorNoUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox LanIRGroupBox;
        private System.Windows.Forms.TextBox sensorIpBTextBox;
        private System.Windows.Forms.Label ipLabel;
        private System.Windows.Forms.TextBox sensorIpCTextBox;
        private System.Windows.Forms.TextBox sensorIpDTextBox;
        private System.Windows.Forms.TextBox sensorIpATextBox;
        private System.Windows.Forms.TextBox sensorNameBox;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Button setLanIPButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.NumericUpDown sensorNoUpDown;
        private System.Windows.Forms.Label sensorNoLabel;
        private System.Windows.Forms.Button eraseButton;
        private System.Windows.Forms.Button entryButton;
        private System.Windows.Forms.ListBox sensorListBox;
    }
}
