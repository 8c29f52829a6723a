/*
 * Provides a graph window with a 512×256 picture box, a vertical scale set by two numeric
 * up-downs, nine time labels under the graph, a checkable list of areas, and a small picture box
 * for current data. The form does not act on user input itself: clicks, value changes and list
 * checks are forwarded through private On… methods to delegates that outside code assigns through
 * the public properties. That outside code also pushes data in through the set… methods. The two
 * range handlers keep min at or below max and rewrite the three middle scale labels each time
 * either value changes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RENLATIA
{
	/// <summary>
	/// Owns the controls and the outward delegates; IGraphInterface is met by the public set…/get…
	/// methods, the event properties and getForm.
	/// </summary>
	public class GraphImageForm : System.Windows.Forms.Form ,IGraphInterface
    {
        /// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip graphMenuStrip;
        private System.Windows.Forms.NumericUpDown graphMaxRangeUpDown;
        private System.Windows.Forms.NumericUpDown graphMinRangeUpDown;
        private System.Windows.Forms.Label range0Label;
        private System.Windows.Forms.Label range1Label;
        private System.Windows.Forms.Label range2Label;
        private System.Windows.Forms.ToolStripMenuItem graphDataMenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphSaveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphMenuItem;
        private System.Windows.Forms.SaveFileDialog graphDataSaveFileDialog;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ToolStripMenuItem graphSetMenuItem;
        private System.Windows.Forms.Label time8Label;
        private System.Windows.Forms.Label time7Label;
        private System.Windows.Forms.Label time0Label;
        private System.Windows.Forms.Label time1Label;
        private System.Windows.Forms.Label time2Label;
        private System.Windows.Forms.Label time3Label;
        private System.Windows.Forms.Label time4Label;
        private System.Windows.Forms.Label time5Label;
        private System.Windows.Forms.Label time6Label;
        private System.Windows.Forms.ListView graphListView;
        private System.Windows.Forms.ToolStripMenuItem graphAutoSaveMenuItem;
        private System.Windows.Forms.PictureBox graphPictureBox;
        private System.Windows.Forms.PictureBox nowDataPictureBox;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released when disposing; the base call runs in both
			// cases.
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
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GraphImageForm));
            this.graphMenuStrip = new System.Windows.Forms.MenuStrip();
            this.graphDataMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphSaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphAutoSaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphSetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.range0Label = new System.Windows.Forms.Label();
            this.range1Label = new System.Windows.Forms.Label();
            this.range2Label = new System.Windows.Forms.Label();
            this.graphMaxRangeUpDown = new System.Windows.Forms.NumericUpDown();
            this.graphMinRangeUpDown = new System.Windows.Forms.NumericUpDown();
            this.graphDataSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.graphListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.graphPictureBox = new System.Windows.Forms.PictureBox();
            this.nowDataPictureBox = new System.Windows.Forms.PictureBox();
            this.time8Label = new System.Windows.Forms.Label();
            this.time7Label = new System.Windows.Forms.Label();
            this.time0Label = new System.Windows.Forms.Label();
            this.time1Label = new System.Windows.Forms.Label();
            this.time2Label = new System.Windows.Forms.Label();
            this.time3Label = new System.Windows.Forms.Label();
            this.time4Label = new System.Windows.Forms.Label();
            this.time5Label = new System.Windows.Forms.Label();
            this.time6Label = new System.Windows.Forms.Label();
            this.graphMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphMaxRangeUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.graphMinRangeUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.graphPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nowDataPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // graphMenuStrip
            // 
            this.graphMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.graphDataMenuItem,
            this.graphMenuItem});
            this.graphMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.graphMenuStrip.Name = "graphMenuStrip";
            this.graphMenuStrip.Size = new System.Drawing.Size(676, 24);
            this.graphMenuStrip.TabIndex = 16;
            this.graphMenuStrip.Text = "menuStrip1";
            // 
            // graphDataMenuItem
            // 
            this.graphDataMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.graphSaveMenuItem,
            this.graphAutoSaveMenuItem});
            this.graphDataMenuItem.Name = "graphDataMenuItem";
            this.graphDataMenuItem.Size = new System.Drawing.Size(86, 20);
            this.graphDataMenuItem.Text = "グラフデータ(D)";
            // 
            // graphSaveMenuItem
            // 
            this.graphSaveMenuItem.Name = "graphSaveMenuItem";
            this.graphSaveMenuItem.Size = new System.Drawing.Size(132, 22);
            this.graphSaveMenuItem.Text = "保存(&S)";
            this.graphSaveMenuItem.Click += new System.EventHandler(this.graphSaveMenuItem_Click);
            // 
            // graphAutoSaveMenuItem
            // 
            this.graphAutoSaveMenuItem.Name = "graphAutoSaveMenuItem";
            this.graphAutoSaveMenuItem.Size = new System.Drawing.Size(132, 22);
            this.graphAutoSaveMenuItem.Text = "autosave(&A)";
            this.graphAutoSaveMenuItem.Click += new System.EventHandler(this.graphAutoSaveMenuItem_Click);
            // 
            // graphMenuItem
            // 
            this.graphMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.graphSetMenuItem});
            this.graphMenuItem.Name = "graphMenuItem";
            this.graphMenuItem.Size = new System.Drawing.Size(81, 20);
            this.graphMenuItem.Text = "グラフ設定(&S)";
            // 
            // graphSetMenuItem
            // 
            this.graphSetMenuItem.Name = "graphSetMenuItem";
            this.graphSetMenuItem.Size = new System.Drawing.Size(134, 22);
            this.graphSetMenuItem.Text = "グラフ設定(&S)";
            this.graphSetMenuItem.Click += new System.EventHandler(this.graphSetMenuItem_Click);
            // 
            // range0Label
            // 
            this.range0Label.AutoSize = true;
            this.range0Label.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.range0Label.Location = new System.Drawing.Point(41, 90);
            this.range0Label.Name = "range0Label";
            this.range0Label.Size = new System.Drawing.Size(55, 19);
            this.range0Label.TabIndex = 18;
            this.range0Label.Text = "label2";
            // 
            // range1Label
            // 
            this.range1Label.AutoSize = true;
            this.range1Label.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.range1Label.Location = new System.Drawing.Point(41, 158);
            this.range1Label.Name = "range1Label";
            this.range1Label.Size = new System.Drawing.Size(55, 19);
            this.range1Label.TabIndex = 19;
            this.range1Label.Text = "label3";
            // 
            // range2Label
            // 
            this.range2Label.AutoSize = true;
            this.range2Label.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.range2Label.Location = new System.Drawing.Point(41, 220);
            this.range2Label.Name = "range2Label";
            this.range2Label.Size = new System.Drawing.Size(55, 19);
            this.range2Label.TabIndex = 20;
            this.range2Label.Text = "label4";
            // 
            // graphMaxRangeUpDown
            // 
            this.graphMaxRangeUpDown.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.graphMaxRangeUpDown.Location = new System.Drawing.Point(45, 38);
            this.graphMaxRangeUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.graphMaxRangeUpDown.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.graphMaxRangeUpDown.Name = "graphMaxRangeUpDown";
            this.graphMaxRangeUpDown.Size = new System.Drawing.Size(52, 26);
            this.graphMaxRangeUpDown.TabIndex = 30;
            this.graphMaxRangeUpDown.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.graphMaxRangeUpDown.ValueChanged += new System.EventHandler(this.graphMaxRangeUpDown_ValueChanged);
            // 
            // graphMinRangeUpDown
            // 
            this.graphMinRangeUpDown.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.graphMinRangeUpDown.Location = new System.Drawing.Point(45, 268);
            this.graphMinRangeUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.graphMinRangeUpDown.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.graphMinRangeUpDown.Name = "graphMinRangeUpDown";
            this.graphMinRangeUpDown.Size = new System.Drawing.Size(52, 26);
            this.graphMinRangeUpDown.TabIndex = 31;
            this.graphMinRangeUpDown.ValueChanged += new System.EventHandler(this.graphMinRangeUpDown_ValueChanged);
            // 
            // graphDataSaveFileDialog
            // 
            this.graphDataSaveFileDialog.DefaultExt = "csv";
            this.graphDataSaveFileDialog.FileName = "graphData";
            this.graphDataSaveFileDialog.Filter = "csvFile|*.csv";
            // 
            // graphListView
            // 
            this.graphListView.CheckBoxes = true;
            this.graphListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader9,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader10});
            this.graphListView.FullRowSelect = true;
            this.graphListView.Location = new System.Drawing.Point(12, 320);
            this.graphListView.Name = "graphListView";
            this.graphListView.Size = new System.Drawing.Size(465, 164);
            this.graphListView.TabIndex = 32;
            this.graphListView.UseCompatibleStateImageBehavior = false;
            this.graphListView.View = System.Windows.Forms.View.Details;
            this.graphListView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.graphListView_ItemChecked);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "SetNo";
            this.columnHeader1.Width = 50;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "sensorNo";
            this.columnHeader9.Width = 70;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "StartX";
            this.columnHeader2.Width = 50;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "StartY";
            this.columnHeader3.Width = 50;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "EndX";
            this.columnHeader4.Width = 50;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "EndY";
            this.columnHeader5.Width = 50;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "AreaData";
            this.columnHeader6.Width = 150;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "AlarmSet";
            this.columnHeader7.Width = 70;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "AlarmValue";
            this.columnHeader8.Width = 80;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "AlarmCondition";
            this.columnHeader10.Width = 100;
            // 
            // graphPictureBox
            // 
            this.graphPictureBox.BackgroundImage = RENLATIA.Properties.Resources.graph;
            this.graphPictureBox.Location = new System.Drawing.Point(103, 38);
            this.graphPictureBox.Name = "graphPictureBox";
            this.graphPictureBox.Size = new System.Drawing.Size(512, 256);
            this.graphPictureBox.TabIndex = 0;
            this.graphPictureBox.TabStop = false;
            // 
            // nowDataPictureBox
            // 
            this.nowDataPictureBox.BackColor = System.Drawing.Color.White;
            this.nowDataPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.nowDataPictureBox.Location = new System.Drawing.Point(483, 320);
            this.nowDataPictureBox.Name = "nowDataPictureBox";
            this.nowDataPictureBox.Size = new System.Drawing.Size(134, 164);
            this.nowDataPictureBox.TabIndex = 35;
            this.nowDataPictureBox.TabStop = false;
            // 
            // time8Label
            // 
            this.time8Label.AutoSize = true;
            this.time8Label.Location = new System.Drawing.Point(100, 300);
            this.time8Label.Name = "time8Label";
            this.time8Label.Size = new System.Drawing.Size(0, 12);
            this.time8Label.TabIndex = 44;
            // 
            // time7Label
            // 
            this.time7Label.AutoSize = true;
            this.time7Label.Location = new System.Drawing.Point(164, 300);
            this.time7Label.Name = "time7Label";
            this.time7Label.Size = new System.Drawing.Size(0, 12);
            this.time7Label.TabIndex = 43;
            // 
            // time0Label
            // 
            this.time0Label.AutoSize = true;
            this.time0Label.Location = new System.Drawing.Point(612, 300);
            this.time0Label.Name = "time0Label";
            this.time0Label.Size = new System.Drawing.Size(0, 12);
            this.time0Label.TabIndex = 42;
            // 
            // time1Label
            // 
            this.time1Label.AutoSize = true;
            this.time1Label.Location = new System.Drawing.Point(548, 300);
            this.time1Label.Name = "time1Label";
            this.time1Label.Size = new System.Drawing.Size(0, 12);
            this.time1Label.TabIndex = 41;
            // 
            // time2Label
            // 
            this.time2Label.AutoSize = true;
            this.time2Label.Location = new System.Drawing.Point(484, 300);
            this.time2Label.Name = "time2Label";
            this.time2Label.Size = new System.Drawing.Size(0, 12);
            this.time2Label.TabIndex = 40;
            // 
            // time3Label
            // 
            this.time3Label.AutoSize = true;
            this.time3Label.Location = new System.Drawing.Point(420, 300);
            this.time3Label.Name = "time3Label";
            this.time3Label.Size = new System.Drawing.Size(0, 12);
            this.time3Label.TabIndex = 39;
            // 
            // time4Label
            // 
            this.time4Label.AutoSize = true;
            this.time4Label.Location = new System.Drawing.Point(356, 300);
            this.time4Label.Name = "time4Label";
            this.time4Label.Size = new System.Drawing.Size(0, 12);
            this.time4Label.TabIndex = 38;
            // 
            // time5Label
            // 
            this.time5Label.AutoSize = true;
            this.time5Label.Location = new System.Drawing.Point(292, 300);
            this.time5Label.Name = "time5Label";
            this.time5Label.Size = new System.Drawing.Size(0, 12);
            this.time5Label.TabIndex = 37;
            // 
            // time6Label
            // 
            this.time6Label.AutoSize = true;
            this.time6Label.Location = new System.Drawing.Point(228, 300);
            this.time6Label.Name = "time6Label";
            this.time6Label.Size = new System.Drawing.Size(0, 12);
            this.time6Label.TabIndex = 36;
            // 
            // GraphImageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(676, 504);
            this.Controls.Add(this.time8Label);
            this.Controls.Add(this.time7Label);
            this.Controls.Add(this.time0Label);
            this.Controls.Add(this.time1Label);
            this.Controls.Add(this.time2Label);
            this.Controls.Add(this.time3Label);
            this.Controls.Add(this.time4Label);
            this.Controls.Add(this.time5Label);
            this.Controls.Add(this.time6Label);
            this.Controls.Add(this.nowDataPictureBox);
            this.Controls.Add(this.graphListView);
            this.Controls.Add(this.graphMinRangeUpDown);
            this.Controls.Add(this.graphMaxRangeUpDown);
            this.Controls.Add(this.range2Label);
            this.Controls.Add(this.range1Label);
            this.Controls.Add(this.range0Label);
            this.Controls.Add(this.graphPictureBox);
            this.Controls.Add(this.graphMenuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.graphMenuStrip;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(684, 538);
            this.Name = "GraphImageForm";
            this.Text = "graphImageForm";
            this.Load += new System.EventHandler(this.GraphImageForm_Load);
            this.graphMenuStrip.ResumeLayout(false);
            this.graphMenuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphMaxRangeUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graphMinRangeUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graphPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nowDataPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion


        /// <summary>
        /// InitializeComponent must run first, because graphImageFormInitialize touches controls it
        /// creates.
        /// </summary>
        public GraphImageForm()
        {
            this.InitializeComponent();
            this.graphImageFormInitialize();
        }

        #region INITIALIZE

        /// <summary>
        /// Runs once from the constructor, after the designer has built the controls.
        /// </summary>
        private void graphImageFormInitialize()
        {
            // Replaces the icon the designer loaded from the form's resources.
            this.Icon = RENLATIA.Properties.Resources.IRIcon;
            // Hooked here rather than in the designer; see the TextChanged handlers below.
            this.graphMaxRangeUpDown.TextChanged += new EventHandler(this.graphMaxRangeUpDown_TextChanged);
            this.graphMinRangeUpDown.TextChanged += new EventHandler(this.graphMinRangeUpDown_TextChanged);

            // Overwrites the placeholder designer texts with the strings from StringClass.
            this.stringSetMethod();

        }
        #endregion

        #region STRING_SET_METHOD
        /// <summary>
        /// stringをセットする
        /// </summary>
        public void stringSetMethod()
        {
            this.Text = StringClass.GRAPHFORM;
            this.graphDataMenuItem.Text = StringClass.GRAPHDATAMENUITEM;
            this.graphSaveMenuItem.Text = StringClass.GRAPHSAVEMENUITEM;
            this.graphMenuItem.Text = StringClass.GRAPHMENUITEM;
            this.graphSetMenuItem.Text = StringClass.GRAPHSETMENUITEM;
            this.graphAutoSaveMenuItem.Text = StringClass.GRAPHAUTOSAVEMENUITEM;

            // Column indexes follow the designer's order: SetNo, sensorNo, StartX, StartY, EndX,
            // EndY, AreaData, AlarmSet, AlarmValue, AlarmCondition.
            this.graphListView.Columns[0].Text = StringClass.SETNO;
            this.graphListView.Columns[1].Text = StringClass.GRAPHSENSORNO;
            this.graphListView.Columns[2].Text = StringClass.STARTX;
            this.graphListView.Columns[3].Text = StringClass.STARTY;
            this.graphListView.Columns[4].Text = StringClass.ENDX;
            this.graphListView.Columns[5].Text = StringClass.ENDY;
            this.graphListView.Columns[6].Text = StringClass.AREADATA;
            this.graphListView.Columns[7].Text = StringClass.ALARMSET;
            this.graphListView.Columns[8].Text = StringClass.ALARMVALUE;
            this.graphListView.Columns[9].Text = StringClass.ALARMCONDITION;            
        }

        #endregion

        #region EVENT_START

        /// <summary>
        /// Each event holds at most what its property assigns, since the setters replace the
        /// delegate rather than adding to it; assigning a new handler drops the previous one.
        /// </summary>
        private event EventHandler maxRangeChangeEvent;
        private event EventHandler minRangeChangeEvent;
        private event EventHandler graphSetMenuItemEvent;
        private event EventHandler graphSaveMenuItemEvent;
        private event EventHandler graphAutoSaveMenuItemEvent;
        private event ItemCheckedEventHandler graphListViewItemCheckedEvent;  


        /// <summary>
        /// The null check skips the call while no handler is assigned.
        /// </summary>
        private void OnMaxRangeChangeEvent(object sender, EventArgs e)
        {
            if (this.maxRangeChangeEvent != null)
            {
                maxRangeChangeEvent(sender, e);
            }
        }

        private void OnMinRangeChangeEvent(object sender, EventArgs e)
        {
            if (this.minRangeChangeEvent != null)
            {
                minRangeChangeEvent(sender, e);
            }
        }

        /// <summary>
        /// The incoming args are dropped and EventArgs.Empty is passed on; the same holds for the
        /// save and autosave forwarders.
        /// </summary>
        private void OnGraphSetMenuItemEvent(object sender, EventArgs e)
        {
            if (this.graphSetMenuItemEvent != null)
            {
                graphSetMenuItemEvent(sender, EventArgs.Empty);
            }
        }

        private void OnGraphSaveMenuItemEvent(object sender, EventArgs e)
        {
            if (this.graphSaveMenuItemEvent != null)
            {
                graphSaveMenuItemEvent(sender, EventArgs.Empty);
            }
        }

        private void OnGraphAutoSaveMenuItemEvent(object sender, EventArgs e)
        {
            if (this.graphAutoSaveMenuItemEvent != null)
            {
                graphAutoSaveMenuItemEvent(sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Passes the original ItemCheckedEventArgs through so the handler can read which item
        /// changed.
        /// </summary>
        private void OnGraphListViewItemCheckedEvent(Object sender, ItemCheckedEventArgs e)
        {
            if (this.graphListViewItemCheckedEvent != null)
            {
                graphListViewItemCheckedEvent(sender, e);
            }
        }

        /// <summary>
        /// Assigning through this property replaces any handler set earlier.
        /// </summary>
        public EventHandler MaxRangeChangeEvent
        {
            set { this.maxRangeChangeEvent = value; }
            get { return this.maxRangeChangeEvent; }
        }

        public EventHandler MinRangeChangeEvent
        {
            set { this.minRangeChangeEvent = value; }
            get { return this.minRangeChangeEvent; }
        }

        public EventHandler GraphSetMenuItemEvent
        {
            set { this.graphSetMenuItemEvent = value; }
            get { return this.graphSetMenuItemEvent; }
        }

        public EventHandler GraphSaveMenuItemEvent
        {
            set { this.graphSaveMenuItemEvent = value; }
            get { return this.graphSaveMenuItemEvent; }
        }

        public EventHandler GraphAutoSaveMenuItemEvent
        {
            set { this.graphAutoSaveMenuItemEvent = value; }
            get { return this.graphAutoSaveMenuItemEvent; }
        }

        /// <summary>
        /// Exposes the designer's dialog, preset to the csv extension, "graphData" as file name and
        /// a csv-only filter.
        /// </summary>
        public System.Windows.Forms.SaveFileDialog GraphDataSaveFileDialog
        {
            get { return this.graphDataSaveFileDialog; }
        }

        /// <summary>
        /// The setter only swaps the field; the control already on the form stays in Controls.
        /// </summary>
        public System.Windows.Forms.ListView GraphListView
        {
            set { this.graphListView = value; }
            get { return this.graphListView; }
        }

        public ItemCheckedEventHandler GraphListViewItemCheckedEvent
        {
            set { this.graphListViewItemCheckedEvent = value; }
            get { return this.graphListViewItemCheckedEvent; }
        } 
        #endregion

        #region EVENT_METHOD

        /// <summary>
        /// Keeps min ≤ max, then splits the span into quarters for the three inner labels. Example:
        /// max 40, min 0 gives range 10, so the labels read 10.0, 20.0 and 30.0 from bottom to top.
        /// </summary>
        private void graphMaxRangeUpDown_ValueChanged(object sender, EventArgs e)
        {
            double range = 0, max = 0, min = 0;

            // Setting the min control here fires its own ValueChanged. That handler finds min
            // equal to max, redraws the labels and raises MinRangeChangeEvent before this method
            // goes on to raise MaxRangeChangeEvent, so both events fire.
            if (this.graphMaxRangeUpDown.Value < this.graphMinRangeUpDown.Value)
            {
                this.graphMinRangeUpDown.Value = this.graphMaxRangeUpDown.Value;
            }

            max = (double)this.graphMaxRangeUpDown.Value;
            min = (double)this.graphMinRangeUpDown.Value;

            // When max equals min, range is 0 and all three labels show the same value.
            range = (max - min) / 4;

            // range2Label sits lowest on the form, so it takes one quarter above min and
            // range0Label three quarters. The invariant culture field StringClass.ci fixes the
            // decimal separator.
            this.range2Label.Text = Math.Round((1 * range + min), 1).ToString("0.0", StringClass.ci);
            this.range1Label.Text = Math.Round((2 * range + min), 1).ToString("0.0", StringClass.ci);
            this.range0Label.Text = Math.Round((3 * range + min), 1).ToString("0.0", StringClass.ci);            

            this.OnMaxRangeChangeEvent(this, EventArgs.Empty);
        }

        /// <summary>
        /// Mirror of the max handler: a min above max pulls max up to it, and through max's handler
        /// MaxRangeChangeEvent fires before MinRangeChangeEvent.
        /// </summary>
        private void graphMinRangeUpDown_ValueChanged(object sender, EventArgs e)
        {
            double range = 0, max = 0, min = 0;

            if (this.graphMinRangeUpDown.Value > this.graphMaxRangeUpDown.Value)
            {
                this.graphMaxRangeUpDown.Value = this.graphMinRangeUpDown.Value;
            }
           
            max = (double)this.graphMaxRangeUpDown.Value;
            min = (double)this.graphMinRangeUpDown.Value;

            range = (max - min) / 4;

            this.range2Label.Text = Math.Round((1 * range + min), 1).ToString("0.0", StringClass.ci);
            this.range1Label.Text = Math.Round((2 * range + min), 1).ToString("0.0", StringClass.ci);
            this.range0Label.Text = Math.Round((3 * range + min), 1).ToString("0.0", StringClass.ci);
            
            this.OnMinRangeChangeEvent(this, EventArgs.Empty);
        }

        /// <summary>
        /// Reading Value makes the NumericUpDown parse text the user has typed, so a typed number
        /// takes effect, and fires ValueChanged, while typing instead of only when focus leaves.
        /// </summary>
        private void graphMaxRangeUpDown_TextChanged(object sender, EventArgs e)
        {
            this.graphMaxRangeUpDown.Value = this.graphMaxRangeUpDown.Value;
        }

        private void graphMinRangeUpDown_TextChanged(object sender, EventArgs e)
        {
            this.graphMinRangeUpDown.Value = this.graphMinRangeUpDown.Value;
        }

        /// <summary>
        /// Passes the form, not the menu item, as sender; the other two menu handlers do the same.
        /// </summary>
        private void graphSaveMenuItem_Click(object sender, EventArgs e)
        {
            this.OnGraphSaveMenuItemEvent(this, EventArgs.Empty);
        }

        private void graphAutoSaveMenuItem_Click(object sender, EventArgs e)
        {
            this.OnGraphAutoSaveMenuItemEvent(this, EventArgs.Empty);
        }

        private void graphSetMenuItem_Click(object sender, EventArgs e)
        {
            this.OnGraphSetMenuItemEvent(this, EventArgs.Empty);
        }

        /// <summary>
        /// Unlike the menu handlers, forwards the ListView itself as sender.
        /// </summary>
        private void graphListView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            this.OnGraphListViewItemCheckedEvent(sender, e);
        }

        #endregion

        #region EXTERN_METHOD

        /// <summary>
        /// The assignment is wrapped in a delegate and handed to ControlUtilClass.SafelyOperated
        /// instead of being done directly. The bitmap is shown as given and is not copied or
        /// disposed here.
        /// </summary>
        public void setGraphPictureBoxImage(Bitmap inBitmap)
        {
            MethodInvoker sfunc = delegate
            {
                this.graphPictureBox.Image = inBitmap;
            };

            ControlUtilClass.SafelyOperated(this, sfunc);            
        }

        /// <summary>
        /// Rebuilds the list from the caller's ListView; any earlier items are cleared first. Items
        /// are cloned because a ListViewItem can belong to only one ListView. The check state is
        /// then copied from each source item so it matches.
        /// </summary>
        public void setGraphData(ListView inListView)
        {
            this.graphListView.Items.Clear();     
       
            for(int i=0;i<inListView.Items.Count;i++)
            {
                ListViewItem item;
                item = (ListViewItem)inListView.Items[i].Clone();
                item.Checked = inListView.Items[i].Checked;
                this.graphListView.Items.Add(item);
            }      
        }

        /// <summary>
        /// Same pattern as setGraphPictureBoxImage, aimed at the small current-data box.
        /// </summary>
        public void setNowData(Bitmap inBitmap)
        {
            MethodInvoker sfunc = delegate
            {
                this.nowDataPictureBox.Image = inBitmap;
            };

            ControlUtilClass.SafelyOperated(this, sfunc);        
        }

        public void setNowData(string inStr)
        {
        }

        /// <summary>
        /// The value must lie within the control's Minimum and Maximum, or the NumericUpDown
        /// throws. A changed value runs graphMaxRangeUpDown_ValueChanged, so labels and the outward
        /// event follow.
        /// </summary>
        public void setGraphMaxRange(double inData)
        {
            this.graphMaxRangeUpDown.Value = (decimal)inData;
        }

        public double getGraphMaxRange()
        {
            return (double)this.graphMaxRangeUpDown.Value;
        }

        /// <summary>
        /// Maximum is set before Minimum; the control moves its Value into the new bounds if it
        /// falls outside them, which can fire ValueChanged.
        /// </summary>
        public void setGraphMaxRangeStatus(double inMax, double inMin)
        {
            this.graphMaxRangeUpDown.Maximum = (decimal)inMax;
            this.graphMaxRangeUpDown.Minimum = (decimal)inMin;
        }

        /// <summary>
        /// Same rules as setGraphMaxRange; a value above the max control also raises max through
        /// the min handler.
        /// </summary>
        public void setGraphMinRange(double inData)
        {
            this.graphMinRangeUpDown.Value = (decimal)inData;
        }

        public double getGraphMinRange()
        {
            return (double)this.graphMinRangeUpDown.Value;
        }

        public void setGraphMinRangeStatus(double inMax, double inMin)
        {
            this.graphMinRangeUpDown.Maximum = (decimal)inMax;
            this.graphMinRangeUpDown.Minimum = (decimal)inMin;
        }

        /// <summary>
        /// Only this method changes the menu check; the click handler just forwards the click.
        /// </summary>
        public void setAutoSaveButton(bool inBool)
        {
            this.graphAutoSaveMenuItem.Checked = inBool;
        }

        /// <summary>
        /// Fills the nine time labels from samples 0, 63, 127 … 511, every 64th position. The
        /// labels run right to left from x 612 down to x 100, 64 pixels apart, so sample 0 is on
        /// the right edge of the 512-wide graph.
        /// </summary>
        public void setDateTime(DateTime[] inDateTime)
        {
            // Arrays shorter than GraphControlClass.GRAPHDATAMAX are ignored, and the labels keep
            // their old text.
            if (inDateTime.Length < GraphControlClass.GRAPHDATAMAX)
            {
                return;
            }

            MethodInvoker sfunc = delegate
            {
                // A zero Ticks value is default(DateTime), meaning no sample yet, so the label is
                // blanked; set samples show the time in the current culture's long time format.
                if (inDateTime[0].Ticks == 0)
                {
                    this.time0Label.Text = "";
                }
                else
                {

                    this.time0Label.Text = inDateTime[0].ToLongTimeString();
                }

                if (inDateTime[63].Ticks == 0)
                {
                    this.time1Label.Text = "";
                }
                else
                {
                    this.time1Label.Text = inDateTime[63].ToLongTimeString();

                }

                if (inDateTime[127].Ticks == 0)
                {
                    this.time2Label.Text = "";
                }
                else
                {
                    this.time2Label.Text = inDateTime[127].ToLongTimeString();

                }

                if (inDateTime[191].Ticks == 0)
                {
                    this.time3Label.Text = "";
                }
                else
                {
                    this.time3Label.Text = inDateTime[191].ToLongTimeString();

                }

                if (inDateTime[255].Ticks == 0)
                {
                    this.time4Label.Text = "";
                }
                else
                {
                    this.time4Label.Text = inDateTime[255].ToLongTimeString();

                }

                if (inDateTime[319].Ticks == 0)
                {
                    this.time5Label.Text = "";
                }
                else
                {
                    this.time5Label.Text = inDateTime[319].ToLongTimeString();

                }

                if (inDateTime[383].Ticks == 0)
                {
                    this.time6Label.Text = "";
                }
                else
                {
                    this.time6Label.Text = inDateTime[383].ToLongTimeString();

                }

                if (inDateTime[447].Ticks == 0)
                {
                    this.time7Label.Text = "";
                }
                else
                {
                    this.time7Label.Text = inDateTime[447].ToLongTimeString();

                }

                if (inDateTime[511].Ticks == 0)
                {
                    this.time8Label.Text = "";
                }
                else
                {
                    this.time8Label.Text = inDateTime[511].ToLongTimeString();

                }
            };

            ControlUtilClass.SafelyOperated(this, sfunc);  
        }

        /// <summary>
        /// Returns the form as object so callers of the interface can reach the Form.
        /// </summary>
        public object getForm()
        {
            return this;
        }
        #endregion

        /// <summary>
        /// The designer sets Value 40 before ValueChanged is hooked, so no handler has run yet. The
        /// scale labels are computed here for the first time, replacing "label2" to "label4".
        /// </summary>
        private void GraphImageForm_Load(object sender, EventArgs e)
        {
            double range = 0, max = 0, min = 0;
            max = (double)this.graphMaxRangeUpDown.Value;
            min = (double)this.graphMinRangeUpDown.Value;

            range = (max - min) / 4;

            this.range2Label.Text = Math.Round((1 * range + min), 1).ToString("0.0", StringClass.ci);
            this.range1Label.Text = Math.Round((2 * range + min), 1).ToString("0.0", StringClass.ci);
            this.range0Label.Text = Math.Round((3 * range + min), 1).ToString("0.0", StringClass.ci);

            // For Korean (Lang.ROK), the time labels are drawn 2 points smaller, and the leftmost
            // one 1 point smaller.
            if (StringClass.selectedLang == (int)StringClass.Lang.ROK)
            {
                this.time0Label.Font = new Font(this.time0Label.Font.FontFamily, this.time0Label.Font.Size - 2);
                this.time1Label.Font = new Font(this.time1Label.Font.FontFamily, this.time1Label.Font.Size - 2);
                this.time2Label.Font = new Font(this.time2Label.Font.FontFamily, this.time2Label.Font.Size - 2);
                this.time3Label.Font = new Font(this.time3Label.Font.FontFamily, this.time3Label.Font.Size - 2);
                this.time4Label.Font = new Font(this.time4Label.Font.FontFamily, this.time4Label.Font.Size - 2);
                this.time5Label.Font = new Font(this.time5Label.Font.FontFamily, this.time5Label.Font.Size - 2);
                this.time6Label.Font = new Font(this.time6Label.Font.FontFamily, this.time6Label.Font.Size - 2);
                this.time7Label.Font = new Font(this.time7Label.Font.FontFamily, this.time7Label.Font.Size - 2);
                this.time8Label.Font = new Font(this.time8Label.Font.FontFamily, this.time8Label.Font.Size - 1);
            }
        }
    }
}
