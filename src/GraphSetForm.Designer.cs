namespace RENLATIA
{
    partial class GraphSetForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GraphSetForm));
            this.sensorNoGroupBox = new System.Windows.Forms.GroupBox();
            this.sensorComboBox = new System.Windows.Forms.ComboBox();
            this.areaSetGroupBox = new System.Windows.Forms.GroupBox();
            this.startLabel = new System.Windows.Forms.Label();
            this.startXUpDown = new System.Windows.Forms.NumericUpDown();
            this.startYUpDown = new System.Windows.Forms.NumericUpDown();
            this.endLabel = new System.Windows.Forms.Label();
            this.endXUpDown = new System.Windows.Forms.NumericUpDown();
            this.endYUpDown = new System.Windows.Forms.NumericUpDown();
            this.areaGroupBox = new System.Windows.Forms.GroupBox();
            this.spotButton = new System.Windows.Forms.RadioButton();
            this.aveButton = new System.Windows.Forms.RadioButton();
            this.maxButton = new System.Windows.Forms.RadioButton();
            this.minButton = new System.Windows.Forms.RadioButton();
            this.areaDeltaCheckBox = new System.Windows.Forms.CheckBox();
            this.areaLabel = new System.Windows.Forms.Label();
            this.areaDeltaComboBox = new System.Windows.Forms.ComboBox();
            this.timeDeltaCheckBox = new System.Windows.Forms.CheckBox();
            this.timeDeltaUpDown = new System.Windows.Forms.NumericUpDown();
            this.timeDeltaLabel = new System.Windows.Forms.Label();
            this.intervalGroupBox = new System.Windows.Forms.GroupBox();
            this.intervalUpDown = new System.Windows.Forms.NumericUpDown();
            this.alarmSetGroupBox = new System.Windows.Forms.GroupBox();
            this.alarmOnOffPanel = new System.Windows.Forms.Panel();
            this.alarmOnButton = new System.Windows.Forms.RadioButton();
            this.alarmOffButton = new System.Windows.Forms.RadioButton();
            this.alarmValueLabel = new System.Windows.Forms.Label();
            this.alarmValueUpDown = new System.Windows.Forms.NumericUpDown();
            this.overBelowPanel = new System.Windows.Forms.Panel();
            this.overButton = new System.Windows.Forms.RadioButton();
            this.belowButton = new System.Windows.Forms.RadioButton();
            this.areaSetButton = new System.Windows.Forms.Button();
            this.areaEraseButton = new System.Windows.Forms.Button();
            this.graphSetListView = new System.Windows.Forms.ListView();
            this.graphSetButton = new System.Windows.Forms.Button();
            this.graphCancelButton = new System.Windows.Forms.Button();
            this.sensorNoGroupBox.SuspendLayout();
            this.areaSetGroupBox.SuspendLayout();
            this.areaGroupBox.SuspendLayout();
            this.intervalGroupBox.SuspendLayout();
            this.alarmSetGroupBox.SuspendLayout();
            this.alarmOnOffPanel.SuspendLayout();
            this.overBelowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startXUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startYUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endXUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endYUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeDeltaUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmValueUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // sensorNoGroupBox
            // 
            this.sensorNoGroupBox.Controls.Add(this.sensorComboBox);
            this.sensorNoGroupBox.Location = new System.Drawing.Point(12, 12);
            this.sensorNoGroupBox.Name = "sensorNoGroupBox";
            this.sensorNoGroupBox.Size = new System.Drawing.Size(215, 50);
            this.sensorNoGroupBox.TabIndex = 0;
            this.sensorNoGroupBox.TabStop = false;
            this.sensorNoGroupBox.Text = "groupBox1";
            // 
            // sensorComboBox
            // 
            this.sensorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sensorComboBox.FormattingEnabled = true;
            this.sensorComboBox.Location = new System.Drawing.Point(10, 20);
            this.sensorComboBox.Name = "sensorComboBox";
            this.sensorComboBox.Size = new System.Drawing.Size(195, 20);
            this.sensorComboBox.TabIndex = 0;
            // 
            // areaSetGroupBox
            // 
            this.areaSetGroupBox.Controls.Add(this.startLabel);
            this.areaSetGroupBox.Controls.Add(this.startXUpDown);
            this.areaSetGroupBox.Controls.Add(this.startYUpDown);
            this.areaSetGroupBox.Controls.Add(this.endLabel);
            this.areaSetGroupBox.Controls.Add(this.endXUpDown);
            this.areaSetGroupBox.Controls.Add(this.endYUpDown);
            this.areaSetGroupBox.Location = new System.Drawing.Point(12, 68);
            this.areaSetGroupBox.Name = "areaSetGroupBox";
            this.areaSetGroupBox.Size = new System.Drawing.Size(215, 80);
            this.areaSetGroupBox.TabIndex = 1;
            this.areaSetGroupBox.TabStop = false;
            this.areaSetGroupBox.Text = "groupBox2";
            // 
            // startLabel
            // 
            this.startLabel.AutoSize = true;
            this.startLabel.Location = new System.Drawing.Point(8, 24);
            this.startLabel.Name = "startLabel";
            this.startLabel.Size = new System.Drawing.Size(35, 12);
            this.startLabel.TabIndex = 0;
            this.startLabel.Text = "label1";
            // 
            // startXUpDown
            // 
            this.startXUpDown.Location = new System.Drawing.Point(122, 20);
            this.startXUpDown.Maximum = new decimal(new int[] {
            47,
            0,
            0,
            0});
            this.startXUpDown.Name = "startXUpDown";
            this.startXUpDown.Size = new System.Drawing.Size(40, 19);
            this.startXUpDown.TabIndex = 1;
            // 
            // startYUpDown
            // 
            this.startYUpDown.Location = new System.Drawing.Point(167, 20);
            this.startYUpDown.Maximum = new decimal(new int[] {
            46,
            0,
            0,
            0});
            this.startYUpDown.Name = "startYUpDown";
            this.startYUpDown.Size = new System.Drawing.Size(40, 19);
            this.startYUpDown.TabIndex = 2;
            // 
            // endLabel
            // 
            this.endLabel.AutoSize = true;
            this.endLabel.Location = new System.Drawing.Point(8, 52);
            this.endLabel.Name = "endLabel";
            this.endLabel.Size = new System.Drawing.Size(35, 12);
            this.endLabel.TabIndex = 3;
            this.endLabel.Text = "label2";
            // 
            // endXUpDown
            // 
            this.endXUpDown.Location = new System.Drawing.Point(122, 48);
            this.endXUpDown.Maximum = new decimal(new int[] {
            47,
            0,
            0,
            0});
            this.endXUpDown.Name = "endXUpDown";
            this.endXUpDown.Size = new System.Drawing.Size(40, 19);
            this.endXUpDown.TabIndex = 4;
            // 
            // endYUpDown
            // 
            this.endYUpDown.Location = new System.Drawing.Point(167, 48);
            this.endYUpDown.Maximum = new decimal(new int[] {
            46,
            0,
            0,
            0});
            this.endYUpDown.Name = "endYUpDown";
            this.endYUpDown.Size = new System.Drawing.Size(40, 19);
            this.endYUpDown.TabIndex = 5;
            // 
            // areaGroupBox
            // 
            this.areaGroupBox.Controls.Add(this.spotButton);
            this.areaGroupBox.Controls.Add(this.aveButton);
            this.areaGroupBox.Controls.Add(this.maxButton);
            this.areaGroupBox.Controls.Add(this.minButton);
            this.areaGroupBox.Controls.Add(this.areaDeltaCheckBox);
            this.areaGroupBox.Controls.Add(this.areaLabel);
            this.areaGroupBox.Controls.Add(this.areaDeltaComboBox);
            this.areaGroupBox.Controls.Add(this.timeDeltaCheckBox);
            this.areaGroupBox.Controls.Add(this.timeDeltaUpDown);
            this.areaGroupBox.Controls.Add(this.timeDeltaLabel);
            this.areaGroupBox.Location = new System.Drawing.Point(12, 154);
            this.areaGroupBox.Name = "areaGroupBox";
            this.areaGroupBox.Size = new System.Drawing.Size(330, 148);
            this.areaGroupBox.TabIndex = 2;
            this.areaGroupBox.TabStop = false;
            this.areaGroupBox.Text = "groupBox3";
            // 
            // spotButton
            // 
            this.spotButton.Checked = true;
            this.spotButton.Location = new System.Drawing.Point(8, 18);
            this.spotButton.Name = "spotButton";
            this.spotButton.Size = new System.Drawing.Size(78, 16);
            this.spotButton.TabIndex = 0;
            this.spotButton.Text = "radioButton1";
            this.spotButton.TabStop = true;
            this.spotButton.UseVisualStyleBackColor = true;
            // 
            // aveButton
            // 
            this.aveButton.Location = new System.Drawing.Point(88, 18);
            this.aveButton.Name = "aveButton";
            this.aveButton.Size = new System.Drawing.Size(78, 16);
            this.aveButton.TabIndex = 1;
            this.aveButton.Text = "radioButton2";
            this.aveButton.UseVisualStyleBackColor = true;
            // 
            // maxButton
            // 
            this.maxButton.Location = new System.Drawing.Point(168, 18);
            this.maxButton.Name = "maxButton";
            this.maxButton.Size = new System.Drawing.Size(78, 16);
            this.maxButton.TabIndex = 2;
            this.maxButton.Text = "radioButton3";
            this.maxButton.UseVisualStyleBackColor = true;
            // 
            // minButton
            // 
            this.minButton.Location = new System.Drawing.Point(248, 18);
            this.minButton.Name = "minButton";
            this.minButton.Size = new System.Drawing.Size(78, 16);
            this.minButton.TabIndex = 3;
            this.minButton.Text = "radioButton4";
            this.minButton.UseVisualStyleBackColor = true;
            // 
            // areaDeltaCheckBox
            // 
            this.areaDeltaCheckBox.Location = new System.Drawing.Point(8, 44);
            this.areaDeltaCheckBox.Name = "areaDeltaCheckBox";
            this.areaDeltaCheckBox.Size = new System.Drawing.Size(310, 16);
            this.areaDeltaCheckBox.TabIndex = 4;
            this.areaDeltaCheckBox.Text = "checkBox1";
            this.areaDeltaCheckBox.UseVisualStyleBackColor = true;
            this.areaDeltaCheckBox.CheckedChanged += new System.EventHandler(this.deltaCheckBox_CheckedChanged);
            // 
            // areaLabel
            // 
            this.areaLabel.AutoSize = true;
            this.areaLabel.Location = new System.Drawing.Point(24, 71);
            this.areaLabel.Name = "areaLabel";
            this.areaLabel.Size = new System.Drawing.Size(35, 12);
            this.areaLabel.TabIndex = 5;
            this.areaLabel.Text = "label3";
            // 
            // areaDeltaComboBox
            // 
            this.areaDeltaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.areaDeltaComboBox.FormattingEnabled = true;
            this.areaDeltaComboBox.Location = new System.Drawing.Point(160, 68);
            this.areaDeltaComboBox.Name = "areaDeltaComboBox";
            this.areaDeltaComboBox.Size = new System.Drawing.Size(70, 20);
            this.areaDeltaComboBox.TabIndex = 6;
            // 
            // timeDeltaCheckBox
            // 
            this.timeDeltaCheckBox.Location = new System.Drawing.Point(8, 96);
            this.timeDeltaCheckBox.Name = "timeDeltaCheckBox";
            this.timeDeltaCheckBox.Size = new System.Drawing.Size(310, 16);
            this.timeDeltaCheckBox.TabIndex = 7;
            this.timeDeltaCheckBox.Text = "checkBox2";
            this.timeDeltaCheckBox.UseVisualStyleBackColor = true;
            this.timeDeltaCheckBox.CheckedChanged += new System.EventHandler(this.deltaCheckBox_CheckedChanged);
            // 
            // timeDeltaUpDown
            // 
            this.timeDeltaUpDown.Location = new System.Drawing.Point(24, 118);
            this.timeDeltaUpDown.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.timeDeltaUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.timeDeltaUpDown.Name = "timeDeltaUpDown";
            this.timeDeltaUpDown.Size = new System.Drawing.Size(50, 19);
            this.timeDeltaUpDown.TabIndex = 8;
            this.timeDeltaUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // timeDeltaLabel
            // 
            this.timeDeltaLabel.AutoSize = true;
            this.timeDeltaLabel.Location = new System.Drawing.Point(80, 121);
            this.timeDeltaLabel.Name = "timeDeltaLabel";
            this.timeDeltaLabel.Size = new System.Drawing.Size(35, 12);
            this.timeDeltaLabel.TabIndex = 9;
            this.timeDeltaLabel.Text = "label4";
            // 
            // intervalGroupBox
            // 
            this.intervalGroupBox.Controls.Add(this.intervalUpDown);
            this.intervalGroupBox.Location = new System.Drawing.Point(12, 308);
            this.intervalGroupBox.Name = "intervalGroupBox";
            this.intervalGroupBox.Size = new System.Drawing.Size(215, 50);
            this.intervalGroupBox.TabIndex = 3;
            this.intervalGroupBox.TabStop = false;
            this.intervalGroupBox.Text = "groupBox4";
            // 
            // intervalUpDown
            // 
            this.intervalUpDown.Location = new System.Drawing.Point(10, 20);
            this.intervalUpDown.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.intervalUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.intervalUpDown.Name = "intervalUpDown";
            this.intervalUpDown.Size = new System.Drawing.Size(60, 19);
            this.intervalUpDown.TabIndex = 0;
            this.intervalUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // alarmSetGroupBox
            // 
            this.alarmSetGroupBox.Controls.Add(this.alarmOnOffPanel);
            this.alarmSetGroupBox.Controls.Add(this.alarmValueLabel);
            this.alarmSetGroupBox.Controls.Add(this.alarmValueUpDown);
            this.alarmSetGroupBox.Controls.Add(this.overBelowPanel);
            this.alarmSetGroupBox.Location = new System.Drawing.Point(352, 12);
            this.alarmSetGroupBox.Name = "alarmSetGroupBox";
            this.alarmSetGroupBox.Size = new System.Drawing.Size(200, 110);
            this.alarmSetGroupBox.TabIndex = 4;
            this.alarmSetGroupBox.TabStop = false;
            this.alarmSetGroupBox.Text = "groupBox5";
            // 
            // alarmOnOffPanel
            // 
            this.alarmOnOffPanel.Controls.Add(this.alarmOnButton);
            this.alarmOnOffPanel.Controls.Add(this.alarmOffButton);
            this.alarmOnOffPanel.Location = new System.Drawing.Point(6, 16);
            this.alarmOnOffPanel.Name = "alarmOnOffPanel";
            this.alarmOnOffPanel.Size = new System.Drawing.Size(188, 22);
            this.alarmOnOffPanel.TabIndex = 0;
            // 
            // alarmOnButton
            // 
            this.alarmOnButton.Location = new System.Drawing.Point(2, 3);
            this.alarmOnButton.Name = "alarmOnButton";
            this.alarmOnButton.Size = new System.Drawing.Size(90, 16);
            this.alarmOnButton.TabIndex = 0;
            this.alarmOnButton.Text = "radioButton5";
            this.alarmOnButton.UseVisualStyleBackColor = true;
            // 
            // alarmOffButton
            // 
            this.alarmOffButton.Checked = true;
            this.alarmOffButton.Location = new System.Drawing.Point(96, 3);
            this.alarmOffButton.Name = "alarmOffButton";
            this.alarmOffButton.Size = new System.Drawing.Size(90, 16);
            this.alarmOffButton.TabIndex = 1;
            this.alarmOffButton.Text = "radioButton6";
            this.alarmOffButton.TabStop = true;
            this.alarmOffButton.UseVisualStyleBackColor = true;
            // 
            // alarmValueLabel
            // 
            this.alarmValueLabel.AutoSize = true;
            this.alarmValueLabel.Location = new System.Drawing.Point(8, 50);
            this.alarmValueLabel.Name = "alarmValueLabel";
            this.alarmValueLabel.Size = new System.Drawing.Size(35, 12);
            this.alarmValueLabel.TabIndex = 1;
            this.alarmValueLabel.Text = "label5";
            // 
            // alarmValueUpDown
            // 
            this.alarmValueUpDown.DecimalPlaces = 1;
            this.alarmValueUpDown.Location = new System.Drawing.Point(110, 46);
            this.alarmValueUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.alarmValueUpDown.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.alarmValueUpDown.Name = "alarmValueUpDown";
            this.alarmValueUpDown.Size = new System.Drawing.Size(70, 19);
            this.alarmValueUpDown.TabIndex = 2;
            // 
            // overBelowPanel
            // 
            this.overBelowPanel.Controls.Add(this.overButton);
            this.overBelowPanel.Controls.Add(this.belowButton);
            this.overBelowPanel.Location = new System.Drawing.Point(6, 76);
            this.overBelowPanel.Name = "overBelowPanel";
            this.overBelowPanel.Size = new System.Drawing.Size(188, 22);
            this.overBelowPanel.TabIndex = 3;
            // 
            // overButton
            // 
            this.overButton.Checked = true;
            this.overButton.Location = new System.Drawing.Point(2, 3);
            this.overButton.Name = "overButton";
            this.overButton.Size = new System.Drawing.Size(90, 16);
            this.overButton.TabIndex = 0;
            this.overButton.Text = "radioButton7";
            this.overButton.TabStop = true;
            this.overButton.UseVisualStyleBackColor = true;
            // 
            // belowButton
            // 
            this.belowButton.Location = new System.Drawing.Point(96, 3);
            this.belowButton.Name = "belowButton";
            this.belowButton.Size = new System.Drawing.Size(90, 16);
            this.belowButton.TabIndex = 1;
            this.belowButton.Text = "radioButton8";
            this.belowButton.UseVisualStyleBackColor = true;
            // 
            // areaSetButton
            // 
            this.areaSetButton.Location = new System.Drawing.Point(352, 130);
            this.areaSetButton.Name = "areaSetButton";
            this.areaSetButton.Size = new System.Drawing.Size(95, 26);
            this.areaSetButton.TabIndex = 5;
            this.areaSetButton.Text = "button1";
            this.areaSetButton.UseVisualStyleBackColor = true;
            this.areaSetButton.Click += new System.EventHandler(this.areaSetButton_Click);
            // 
            // areaEraseButton
            // 
            this.areaEraseButton.Location = new System.Drawing.Point(457, 130);
            this.areaEraseButton.Name = "areaEraseButton";
            this.areaEraseButton.Size = new System.Drawing.Size(95, 26);
            this.areaEraseButton.TabIndex = 6;
            this.areaEraseButton.Text = "button2";
            this.areaEraseButton.UseVisualStyleBackColor = true;
            this.areaEraseButton.Click += new System.EventHandler(this.areaEraseButton_Click);
            // 
            // graphSetListView
            // 
            this.graphSetListView.FullRowSelect = true;
            this.graphSetListView.HideSelection = false;
            this.graphSetListView.Location = new System.Drawing.Point(12, 366);
            this.graphSetListView.MultiSelect = false;
            this.graphSetListView.Name = "graphSetListView";
            this.graphSetListView.Size = new System.Drawing.Size(540, 130);
            this.graphSetListView.TabIndex = 7;
            this.graphSetListView.UseCompatibleStateImageBehavior = false;
            this.graphSetListView.View = System.Windows.Forms.View.Details;
            // 
            // graphSetButton
            // 
            this.graphSetButton.Location = new System.Drawing.Point(370, 504);
            this.graphSetButton.Name = "graphSetButton";
            this.graphSetButton.Size = new System.Drawing.Size(86, 28);
            this.graphSetButton.TabIndex = 8;
            this.graphSetButton.Text = "button3";
            this.graphSetButton.UseVisualStyleBackColor = true;
            this.graphSetButton.Click += new System.EventHandler(this.graphSetButton_Click);
            // 
            // graphCancelButton
            // 
            this.graphCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.graphCancelButton.Location = new System.Drawing.Point(466, 504);
            this.graphCancelButton.Name = "graphCancelButton";
            this.graphCancelButton.Size = new System.Drawing.Size(86, 28);
            this.graphCancelButton.TabIndex = 9;
            this.graphCancelButton.Text = "button4";
            this.graphCancelButton.UseVisualStyleBackColor = true;
            // 
            // GraphSetForm
            // 
            this.AcceptButton = this.graphSetButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.graphCancelButton;
            this.ClientSize = new System.Drawing.Size(564, 544);
            this.Controls.Add(this.graphCancelButton);
            this.Controls.Add(this.graphSetButton);
            this.Controls.Add(this.graphSetListView);
            this.Controls.Add(this.areaEraseButton);
            this.Controls.Add(this.areaSetButton);
            this.Controls.Add(this.alarmSetGroupBox);
            this.Controls.Add(this.intervalGroupBox);
            this.Controls.Add(this.areaGroupBox);
            this.Controls.Add(this.areaSetGroupBox);
            this.Controls.Add(this.sensorNoGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GraphSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "GraphSetForm";
            this.sensorNoGroupBox.ResumeLayout(false);
            this.sensorNoGroupBox.PerformLayout();
            this.areaSetGroupBox.ResumeLayout(false);
            this.areaSetGroupBox.PerformLayout();
            this.areaGroupBox.ResumeLayout(false);
            this.areaGroupBox.PerformLayout();
            this.intervalGroupBox.ResumeLayout(false);
            this.intervalGroupBox.PerformLayout();
            this.alarmSetGroupBox.ResumeLayout(false);
            this.alarmSetGroupBox.PerformLayout();
            this.alarmOnOffPanel.ResumeLayout(false);
            this.alarmOnOffPanel.PerformLayout();
            this.overBelowPanel.ResumeLayout(false);
            this.overBelowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startXUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startYUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endXUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endYUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeDeltaUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmValueUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox sensorNoGroupBox;
        private System.Windows.Forms.ComboBox sensorComboBox;
        private System.Windows.Forms.GroupBox areaSetGroupBox;
        private System.Windows.Forms.Label startLabel;
        private System.Windows.Forms.NumericUpDown startXUpDown;
        private System.Windows.Forms.NumericUpDown startYUpDown;
        private System.Windows.Forms.Label endLabel;
        private System.Windows.Forms.NumericUpDown endXUpDown;
        private System.Windows.Forms.NumericUpDown endYUpDown;
        private System.Windows.Forms.GroupBox areaGroupBox;
        private System.Windows.Forms.RadioButton spotButton;
        private System.Windows.Forms.RadioButton aveButton;
        private System.Windows.Forms.RadioButton maxButton;
        private System.Windows.Forms.RadioButton minButton;
        private System.Windows.Forms.CheckBox areaDeltaCheckBox;
        private System.Windows.Forms.Label areaLabel;
        private System.Windows.Forms.ComboBox areaDeltaComboBox;
        private System.Windows.Forms.CheckBox timeDeltaCheckBox;
        private System.Windows.Forms.NumericUpDown timeDeltaUpDown;
        private System.Windows.Forms.Label timeDeltaLabel;
        private System.Windows.Forms.GroupBox intervalGroupBox;
        private System.Windows.Forms.NumericUpDown intervalUpDown;
        private System.Windows.Forms.GroupBox alarmSetGroupBox;
        private System.Windows.Forms.Panel alarmOnOffPanel;
        private System.Windows.Forms.RadioButton alarmOnButton;
        private System.Windows.Forms.RadioButton alarmOffButton;
        private System.Windows.Forms.Label alarmValueLabel;
        private System.Windows.Forms.NumericUpDown alarmValueUpDown;
        private System.Windows.Forms.Panel overBelowPanel;
        private System.Windows.Forms.RadioButton overButton;
        private System.Windows.Forms.RadioButton belowButton;
        private System.Windows.Forms.Button areaSetButton;
        private System.Windows.Forms.Button areaEraseButton;
        private System.Windows.Forms.ListView graphSetListView;
        private System.Windows.Forms.Button graphSetButton;
        private System.Windows.Forms.Button graphCancelButton;
    }
}
