/*
 * A Windows Forms dialog that edits how sensor data is saved: which sensors, the save interval,
 * the save mode with its duration or start and stop times, the file formats and the target folder.
 * The caller fills the public properties and SaveArrayList and assigns SaveDataSetD, then shows
 * the form. Load copies the fields into the controls. Apply reads the controls back into the
 * fields, sets SaveFlag on each sensor entry, passes every value to the delegate and closes.
 * Cancel closes without writing anything back. XYSetEventArgs is a separate event payload carrying
 * two pairs of integers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using RENLATIA.Properties;

namespace RENLATIA
{
    // センサ領域選択情報保持用
    public class XYSetEventArgs : EventArgs
    {
        private int setX;
        private int setY;
        private int mouseX;
        private int mouseY;
    
        public int MouseX
        {
            get { return mouseX; }
            set { mouseX = value; }
        }
        public int MouseY
        {
            get { return mouseY; }
            set { mouseY = value; }
        }

        public int SetX
        {
            get { return setX; }
            set { setX = value; }
        }
        public int SetY
        {
            get { return setY; }
            set { setY = value; }
        }

        /// <summary>
        /// Stores the four arguments in declaration order: the first two go to SetX and SetY, the
        /// last two go to MouseX and MouseY.
        /// </summary>
        public XYSetEventArgs(int inX, int inY, int inMouseX, int inMouseY)
        {
            setX = inX;
            setY = inY;
            mouseX = inMouseX;
            mouseY = inMouseY;
        }

    }

    
    //--------------------------------------------------------------->
    // フォルダ設定
    public class saveForm : System.Windows.Forms.Form
    {
        
        /// <summary>
        /// Callback signature through which Apply hands every setting back to the caller in one
        /// call. Interval and save time are passed as whole seconds.
        /// </summary>
        public delegate void saveDataSetDel(int inInterval, bool inCsvFlag, bool inBmpFlag, bool inTxtFlag,
                                int inSaveMode, int inSaveTime, String inSaveFolder, DateTime inStartTime, DateTime inStopTime);

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox saveTimeGroupBox;
        private System.Windows.Forms.Label offTimeLabel;
        private System.Windows.Forms.Label onTimeLabel;
        private System.Windows.Forms.GroupBox saveFormGroupBox;
        private System.Windows.Forms.Label folderLabel;
        private System.Windows.Forms.Button folderButton;
        private System.Windows.Forms.Label sLabel;
        private System.Windows.Forms.Button setButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.FolderBrowserDialog saveFolderBrowserDialog;
        private System.Windows.Forms.GroupBox saveModeGroupBox;
        private System.Windows.Forms.NumericUpDown secondUpDown;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown minuteUpDown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown hourUpDown;
        private System.Windows.Forms.GroupBox saveIntervalGroupBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown intervalMUpDown;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown intervalHUpDown;
        private System.Windows.Forms.GroupBox saveSensorGroupBox;
        private System.Windows.Forms.DateTimePicker saveOnTime;
        private System.Windows.Forms.DateTimePicker saveOffTime;
        private System.Windows.Forms.CheckBox bmpCheckBox;
        private System.Windows.Forms.CheckBox csvCheckBox;
        private System.Windows.Forms.NumericUpDown intervalSUpDown;
        private System.Windows.Forms.TextBox saveFolderBox;
        private System.Windows.Forms.RadioButton startStopTimeSetButton;
        private System.Windows.Forms.RadioButton infinityButton;
        private System.Windows.Forms.RadioButton timeSetButton;
        private System.Windows.Forms.CheckedListBox saveSensorCheckedListBox;
        private System.Windows.Forms.RadioButton alarmSaveButton;

	public saveForm()
	{
		//
		// Windows フォーム デザイナ サポートに必要です。
		//
		InitializeComponent();
        // Runs after InitializeComponent because it writes Text on controls that only exist once
        // the designer code has created them. It replaces the designer's fixed captions with
        // StringClass strings.
        stringSetMethod();
	}

	/// <summary>
	/// 使用されているリソースに後処理を実行します。
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if (components != null) 
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}


		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。コードの内容を
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(saveForm));
            this.saveOnTime = new System.Windows.Forms.DateTimePicker();
            this.saveOffTime = new System.Windows.Forms.DateTimePicker();
            this.infinityButton = new System.Windows.Forms.RadioButton();
            this.startStopTimeSetButton = new System.Windows.Forms.RadioButton();
            this.saveTimeGroupBox = new System.Windows.Forms.GroupBox();
            this.saveSensorGroupBox = new System.Windows.Forms.GroupBox();
            this.saveSensorCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.saveIntervalGroupBox = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.intervalMUpDown = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.intervalHUpDown = new System.Windows.Forms.NumericUpDown();
            this.sLabel = new System.Windows.Forms.Label();
            this.intervalSUpDown = new System.Windows.Forms.NumericUpDown();
            this.saveFormGroupBox = new System.Windows.Forms.GroupBox();
            this.folderButton = new System.Windows.Forms.Button();
            this.bmpCheckBox = new System.Windows.Forms.CheckBox();
            this.saveFolderBox = new System.Windows.Forms.TextBox();
            this.csvCheckBox = new System.Windows.Forms.CheckBox();
            this.folderLabel = new System.Windows.Forms.Label();
            this.saveModeGroupBox = new System.Windows.Forms.GroupBox();
            this.alarmSaveButton = new System.Windows.Forms.RadioButton();
            this.secondUpDown = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.minuteUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.hourUpDown = new System.Windows.Forms.NumericUpDown();
            this.timeSetButton = new System.Windows.Forms.RadioButton();
            this.offTimeLabel = new System.Windows.Forms.Label();
            this.onTimeLabel = new System.Windows.Forms.Label();
            this.setButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.saveFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.saveTimeGroupBox.SuspendLayout();
            this.saveSensorGroupBox.SuspendLayout();
            this.saveIntervalGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intervalMUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalHUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalSUpDown)).BeginInit();
            this.saveFormGroupBox.SuspendLayout();
            this.saveModeGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.secondUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minuteUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hourUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // saveOnTime
            // 
            this.saveOnTime.Enabled = false;
            this.saveOnTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.saveOnTime.Location = new System.Drawing.Point(45, 130);
            this.saveOnTime.Name = "saveOnTime";
            this.saveOnTime.Size = new System.Drawing.Size(72, 19);
            this.saveOnTime.TabIndex = 0;
            // 
            // saveOffTime
            // 
            this.saveOffTime.Enabled = false;
            this.saveOffTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.saveOffTime.Location = new System.Drawing.Point(151, 130);
            this.saveOffTime.Name = "saveOffTime";
            this.saveOffTime.Size = new System.Drawing.Size(72, 19);
            this.saveOffTime.TabIndex = 1;
            // 
            // infinityButton
            // 
            this.infinityButton.AutoSize = true;
            this.infinityButton.Checked = true;
            this.infinityButton.Location = new System.Drawing.Point(13, 27);
            this.infinityButton.Name = "infinityButton";
            this.infinityButton.Size = new System.Drawing.Size(59, 16);
            this.infinityButton.TabIndex = 2;
            this.infinityButton.TabStop = true;
            this.infinityButton.Text = "無制限";
            this.infinityButton.UseVisualStyleBackColor = true;
            // 
            // startStopTimeSetButton
            // 
            this.startStopTimeSetButton.AutoSize = true;
            this.startStopTimeSetButton.Location = new System.Drawing.Point(13, 96);
            this.startStopTimeSetButton.Name = "startStopTimeSetButton";
            this.startStopTimeSetButton.Size = new System.Drawing.Size(95, 16);
            this.startStopTimeSetButton.TabIndex = 3;
            this.startStopTimeSetButton.Text = "保存時刻設定";
            this.startStopTimeSetButton.UseVisualStyleBackColor = true;
            this.startStopTimeSetButton.CheckedChanged += new System.EventHandler(this.startStopTimeSetButton_CheckedChanged);
            // 
            // saveTimeGroupBox
            // 
            this.saveTimeGroupBox.Controls.Add(this.saveSensorGroupBox);
            this.saveTimeGroupBox.Controls.Add(this.saveIntervalGroupBox);
            this.saveTimeGroupBox.Controls.Add(this.saveFormGroupBox);
            this.saveTimeGroupBox.Controls.Add(this.saveModeGroupBox);
            this.saveTimeGroupBox.Location = new System.Drawing.Point(16, 12);
            this.saveTimeGroupBox.Name = "saveTimeGroupBox";
            this.saveTimeGroupBox.Size = new System.Drawing.Size(296, 456);
            this.saveTimeGroupBox.TabIndex = 4;
            this.saveTimeGroupBox.TabStop = false;
            this.saveTimeGroupBox.Text = "保存設定";
            // 
            // saveSensorGroupBox
            // 
            this.saveSensorGroupBox.Controls.Add(this.saveSensorCheckedListBox);
            this.saveSensorGroupBox.Location = new System.Drawing.Point(15, 18);
            this.saveSensorGroupBox.Name = "saveSensorGroupBox";
            this.saveSensorGroupBox.Size = new System.Drawing.Size(271, 86);
            this.saveSensorGroupBox.TabIndex = 20;
            this.saveSensorGroupBox.TabStop = false;
            this.saveSensorGroupBox.Text = "保存センサ";
            // 
            // saveSensorCheckedListBox
            // 
            this.saveSensorCheckedListBox.CheckOnClick = true;
            this.saveSensorCheckedListBox.FormattingEnabled = true;
            this.saveSensorCheckedListBox.Location = new System.Drawing.Point(13, 18);
            this.saveSensorCheckedListBox.Name = "saveSensorCheckedListBox";
            this.saveSensorCheckedListBox.ScrollAlwaysVisible = true;
            this.saveSensorCheckedListBox.Size = new System.Drawing.Size(132, 60);
            this.saveSensorCheckedListBox.TabIndex = 1;
            // 
            // saveIntervalGroupBox
            // 
            this.saveIntervalGroupBox.Controls.Add(this.label5);
            this.saveIntervalGroupBox.Controls.Add(this.intervalMUpDown);
            this.saveIntervalGroupBox.Controls.Add(this.label6);
            this.saveIntervalGroupBox.Controls.Add(this.intervalHUpDown);
            this.saveIntervalGroupBox.Controls.Add(this.sLabel);
            this.saveIntervalGroupBox.Controls.Add(this.intervalSUpDown);
            this.saveIntervalGroupBox.Location = new System.Drawing.Point(15, 110);
            this.saveIntervalGroupBox.Name = "saveIntervalGroupBox";
            this.saveIntervalGroupBox.Size = new System.Drawing.Size(268, 45);
            this.saveIntervalGroupBox.TabIndex = 19;
            this.saveIntervalGroupBox.TabStop = false;
            this.saveIntervalGroupBox.Text = "保存間隔";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(156, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 12);
            this.label5.TabIndex = 15;
            this.label5.Text = "m";
            // 
            // intervalMUpDown
            // 
            this.intervalMUpDown.Location = new System.Drawing.Point(96, 18);
            this.intervalMUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.intervalMUpDown.Name = "intervalMUpDown";
            this.intervalMUpDown.Size = new System.Drawing.Size(52, 19);
            this.intervalMUpDown.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(77, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "h";
            // 
            // intervalHUpDown
            // 
            this.intervalHUpDown.Location = new System.Drawing.Point(17, 18);
            this.intervalHUpDown.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.intervalHUpDown.Name = "intervalHUpDown";
            this.intervalHUpDown.Size = new System.Drawing.Size(52, 19);
            this.intervalHUpDown.TabIndex = 12;
            // 
            // sLabel
            // 
            this.sLabel.AutoSize = true;
            this.sLabel.Location = new System.Drawing.Point(238, 25);
            this.sLabel.Name = "sLabel";
            this.sLabel.Size = new System.Drawing.Size(11, 12);
            this.sLabel.TabIndex = 10;
            this.sLabel.Text = "s";
            // 
            // intervalSUpDown
            // 
            this.intervalSUpDown.Location = new System.Drawing.Point(178, 18);
            this.intervalSUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.intervalSUpDown.Name = "intervalSUpDown";
            this.intervalSUpDown.Size = new System.Drawing.Size(52, 19);
            this.intervalSUpDown.TabIndex = 5;
            this.intervalSUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // saveFormGroupBox
            // 
            this.saveFormGroupBox.Controls.Add(this.folderButton);
            this.saveFormGroupBox.Controls.Add(this.bmpCheckBox);
            this.saveFormGroupBox.Controls.Add(this.saveFolderBox);
            this.saveFormGroupBox.Controls.Add(this.csvCheckBox);
            this.saveFormGroupBox.Controls.Add(this.folderLabel);
            this.saveFormGroupBox.Location = new System.Drawing.Point(15, 354);
            this.saveFormGroupBox.Name = "saveFormGroupBox";
            this.saveFormGroupBox.Size = new System.Drawing.Size(268, 96);
            this.saveFormGroupBox.TabIndex = 6;
            this.saveFormGroupBox.TabStop = false;
            this.saveFormGroupBox.Text = "保存形式";
            // 
            // folderButton
            // 
            this.folderButton.Location = new System.Drawing.Point(205, 61);
            this.folderButton.Name = "folderButton";
            this.folderButton.Size = new System.Drawing.Size(57, 24);
            this.folderButton.TabIndex = 9;
            this.folderButton.Text = "参照";
            this.folderButton.UseVisualStyleBackColor = true;
            this.folderButton.Click += new System.EventHandler(this.folderButton_Click);
            // 
            // bmpCheckBox
            // 
            this.bmpCheckBox.AutoSize = true;
            this.bmpCheckBox.Checked = true;
            this.bmpCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.bmpCheckBox.Location = new System.Drawing.Point(130, 24);
            this.bmpCheckBox.Name = "bmpCheckBox";
            this.bmpCheckBox.Size = new System.Drawing.Size(72, 16);
            this.bmpCheckBox.TabIndex = 7;
            this.bmpCheckBox.Text = "画像保存";
            this.bmpCheckBox.UseVisualStyleBackColor = true;
            // 
            // saveFolderBox
            // 
            this.saveFolderBox.BackColor = System.Drawing.Color.White;
            this.saveFolderBox.Location = new System.Drawing.Point(16, 64);
            this.saveFolderBox.Name = "saveFolderBox";
            this.saveFolderBox.ReadOnly = true;
            this.saveFolderBox.Size = new System.Drawing.Size(183, 19);
            this.saveFolderBox.TabIndex = 9;
            this.saveFolderBox.Text = "c:\\IR_DATA";
            // 
            // csvCheckBox
            // 
            this.csvCheckBox.AutoSize = true;
            this.csvCheckBox.Checked = true;
            this.csvCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.csvCheckBox.Location = new System.Drawing.Point(13, 24);
            this.csvCheckBox.Name = "csvCheckBox";
            this.csvCheckBox.Size = new System.Drawing.Size(76, 16);
            this.csvCheckBox.TabIndex = 0;
            this.csvCheckBox.Text = "データ保存";
            this.csvCheckBox.UseVisualStyleBackColor = true;
            // 
            // folderLabel
            // 
            this.folderLabel.AutoSize = true;
            this.folderLabel.Location = new System.Drawing.Point(11, 49);
            this.folderLabel.Name = "folderLabel";
            this.folderLabel.Size = new System.Drawing.Size(53, 12);
            this.folderLabel.TabIndex = 7;
            this.folderLabel.Text = "保存場所";
            // 
            // saveModeGroupBox
            // 
            this.saveModeGroupBox.Controls.Add(this.alarmSaveButton);
            this.saveModeGroupBox.Controls.Add(this.secondUpDown);
            this.saveModeGroupBox.Controls.Add(this.label4);
            this.saveModeGroupBox.Controls.Add(this.label3);
            this.saveModeGroupBox.Controls.Add(this.minuteUpDown);
            this.saveModeGroupBox.Controls.Add(this.label1);
            this.saveModeGroupBox.Controls.Add(this.hourUpDown);
            this.saveModeGroupBox.Controls.Add(this.timeSetButton);
            this.saveModeGroupBox.Controls.Add(this.startStopTimeSetButton);
            this.saveModeGroupBox.Controls.Add(this.saveOnTime);
            this.saveModeGroupBox.Controls.Add(this.infinityButton);
            this.saveModeGroupBox.Controls.Add(this.saveOffTime);
            this.saveModeGroupBox.Controls.Add(this.offTimeLabel);
            this.saveModeGroupBox.Controls.Add(this.onTimeLabel);
            this.saveModeGroupBox.Location = new System.Drawing.Point(15, 161);
            this.saveModeGroupBox.Name = "saveModeGroupBox";
            this.saveModeGroupBox.Size = new System.Drawing.Size(268, 187);
            this.saveModeGroupBox.TabIndex = 13;
            this.saveModeGroupBox.TabStop = false;
            this.saveModeGroupBox.Text = "保存モード設定";
            // 
            // alarmSaveButton
            // 
            this.alarmSaveButton.AutoSize = true;
            this.alarmSaveButton.Location = new System.Drawing.Point(13, 158);
            this.alarmSaveButton.Name = "alarmSaveButton";
            this.alarmSaveButton.Size = new System.Drawing.Size(83, 16);
            this.alarmSaveButton.TabIndex = 14;
            this.alarmSaveButton.Text = "警報時保存";
            this.alarmSaveButton.UseVisualStyleBackColor = true;
            this.alarmSaveButton.Visible = false;
            // 
            // secondUpDown
            // 
            this.secondUpDown.Enabled = false;
            this.secondUpDown.Location = new System.Drawing.Point(178, 71);
            this.secondUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.secondUpDown.Name = "secondUpDown";
            this.secondUpDown.Size = new System.Drawing.Size(52, 19);
            this.secondUpDown.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(238, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "s";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(156, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "m";
            // 
            // minuteUpDown
            // 
            this.minuteUpDown.Enabled = false;
            this.minuteUpDown.Location = new System.Drawing.Point(96, 71);
            this.minuteUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.minuteUpDown.Name = "minuteUpDown";
            this.minuteUpDown.Size = new System.Drawing.Size(52, 19);
            this.minuteUpDown.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(77, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "h";
            // 
            // hourUpDown
            // 
            this.hourUpDown.Enabled = false;
            this.hourUpDown.Location = new System.Drawing.Point(17, 71);
            this.hourUpDown.Name = "hourUpDown";
            this.hourUpDown.Size = new System.Drawing.Size(52, 19);
            this.hourUpDown.TabIndex = 8;
            // 
            // timeSetButton
            // 
            this.timeSetButton.AutoSize = true;
            this.timeSetButton.Location = new System.Drawing.Point(13, 49);
            this.timeSetButton.Name = "timeSetButton";
            this.timeSetButton.Size = new System.Drawing.Size(71, 16);
            this.timeSetButton.TabIndex = 7;
            this.timeSetButton.Text = "時間指定";
            this.timeSetButton.UseVisualStyleBackColor = true;
            this.timeSetButton.CheckedChanged += new System.EventHandler(this.timeSetButton_CheckedChanged);
            // 
            // offTimeLabel
            // 
            this.offTimeLabel.AutoSize = true;
            this.offTimeLabel.Location = new System.Drawing.Point(149, 115);
            this.offTimeLabel.Name = "offTimeLabel";
            this.offTimeLabel.Size = new System.Drawing.Size(53, 12);
            this.offTimeLabel.TabIndex = 6;
            this.offTimeLabel.Text = "終了時間";
            // 
            // onTimeLabel
            // 
            this.onTimeLabel.AutoSize = true;
            this.onTimeLabel.Location = new System.Drawing.Point(43, 115);
            this.onTimeLabel.Name = "onTimeLabel";
            this.onTimeLabel.Size = new System.Drawing.Size(53, 12);
            this.onTimeLabel.TabIndex = 4;
            this.onTimeLabel.Text = "開始時間";
            // 
            // setButton
            // 
            this.setButton.Location = new System.Drawing.Point(169, 474);
            this.setButton.Name = "setButton";
            this.setButton.Size = new System.Drawing.Size(64, 24);
            this.setButton.TabIndex = 7;
            this.setButton.Text = "適用";
            this.setButton.UseVisualStyleBackColor = true;
            this.setButton.Click += new System.EventHandler(this.setButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(248, 474);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(64, 24);
            this.cancelButton.TabIndex = 8;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // saveForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(321, 503);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.setButton);
            this.Controls.Add(this.saveTimeGroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(329, 537);
            this.Name = "saveForm";
            this.Text = "saveForm";
            this.Load += new System.EventHandler(this.saveForm_Load);
            this.saveTimeGroupBox.ResumeLayout(false);
            this.saveSensorGroupBox.ResumeLayout(false);
            this.saveIntervalGroupBox.ResumeLayout(false);
            this.saveIntervalGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intervalMUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalHUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalSUpDown)).EndInit();
            this.saveFormGroupBox.ResumeLayout(false);
            this.saveFormGroupBox.PerformLayout();
            this.saveModeGroupBox.ResumeLayout(false);
            this.saveModeGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.secondUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minuteUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hourUpDown)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion



		/// <summary>
		/// Plain accessors over the fields below. The caller writes them before showing the form so
		/// Load can display them, and reads them afterwards to see what Apply stored.
		/// </summary>
		public int Interval
		{
			set{interval = value;}
			get{return interval;}
		}
		public bool TxtFlag
		{
			set{txtFlag = value;}
			get{return txtFlag;}
		}
		public bool BmpFlag
		{
			set{bmpFlag = value;}
			get{return bmpFlag;}
		}
		public bool CsvFlag
		{
			set{csvFlag = value;}
			get{return csvFlag;}
		}
		public int Mode
		{
			set{mode = value;}
			get{return mode;}
		}
		
		//保存時間
		public int SetTime
		{
			set{setTime = value;}
			get{return setTime;}
		}

		public String Folder
		{
			set{folder = value;}
			get{return folder;}
		}
        public DateTime StartTime
        {
            set { startTime = value; }
            get { return startTime; }
        }
        public DateTime StopTime
        {
            set { stopTime = value; }
            get { return stopTime; }
        }

        /// <summary>
        /// Total seconds. The default of 1 matches the designer's initial value of 1 on the seconds
        /// box.
        /// </summary>
        private int interval = 1;       // 保存間隔
		private bool txtFlag;           // テキストの保存(不要 現在は指定可能項目)
		private bool bmpFlag = true;    // 画像データの保存
		private bool csvFlag = true;    // CSVデータの保存
		/// <summary>
		/// 0 to 3 select one radio button each in Load and Apply. Apply stores 4 when none of them
		/// is checked.
		/// </summary>
		private int mode;               // 保存モード
		/// <summary>
		/// Total seconds, split into the hour, minute and second boxes.
		/// </summary>
		private int setTime;            // 保存秒数
		/// <summary>
		/// Evaluated when the form is constructed, so it holds the working directory at that
		/// moment.
		/// </summary>
		private String folder = Directory.GetCurrentDirectory();    // 保存フォルダ
		private DateTime startTime = DateTime.Now;     // 開始時刻
		private DateTime stopTime = DateTime.Now;      // 終了時刻

		/// <summary>
		/// Apply calls this without a null check, so it must be assigned before the user can press
		/// Apply.
		/// </summary>
		private saveDataSetDel saveDataSetD;

        public saveDataSetDel SaveDataSetD
        {
            get { return saveDataSetD; }
            set { saveDataSetD = value; }
        }

        /// <summary>
        /// Each element is cast to SensorDataClass. It must be set before Load, which reads Count.
        /// Index i in this list corresponds to item i in the checked list box.
        /// </summary>
        private ArrayList saveArrayList;                                // センサデータ保存用データ

        public ArrayList SaveArrayList
        {
            get { return saveArrayList; }
            set { saveArrayList = value; }
        }

        //----------------------------->
        public void stringSetMethod()
        {
            this.Text = StringClass.SAVEFORM;
            saveTimeGroupBox.Text = StringClass.SAVESETGROUP;
            saveSensorGroupBox.Text = StringClass.SAVESENSORGROUP;
            saveIntervalGroupBox.Text = StringClass.SAVEINTERVAL;
            saveModeGroupBox.Text = StringClass.SAVEMODE;
            infinityButton.Text = StringClass.INFINITE;
            timeSetButton.Text = StringClass.TIMERANGE;
            startStopTimeSetButton.Text = StringClass.TIMESET;
            onTimeLabel.Text = StringClass.STARTTIME;
            offTimeLabel.Text = StringClass.STOPTIME;
            saveFormGroupBox.Text = StringClass.SAVESTYLE;
            bmpCheckBox.Text = StringClass.SAVEBMP;
            folderLabel.Text = StringClass.SAVEFOLDER;
            folderButton.Text = StringClass.FOLDERREFERENCE;
            setButton.Text = StringClass.SAVESET;
            cancelButton.Text = StringClass.SAVECANCEL;

            // The same check box is captioned as CSV output when softDecimal is 0, and as text
            // output for any other value.
            if (Settings.Default.softDecimal == 0)
            {
                csvCheckBox.Text = StringClass.SAVECSV;
            }
            else
            {
                csvCheckBox.Text = StringClass.SAVETXT;
            }

        }

		private void saveForm_Load(object sender, System.EventArgs e)
		{
            // Items are added in list order, so each item's index equals its list index, which is
            // what setButton_Click relies on. The label shows SensorNo plus one.
            for (int i = 0; i < saveArrayList.Count; i++)
            {
                saveSensorCheckedListBox.Items.Add(StringClass.SENSOR + (((SensorDataClass)saveArrayList[i]).SensorNo + 1).ToString());
                if (((SensorDataClass)saveArrayList[i]).SaveFlag)
                {
                    saveSensorCheckedListBox.SetItemChecked(i, true);
                }
                else
                {
                    saveSensorCheckedListBox.SetItemChecked(i, false);
                }
            }

            saveFolderBox.Text = Directory.GetCurrentDirectory();
            // Both pickers start at StartTime and StopTime, which are the current time unless the
            // caller set them.
            saveOnTime.Value = startTime;
            saveOffTime.Value = stopTime;

            int tmpH, tmpM, tmpS;
            // Integer division splits the seconds. For example, 3725 gives 1 h, (3725 − 3600) / 60
            // = 2 m and 3725 − 3600 − 120 = 5 s. The hour box allows at most 23, so interval must
            // stay below 86400, or the Value setter throws ArgumentOutOfRangeException.
            tmpH = interval / 3600;
            tmpM = (interval - tmpH * 3600) / 60;
            tmpS = interval - tmpH * 3600 - tmpM * 60;
            intervalHUpDown.Value = (decimal)tmpH;
            intervalMUpDown.Value = (decimal)tmpM;
            intervalSUpDown.Value = (decimal)tmpS;

            // Same split for the save duration. hourUpDown keeps NumericUpDown's default maximum
            // of 100.
            tmpH = setTime / 3600;
            tmpM = (setTime - tmpH * 3600) / 60;
            tmpS = setTime - tmpH * 3600 - tmpM * 60;
            hourUpDown.Value = (decimal)tmpH;
            minuteUpDown.Value = (decimal)tmpM;
            secondUpDown.Value = (decimal)tmpS;

            csvCheckBox.Checked = csvFlag;
            bmpCheckBox.Checked = bmpFlag;
            // Checking one radio button unchecks the others in the same group box. It also raises
            // CheckedChanged, so the matching time inputs are enabled here as well. Any unknown
            // mode, including 4, falls back to the unlimited option.
            switch (mode)
            {
                case 0: infinityButton.Checked = true; break;
                case 1: timeSetButton.Checked = true; break;
                case 2: startStopTimeSetButton.Checked = true; break;
                case 3: alarmSaveButton.Checked = true; break;
                default: infinityButton.Checked = true; break;
            }
            // Runs last, so the stored folder is what the read-only box finally shows.
            saveFolderBox.Text = folder;


		}

		/// <summary>
		/// Closes without touching the fields, the sensors' SaveFlag or the delegate, so the
		/// caller's settings stay as they were.
		/// </summary>
		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void folderButton_Click(object sender, EventArgs e)
		{
			DialogResult dResult;
			// The text box is read-only, so this dialog is the only way to change the folder. Any
			// result other than OK leaves the box unchanged.
			dResult = saveFolderBrowserDialog.ShowDialog();
			if(dResult == DialogResult.OK)
			{
				saveFolderBox.Text = saveFolderBrowserDialog.SelectedPath;
			}
		}

		private void setButton_Click(object sender, EventArgs e)
		{
            // Walks the list by index, matching each sensor to the check box item at the same
            // position that Load created.
            for (int i = 0; i < saveArrayList.Count;i++)
            {
                if (saveSensorCheckedListBox.GetItemChecked(i))
                {
                    ((SensorDataClass)saveArrayList[i]).SaveFlag = true;
                }
                else
                {
                    ((SensorDataClass)saveArrayList[i]).SaveFlag = false;
                }
            }
            // Reverses Load's split. For example, 0 h 1 m 30 s gives 0·3600 + 1·60 + 30 = 90. All
            // boxes at zero give 0.
            interval = (int)intervalHUpDown.Value * 60 * 60 + (int)intervalMUpDown.Value * 60 + (int)intervalSUpDown.Value;
            setTime = (int)hourUpDown.Value * 60 * 60 + (int)minuteUpDown.Value * 60 + (int)secondUpDown.Value;
            
            csvFlag = csvCheckBox.Checked;
			bmpFlag = bmpCheckBox.Checked;
			if(infinityButton.Checked)
			{
				mode = 0;	//無制限
			}
			else if(timeSetButton.Checked)
			{
				mode = 1;	//時間指定
			}
			else if(startStopTimeSetButton.Checked)
			{
				mode = 2;	//時間指定・始終了時刻
			}
            else if (alarmSaveButton.Checked)
            {
                mode = 3;   //警報報知時保存
            }
			else 
			{
				// Reached only when no radio button is checked. alarmSaveButton is hidden by the
				// designer, so mode 3 can only come from Load setting it.
				mode = 4;
			}

			// Both times are read in every mode, not only when the start and stop mode is chosen.
			// This means the caller always receives picker values.
			startTime = saveOnTime.Value;
			stopTime = saveOffTime.Value;
			folder = saveFolderBox.Text;
			

			//Mainへ値を渡す
            saveDataSetD(interval, csvFlag, bmpFlag, txtFlag, mode, setTime, folder, startTime, stopTime);
            this.Close();
		}

		/// <summary>
		/// Fires on a user click and also when Load sets Checked, so the three duration boxes are
		/// editable only while this mode is selected.
		/// </summary>
		private void timeSetButton_CheckedChanged(object sender, EventArgs e)
		{
			if(timeSetButton.Checked)
			{
				hourUpDown.Enabled = true;
				minuteUpDown.Enabled = true;
				secondUpDown.Enabled = true;
			}
			else
			{
				hourUpDown.Enabled = false;
				minuteUpDown.Enabled = false;
				secondUpDown.Enabled = false;
			}
		}

		/// <summary>
		/// Same pattern for the two time pickers, which the designer starts disabled.
		/// </summary>
		private void startStopTimeSetButton_CheckedChanged(object sender, EventArgs e)
		{
			if(startStopTimeSetButton.Checked)
			{
				saveOnTime.Enabled = true;
				saveOffTime.Enabled = true;
			}
			else
			{
				saveOnTime.Enabled = false;
				saveOffTime.Enabled = false;
			}
		}


    }
}
