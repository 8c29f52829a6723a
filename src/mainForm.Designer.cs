namespace RENLATIA
{
    partial class mainForm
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveStartMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveStopMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sensorSetMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ipSetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sensorLanSetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sensorAlarmSetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emissivitySetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.offsetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selfResetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.functionMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.rangeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manualMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageProcessMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.maxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.easyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beepMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.propertyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.helpSubMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.engineeringMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sensorTabControl = new System.Windows.Forms.TabControl();
            this.fourTabPage = new System.Windows.Forms.TabPage();
            this.tabImageList = new System.Windows.Forms.ImageList(this.components);
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.messageStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.mainMenuStrip.SuspendLayout();
            this.sensorTabControl.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.sensorSetMenu,
            this.functionMenu,
            this.helpMenu});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(800, 24);
            this.mainMenuStrip.TabIndex = 0;
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveSetMenuItem,
            this.saveStartMenuItem,
            this.saveStopMenuItem});
            this.fileMenu.Name = "fileMenu";
            // 
            // saveSetMenuItem
            // 
            this.saveSetMenuItem.Name = "saveSetMenuItem";
            this.saveSetMenuItem.Click += new System.EventHandler(this.saveSetMenuItem_Click);
            // 
            // saveStartMenuItem
            // 
            this.saveStartMenuItem.Name = "saveStartMenuItem";
            this.saveStartMenuItem.Click += new System.EventHandler(this.saveStartMenuItem_Click);
            // 
            // saveStopMenuItem
            // 
            this.saveStopMenuItem.Name = "saveStopMenuItem";
            this.saveStopMenuItem.Click += new System.EventHandler(this.saveStopMenuItem_Click);
            // 
            // sensorSetMenu
            // 
            this.sensorSetMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ipSetMenuItem,
            this.sensorLanSetMenuItem,
            this.sensorAlarmSetMenuItem,
            this.emissivitySetMenuItem,
            this.offsetMenuItem,
            this.selfResetMenuItem});
            this.sensorSetMenu.Name = "sensorSetMenu";
            // 
            // ipSetMenuItem
            // 
            this.ipSetMenuItem.Name = "ipSetMenuItem";
            this.ipSetMenuItem.Click += new System.EventHandler(this.ipSetMenuItem_Click);
            // 
            // sensorLanSetMenuItem
            // 
            this.sensorLanSetMenuItem.Name = "sensorLanSetMenuItem";
            this.sensorLanSetMenuItem.Click += new System.EventHandler(this.sensorLanSetMenuItem_Click);
            // 
            // sensorAlarmSetMenuItem
            // 
            this.sensorAlarmSetMenuItem.Name = "sensorAlarmSetMenuItem";
            this.sensorAlarmSetMenuItem.Click += new System.EventHandler(this.sensorAlarmSetMenuItem_Click);
            // 
            // emissivitySetMenuItem
            // 
            this.emissivitySetMenuItem.Name = "emissivitySetMenuItem";
            this.emissivitySetMenuItem.Click += new System.EventHandler(this.emissivitySetMenuItem_Click);
            // 
            // offsetMenuItem
            // 
            this.offsetMenuItem.Name = "offsetMenuItem";
            this.offsetMenuItem.Click += new System.EventHandler(this.offsetMenuItem_Click);
            // 
            // selfResetMenuItem
            // 
            this.selfResetMenuItem.Name = "selfResetMenuItem";
            this.selfResetMenuItem.Click += new System.EventHandler(this.selfResetMenuItem_Click);
            // 
            // functionMenu
            // 
            this.functionMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rangeMenuItem,
            this.imageProcessMenuItem,
            this.maxMenuItem,
            this.minMenuItem,
            this.graphMenuItem,
            this.easyMenuItem,
            this.beepMenuItem,
            this.propertyMenuItem});
            this.functionMenu.Name = "functionMenu";
            // 
            // rangeMenuItem
            // 
            this.rangeMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manualMenuItem,
            this.autoMenuItem});
            this.rangeMenuItem.Name = "rangeMenuItem";
            // 
            // manualMenuItem
            // 
            this.manualMenuItem.Checked = true;
            this.manualMenuItem.Name = "manualMenuItem";
            this.manualMenuItem.Click += new System.EventHandler(this.manualMenuItem_Click);
            // 
            // autoMenuItem
            // 
            this.autoMenuItem.Name = "autoMenuItem";
            this.autoMenuItem.Click += new System.EventHandler(this.autoMenuItem_Click);
            // 
            // imageProcessMenuItem
            // 
            this.imageProcessMenuItem.Name = "imageProcessMenuItem";
            this.imageProcessMenuItem.Click += new System.EventHandler(this.imageProcessMenuItem_Click);
            // 
            // maxMenuItem
            // 
            this.maxMenuItem.Name = "maxMenuItem";
            this.maxMenuItem.Click += new System.EventHandler(this.maxMenuItem_Click);
            // 
            // minMenuItem
            // 
            this.minMenuItem.Name = "minMenuItem";
            this.minMenuItem.Click += new System.EventHandler(this.minMenuItem_Click);
            // 
            // graphMenuItem
            // 
            this.graphMenuItem.Name = "graphMenuItem";
            this.graphMenuItem.Click += new System.EventHandler(this.graphMenuItem_Click);
            // 
            // easyMenuItem
            // 
            this.easyMenuItem.Name = "easyMenuItem";
            this.easyMenuItem.Click += new System.EventHandler(this.easyMenuItem_Click);
            // 
            // beepMenuItem
            // 
            this.beepMenuItem.Name = "beepMenuItem";
            this.beepMenuItem.Click += new System.EventHandler(this.beepMenuItem_Click);
            // 
            // propertyMenuItem
            // 
            this.propertyMenuItem.Name = "propertyMenuItem";
            this.propertyMenuItem.Click += new System.EventHandler(this.propertyMenuItem_Click);
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpSubMenuItem,
            this.versionMenuItem,
            this.engineeringMenuItem});
            this.helpMenu.Name = "helpMenu";
            // 
            // helpSubMenuItem
            // 
            this.helpSubMenuItem.Name = "helpSubMenuItem";
            this.helpSubMenuItem.Click += new System.EventHandler(this.helpSubMenuItem_Click);
            // 
            // versionMenuItem
            // 
            this.versionMenuItem.Name = "versionMenuItem";
            this.versionMenuItem.Click += new System.EventHandler(this.versionMenuItem_Click);
            // 
            // engineeringMenuItem
            // 
            this.engineeringMenuItem.Name = "engineeringMenuItem";
            this.engineeringMenuItem.Click += new System.EventHandler(this.engineeringMenuItem_Click);
            // 
            // sensorTabControl
            // 
            this.sensorTabControl.Controls.Add(this.fourTabPage);
            this.sensorTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sensorTabControl.ImageList = this.tabImageList;
            this.sensorTabControl.Location = new System.Drawing.Point(0, 24);
            this.sensorTabControl.Name = "sensorTabControl";
            this.sensorTabControl.SelectedIndex = 0;
            this.sensorTabControl.Size = new System.Drawing.Size(800, 554);
            this.sensorTabControl.TabIndex = 1;
            this.sensorTabControl.SelectedIndexChanged += new System.EventHandler(this.sensorTabControl_SelectedIndexChanged);
            // 
            // fourTabPage
            // 
            this.fourTabPage.Location = new System.Drawing.Point(4, 23);
            this.fourTabPage.Name = ConstClass.FOURTABPAGENAME;
            this.fourTabPage.Size = new System.Drawing.Size(792, 527);
            this.fourTabPage.TabIndex = 0;
            this.fourTabPage.UseVisualStyleBackColor = true;
            // 
            // tabImageList
            // 
            this.tabImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.tabImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.tabImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.messageStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 578);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(800, 22);
            this.statusStrip.TabIndex = 2;
            // 
            // messageStatusLabel
            // 
            this.messageStatusLabel.Name = "messageStatusLabel";
            this.messageStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // mainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.sensorTabControl);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.mainMenuStrip);
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "mainForm";
            this.Text = "mainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mainForm_FormClosing);
            this.Shown += new System.EventHandler(this.mainForm_Shown);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.sensorTabControl.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem saveSetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveStartMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveStopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sensorSetMenu;
        private System.Windows.Forms.ToolStripMenuItem ipSetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sensorLanSetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sensorAlarmSetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emissivitySetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem offsetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selfResetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem functionMenu;
        private System.Windows.Forms.ToolStripMenuItem rangeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manualMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imageProcessMenuItem;
        private System.Windows.Forms.ToolStripMenuItem maxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem minMenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphMenuItem;
        private System.Windows.Forms.ToolStripMenuItem easyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem beepMenuItem;
        private System.Windows.Forms.ToolStripMenuItem propertyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolStripMenuItem helpSubMenuItem;
        private System.Windows.Forms.ToolStripMenuItem versionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem engineeringMenuItem;
        private System.Windows.Forms.TabControl sensorTabControl;
        private System.Windows.Forms.TabPage fourTabPage;
        private System.Windows.Forms.ImageList tabImageList;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel messageStatusLabel;
    }
}
