/*
 * Edits a working copy of the zone list held by the graph controller, so adds and deletes stay on
 * this form until Apply. The constructor fills the sensor choices from the sensor list, reads the
 * logging interval in seconds and shows the copy. Adding builds a GraphDataClass from the
 * controls, and deleting removes a zone together with the zones that compare with it. Both set
 * changeFlag and call listSet to rebuild the list and the comparison choices. Apply always writes
 * the interval, but pushes the copy only when it changed, after confirming if data has already
 * been logged.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace RENLATIA
{
    /// <summary>
    /// Zone setup: adds and deletes the zones on the registered sensors and sets the logging
    /// interval. The zones change on Apply.
    /// </summary>
    public partial class GraphSetForm : Form
    {
        private SensorListClass sensorListC;
        private GraphControlClass graphControlC;
        /// <summary>
        /// A separate ArrayList built from GraphList, so adding or removing here leaves the
        /// controller's list untouched until graphListSet is called.
        /// </summary>
        private ArrayList workGraphList;
        /// <summary>
        /// Set only by adding or deleting a zone; Apply uses it to decide whether to ask first and
        /// replace the zones.
        /// </summary>
        private bool changeFlag;

        public GraphSetForm(SensorListClass inSensorListC, GraphControlClass inGraphControlC)
        {
            InitializeComponent();
            stringSetMethod();

            sensorListC = inSensorListC;
            graphControlC = inGraphControlC;
            workGraphList = new ArrayList(graphControlC.GraphList);
            foreach (SensorDataClass sensorData in sensorListC.SensorDataList)
            {
                // Items follow SensorDataList order, so a combo index is also a SensorDataList
                // index when a zone is added; the label shows the sensor number 1-based.
                sensorComboBox.Items.Add(StringClass.SENSOR + (sensorData.SensorNo + 1).ToString());
            }
            if (sensorComboBox.Items.Count != 0)
            {
                sensorComboBox.SelectedIndex = 0;
            }
            // Interval is held in milliseconds and shown in seconds, e.g. 5000 shows as 5.
            intervalUpDown.Value = (decimal)(graphControlC.GraphTimer.Interval / 1000);
            listSet();
        }

        public void stringSetMethod()
        {
            this.Text = StringClass.GRAPHSETFORM;
            sensorNoGroupBox.Text = StringClass.SENSORNOGROUP;
            areaSetGroupBox.Text = StringClass.AREASETGROUP;
            startLabel.Text = StringClass.GRAPHSETSTARTLABEL;
            endLabel.Text = StringClass.GRAPHSETENDLABEL;
            areaGroupBox.Text = StringClass.AREAGROUP;
            spotButton.Text = StringClass.SPOT;
            aveButton.Text = StringClass.AREAAVE;
            maxButton.Text = StringClass.AREAMAX;
            minButton.Text = StringClass.AREAMIN;
            areaDeltaCheckBox.Text = StringClass.AREADELTA;
            areaLabel.Text = StringClass.AREALABEL_A;
            timeDeltaCheckBox.Text = StringClass.TIMEDELTA;
            timeDeltaLabel.Text = StringClass.TIMEDELTALABEL;
            intervalGroupBox.Text = StringClass.INTERVALGROUP;
            alarmSetGroupBox.Text = StringClass.ALARMSETGROUP;
            alarmOnButton.Text = StringClass.ALARMONBUTTON;
            alarmOffButton.Text = StringClass.ALARMOFFBUTTON;
            alarmValueLabel.Text = StringClass.ALARMVALUELABEL;
            overButton.Text = StringClass.OVERBUTTON;
            belowButton.Text = StringClass.BELOWBUTTON;
            areaSetButton.Text = StringClass.AREASETBUTTON;
            areaEraseButton.Text = StringClass.AREAERASEBUTTON;
            graphSetButton.Text = StringClass.GRAPHSETBUTTON;
            graphCancelButton.Text = StringClass.GRAPHCANCELBUTTON;

            string[] columnStr = { StringClass.SETNO, StringClass.GRAPHSENSORNO, StringClass.STARTX, StringClass.STARTY,
                                   StringClass.ENDX, StringClass.ENDY, StringClass.AREADATA, StringClass.ALARMSET,
                                   StringClass.ALARMVALUE, StringClass.ALARMCONDITION };
            graphSetListView.Columns.Clear();
            foreach (string column in columnStr)
            {
                // The area data column gets 150 pixels, every other column 55.
                graphSetListView.Columns.Add(column, column == StringClass.AREADATA ? 150 : 55);
            }
        }

        /// <summary>
        /// Shows the zones being set up in the list and as the zones to compare with.
        /// </summary>
        private void listSet()
        {
            // Runs after every add or delete, so the list and the comparison choices always match
            // the working copy.
            graphSetListView.Items.Clear();
            graphSetListView.Items.AddRange(graphControlC.graphListItems(workGraphList));
            areaDeltaComboBox.Items.Clear();
            for (int i = 0; i < workGraphList.Count; i++)
            {
                // Choice i stands for workGraphList[i], labelled from 1, which lets adding pick
                // the compared zone by the same index.
                areaDeltaComboBox.Items.Add(StringClass.NoLabel + (i + 1).ToString());
            }
        }

        /// <summary>
        /// The two comparisons exclude each other.
        /// </summary>
        private void deltaCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking unchecks the other box; unchecking leaves both off, so having no
            // comparison is allowed.
            if (((CheckBox)sender).Checked)
            {
                (sender == areaDeltaCheckBox ? timeDeltaCheckBox : areaDeltaCheckBox).Checked = false;
            }
        }

        /// <summary>
        /// Adds a zone as set. The chosen function applies to the area; with a comparison it
        /// applies to both values compared. A spot takes the start point only.
        /// </summary>
        private void areaSetButton_Click(object sender, EventArgs e)
        {
            if (sensorComboBox.SelectedIndex < 0)
            {
                MessageBox.Show(StringClass.IPENTRYERRORMESSAGE);
                return;
            }
            if (workGraphList.Count >= GraphControlClass.GRAPHMAX)
            {
                MessageBox.Show(StringClass.SETMAXOVER);
                return;
            }
            if (areaDeltaCheckBox.Checked && areaDeltaComboBox.SelectedIndex < 0)
            {
                MessageBox.Show(StringClass.ENTRYERRORMESSAGE);
                return;
            }
            int startX = (int)startXUpDown.Value;
            int startY = (int)startYUpDown.Value;
            int endX = (int)endXUpDown.Value;
            int endY = (int)endYUpDown.Value;
            GraphDataClass graphData = new GraphDataClass();
            graphData.SensorNo = ((SensorDataClass)sensorListC.SensorDataList[sensorComboBox.SelectedIndex]).SensorNo;
            // The index follows the order spot 0, average 1, max 2, min 3, and is -1 if no button
            // is checked.
            graphData.SubSelectFunction = Array.FindIndex(new RadioButton[] { spotButton, aveButton, maxButton, minButton }, button => button.Checked);
            if (spotButton.Checked)
            {
                // A spot is a zero-sized rectangle at the start point, and the end values are
                // ignored.
                graphData.GraphRect = new Rectangle(startX, startY, 0, 0);
            }
            else
            {
                // The corners are normalised, so they may be entered either way round, e.g. start
                // (10,20) and end (4,30) give left 4, top 20, right 10, bottom 30.
                graphData.GraphRect = Rectangle.FromLTRB(Math.Min(startX, endX), Math.Min(startY, endY), Math.Max(startX, endX), Math.Max(startY, endY));
            }
            // Without a comparison, the zone's function is the area function itself; a comparison
            // below overrides it while SubSelectFunction keeps the area function.
            graphData.SelectFunction = graphData.SubSelectFunction;
            if (areaDeltaCheckBox.Checked)
            {
                graphData.SelectFunction = (int)EnumClass.graphFunction.AREADELTA;
                // Stores a reference to the other zone object, which deleting later matches by
                // reference to remove dependent zones.
                graphData.AreaDeltaData = (GraphDataClass)workGraphList[areaDeltaComboBox.SelectedIndex];
            }
            // The checkbox handler keeps both comparisons from being checked at once; if both
            // were, the time comparison would win here.
            if (timeDeltaCheckBox.Checked)
            {
                graphData.SelectFunction = (int)EnumClass.graphFunction.TIMEDELTA;
                graphData.TimeDeltaCount = (int)timeDeltaUpDown.Value;
            }
            graphData.AlarmFlag = alarmOnButton.Checked;
            graphData.AlarmValue = (double)alarmValueUpDown.Value;
            graphData.HighLowFlag = overButton.Checked;
            workGraphList.Add(graphData);
            changeFlag = true;
            listSet();
        }

        /// <summary>
        /// Deletes the selected zone and the zones that compare with it.
        /// </summary>
        private void areaEraseButton_Click(object sender, EventArgs e)
        {
            if (graphSetListView.SelectedIndices.Count == 0)
            {
                return;
            }
            if (MessageBox.Show(StringClass.ERASEMESSAGE, StringClass.ERASECONFIRMMESSAGE,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
            {
                return;
            }
            // Only the first selected row is used, and its row index equals its index in
            // workGraphList because both come from the same list.
            GraphDataClass graphData = (GraphDataClass)workGraphList[graphSetListView.SelectedIndices[0]];
            workGraphList.Remove(graphData);
            // Walks backwards so RemoveAt does not shift entries that have not yet been checked.
            for (int i = workGraphList.Count - 1; i >= 0; i--)
            {
                if (((GraphDataClass)workGraphList[i]).AreaDeltaData == graphData)
                {
                    workGraphList.RemoveAt(i);
                }
            }
            changeFlag = true;
            listSet();
        }

        /// <summary>
        /// Sets the logging interval and, when the zones changed, the zones; that drops the trend
        /// kept, so it asks first.
        /// </summary>
        private void graphSetButton_Click(object sender, EventArgs e)
        {
            // Short-circuit order means the prompt appears only when the zones changed and the
            // controller already holds data; Cancel leaves the form open with nothing applied.
            if (changeFlag && graphControlC.DataCount != 0 &&
                MessageBox.Show(StringClass.GRAPHLOSTMESSAGE2, "", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Exclamation) == DialogResult.Cancel)
            {
                return;
            }
            // Seconds back to milliseconds, e.g. 5 becomes 5000, and this is applied even when the
            // zones are unchanged.
            graphControlC.GraphTimer.Interval = (double)intervalUpDown.Value * 1000;
            if (changeFlag)
            {
                // Hands over the working copy only when something was added or deleted, so an
                // unchanged Apply keeps the existing zones.
                graphControlC.graphListSet(workGraphList);
            }
            // Setting DialogResult closes the form when it is shown as a dialog, and reports OK to
            // the caller.
            this.DialogResult = DialogResult.OK;
        }
    }
}
