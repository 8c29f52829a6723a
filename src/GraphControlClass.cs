/*
 * Keeps a rolling trend of the zones, where each zone is a rectangle on one sensor's temperature
 * grid reduced to a single number. That number is the spot value, mean, maximum or minimum, or a
 * difference between two areas or over time. A singleton holds the zone list and two shifting
 * sample buffers. Each timer tick calls graphSampling, which shifts every buffer one step and
 * stores the new values under graphLockObj. It then redraws through the IGraphInterface window
 * registered by setGraphForm. graphListSet replaces the zones and resets the trend; the window's
 * events call back into the range, hide, save and auto-save handlers.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace RENLATIA
{
    /// <summary>
    /// The zones of all sensors (GraphList) and their values, computed from each sensor's current
    /// temperatures. GraphTimer samples them into the trend that the graph window shows.
    /// </summary>
    public class GraphControlClass
    {
        /// <summary>
        /// the samples kept, one a pixel of the graph
        /// </summary>
        public const int GRAPHDATAMAX = 512;
        /// <summary>
        /// the most zones; SensorDataClass keeps the alarm states of 8
        /// </summary>
        public const int GRAPHMAX = 8;
        /// <summary>
        /// The number of image rows; graphY maps the graph range onto rows 0 to 255.
        /// </summary>
        private const int GRAPHHEIGHT = 256;
        /// <summary>
        /// graphListSet indexes this array by zone position, so a list of more than 8 zones throws
        /// IndexOutOfRangeException there.
        /// </summary>
        private static readonly Color[] graphColorList = { Color.Red, Color.Blue, Color.Green, Color.Magenta,
                                                           Color.DarkOrange, Color.DarkCyan, Color.Purple, Color.Brown };

        private static GraphControlClass instance;
        private static readonly object instanceLockObj = new object();

        private ArrayList graphList = new ArrayList();
        /// <summary>
        /// Starts disabled, with a 1000 ms interval. Its Elapsed event runs on a thread-pool
        /// thread, not the UI thread.
        /// </summary>
        private System.Timers.Timer graphTimer = new System.Timers.Timer(1000);
        private SensorListClass sensorListC;

        /// <summary>
        /// Guards graphList, the sample buffers, graphTime, dataCount and autoSaveFile between the
        /// timer thread and the UI handlers.
        /// </summary>
        private readonly object graphLockObj = new object();
        // [zone, sample], sample 0 the newest; rawData holds the values before TIMEDELTA
        private double[,] rawData = new double[GRAPHMAX, GRAPHDATAMAX];
        private double[,] graphData = new double[GRAPHMAX, GRAPHDATAMAX];
        private DateTime[] graphTime = new DateTime[GRAPHDATAMAX];
        /// <summary>
        /// Counts the valid samples, from 0 to GRAPHDATAMAX. Columns at or beyond this count hold
        /// old or zero values and are not drawn or saved.
        /// </summary>
        private int dataCount;
        /// <summary>
        /// Indexed by zone position; true leaves that zone out of graphDrow. The flags are set from
        /// the list's check boxes.
        /// </summary>
        private bool[] hideFlag = new bool[GRAPHMAX];
        /// <summary>
        /// Holds 40 and 0 until setGraphForm or rangeChangeMethod copies the limits from the
        /// window.
        /// </summary>
        private double graphMaxRange = 40;
        private double graphMinRange = 0;
        private IGraphInterface graphForm;
        private bool autoSaveFlag;
        /// <summary>
        /// Null until the first sample after auto-save is switched on. From then on every sample is
        /// appended to this file.
        /// </summary>
        private string autoSaveFile;
        /// <summary>
        /// The working directory at the moment the singleton is created.
        /// </summary>
        private string saveFolder = Directory.GetCurrentDirectory();

        private GraphControlClass()
        {
            // Only the handler is attached here; sampling begins when a caller enables GraphTimer.
            graphTimer.Elapsed += new System.Timers.ElapsedEventHandler(graphTimer_Elapsed);
        }

        public static GraphControlClass Instance
        {
            get
            {
                // The lock makes sure only one instance is created, even if the timer thread and
                // the UI thread ask for it at the same moment.
                lock (instanceLockObj)
                {
                    if (instance == null)
                    {
                        instance = new GraphControlClass();
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// the zones (GraphDataClass) of all sensors
        /// </summary>
        public ArrayList GraphList
        {
            get { return graphList; }
        }

        /// <summary>
        /// samples the zones; its interval is the logging interval
        /// </summary>
        public System.Timers.Timer GraphTimer
        {
            get { return graphTimer; }
        }

        /// <summary>
        /// the number of samples kept
        /// </summary>
        public int DataCount
        {
            get { return dataCount; }
        }

        /// <summary>
        /// the folder the auto-saved trend data go to
        /// </summary>
        public string SaveFolder
        {
            get { return saveFolder; }
            set { saveFolder = value; }
        }

        /// <summary>
        /// the registered sensors whose temperatures the zones read
        /// </summary>
        public SensorListClass SensorListC
        {
            get { return sensorListC; }
            set { sensorListC = value; }
        }

        /// <summary>
        /// Removes every zone.
        /// </summary>
        public void graphClear()
        {
            // The timer is switched off and stays off until a caller enables it again, and that
            // includes calls coming through graphListSet.
            graphTimer.Enabled = false;
            // Only the list is emptied; the buffers and dataCount are left as they are, and
            // graphListSet resets those itself.
            graphList.Clear();
        }

        /// <summary>
        /// the current temperatures of a sensor, null when it is not registered
        /// </summary>
        private double[,] sensorTemp(int inSensorNo)
        {
            if (sensorListC != null)
            {
                // The first sensor with a matching number wins. The search runs again for every
                // zone value, on every sample.
                foreach (SensorDataClass sensorData in sensorListC.SensorDataList)
                {
                    if (sensorData.SensorNo == inSensorNo)
                    {
                        return sensorData.SensorTemp;
                    }
                }
            }
            // Returning null here makes every value function below give 0 instead of throwing.
            return null;
        }

        public double graphSpot(int inSensorNo, int inX, int inY)
        {
            double[,] temp = sensorTemp(inSensorNo);
            // There is no bounds check, so an inX or inY outside the grid throws
            // IndexOutOfRangeException.
            return temp == null ? 0 : temp[inX, inY];
        }

        /// <summary>
        /// mean of the area; the end column and row are inside it
        /// </summary>
        public double graphAve(int inSensorNo, int inStartX, int inStartY, int inEndX, int inEndY)
        {
            double[,] temp = sensorTemp(inSensorNo);
            if (temp == null)
            {
                return 0;
            }
            double sum = 0;
            // Both corners are included. For example, the area 2,3 to 4,5 sums 3 × 3 = 9 cells and
            // divides the sum by 9.
            for (int y = inStartY; y <= inEndY; y++)
            {
                for (int x = inStartX; x <= inEndX; x++)
                {
                    sum += temp[x, y];
                }
            }
            return sum / ((inEndX - inStartX + 1) * (inEndY - inStartY + 1));
        }

        public double graphMax(int inSensorNo, int inStartX, int inStartY, int inEndX, int inEndY)
        {
            int x, y;
            // x and y only receive the position of the extreme, which this overload discards.
            return graphMax(inSensorNo, inStartX, inStartY, inEndX, inEndY, out x, out y);
        }

        public double graphMax(int inSensorNo, int inStartX, int inStartY, int inEndX, int inEndY, out int outX, out int outY)
        {
            // graphMax passes 1 and graphMin passes -1 as sign to the same search.
            return extreme(inSensorNo, inStartX, inStartY, inEndX, inEndY, 1, out outX, out outY);
        }

        public double graphMin(int inSensorNo, int inStartX, int inStartY, int inEndX, int inEndY)
        {
            int x, y;
            return graphMin(inSensorNo, inStartX, inStartY, inEndX, inEndY, out x, out y);
        }

        public double graphMin(int inSensorNo, int inStartX, int inStartY, int inEndX, int inEndY, out int outX, out int outY)
        {
            return extreme(inSensorNo, inStartX, inStartY, inEndX, inEndY, -1, out outX, out outY);
        }

        private double extreme(int inSensorNo, int inStartX, int inStartY, int inEndX, int inEndY, int sign, out int outX, out int outY)
        {
            double[,] temp = sensorTemp(inSensorNo);
            if (temp == null)
            {
                // With no registered sensor the start corner is reported as the position, so
                // callers always get a defined position together with the value 0.
                outX = inStartX;
                outY = inStartY;
                return 0;
            }
            return ImageProcessClass.extreme(temp, inStartX, inStartY, inEndX, inEndY, sign, out outX, out outY);
        }

        /// <summary>
        /// The value of the function inSubSelectFunction (SPOT to MIN) over this area, less the
        /// same over the zone compared with.
        /// </summary>
        public double graphAreaDelta(int inSensorNo, int inStartX, int inStartY, int inEndX, int inEndY,
                                     int inSubSelectFunction, GraphDataClass inAreaDeltaData)
        {
            // A missing comparison zone gives 0, not this area's own value.
            if (inAreaDeltaData == null)
            {
                return 0;
            }
            // The other zone's rectangle is passed as Left, Top, Right, Bottom, so the same
            // inclusive-end rule applies to it. For example, 30.5 here and 28.0 there give 2.5.
            return areaValue(inSensorNo, inStartX, inStartY, inEndX, inEndY, inSubSelectFunction)
                - areaValue(inAreaDeltaData.SensorNo, inAreaDeltaData.GraphRect.Left, inAreaDeltaData.GraphRect.Top,
                            inAreaDeltaData.GraphRect.Right, inAreaDeltaData.GraphRect.Bottom, inSubSelectFunction);
        }

        private double areaValue(int inSensorNo, int inStartX, int inStartY, int inEndX, int inEndY, int inFunction)
        {
            // Any function number other than SPOT, MAX or MIN falls through to the mean.
            switch (inFunction)
            {
                case (int)EnumClass.graphFunction.SPOT:
                    // SPOT reads only the start corner; the end corner is ignored.
                    return graphSpot(inSensorNo, inStartX, inStartY);
                case (int)EnumClass.graphFunction.MAX:
                    return graphMax(inSensorNo, inStartX, inStartY, inEndX, inEndY);
                case (int)EnumClass.graphFunction.MIN:
                    return graphMin(inSensorNo, inStartX, inStartY, inEndX, inEndY);
                default:
                    return graphAve(inSensorNo, inStartX, inStartY, inEndX, inEndY);
            }
        }

        #region トレンド
        private void graphTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // This runs on the timer's thread, which is why graphSampling takes the lock.
            graphSampling(DateTime.Now);
        }

        /// <summary>
        /// Takes one sample of every zone, appends it to the auto-save file while auto-save is on
        /// and shows it in the graph window.
        /// </summary>
        public void graphSampling(DateTime inTime)
        {
            lock (graphLockObj)
            {
                // Shifting everything one place to the right frees index 0 for the new sample and
                // drops the oldest one at GRAPHDATAMAX − 1. Array.Copy handles the overlapping
                // source and target correctly.
                Array.Copy(graphTime, 0, graphTime, 1, GRAPHDATAMAX - 1);
                graphTime[0] = inTime;
                // Climbs to 512 and stays there once the buffers are full.
                dataCount = Math.Min(dataCount + 1, GRAPHDATAMAX);
                for (int i = 0; i < graphList.Count; i++)
                {
                    GraphDataClass zone = (GraphDataClass)graphList[i];
                    Rectangle rect = zone.GraphRect;
                    // A two-dimensional array is copied as one flat row-major block, so zone i's
                    // row starts at i × GRAPHDATAMAX. For example, for zone 2 the elements 1024 to
                    // 1534 move to 1025 to 1535, and no other zone's samples are touched.
                    Array.Copy(rawData, i * GRAPHDATAMAX, rawData, i * GRAPHDATAMAX + 1, GRAPHDATAMAX - 1);
                    Array.Copy(graphData, i * GRAPHDATAMAX, graphData, i * GRAPHDATAMAX + 1, GRAPHDATAMAX - 1);
                    switch (zone.SelectFunction)
                    {
                        case (int)EnumClass.graphFunction.AREADELTA:
                            // The value of the comparison zone is taken at the same tick. The
                            // difference is both stored and drawn.
                            rawData[i, 0] = graphAreaDelta(zone.SensorNo, rect.Left, rect.Top, rect.Right, rect.Bottom, zone.SubSelectFunction, zone.AreaDeltaData);
                            graphData[i, 0] = rawData[i, 0];
                            break;
                        case (int)EnumClass.graphFunction.TIMEDELTA:
                            // the value less its own value TimeDeltaCount samples before; 0 until there is one
                            rawData[i, 0] = areaValue(zone.SensorNo, rect.Left, rect.Top, rect.Right, rect.Bottom, zone.SubSelectFunction);
                            // rawData keeps the values before differencing, so the look-back reads
                            // real values rather than earlier differences. For example, with
                            // TimeDeltaCount 3, the fourth sample (dataCount 4) gives raw[0] −
                            // raw[3], while dataCount 1 to 3 give 0.
                            graphData[i, 0] = dataCount > zone.TimeDeltaCount ? rawData[i, 0] - rawData[i, zone.TimeDeltaCount] : 0;
                            break;
                        default:
                            // In this case SelectFunction itself names the area function.
                            rawData[i, 0] = areaValue(zone.SensorNo, rect.Left, rect.Top, rect.Right, rect.Bottom, zone.SelectFunction);
                            graphData[i, 0] = rawData[i, 0];
                            break;
                    }
                }
                if (autoSaveFlag)
                {
                    // A null name means auto-save was just switched on or the zones were replaced.
                    // A new file is then begun, named from this sample's time to the second, and
                    // its header matches the current zones.
                    if (autoSaveFile == null)
                    {
                        autoSaveFile = Path.Combine(saveFolder, "graphData" + inTime.ToString("yyyyMMddHHmmss") + ".csv");
                        File.AppendAllText(autoSaveFile, csvHeader());
                    }
                    // Only the newest sample, index 0, is appended on each tick.
                    File.AppendAllText(autoSaveFile, csvLine(0));
                }
            }
            // Drawing happens after the lock is released, because graphDrow and nowDataDrow take
            // the lock themselves.
            graphImageSet();
        }

        /// <summary>
        /// Replaces the zones with inGraphList and starts the trend anew; the colours follow the
        /// zone numbers.
        /// </summary>
        public void graphListSet(ArrayList inGraphList)
        {
            lock (graphLockObj)
            {
                graphClear();
                for (int i = 0; i < inGraphList.Count; i++)
                {
                    ((GraphDataClass)inGraphList[i]).GraphColor = graphColorList[i];
                    graphList.Add(inGraphList[i]);
                }
                // rawData is not cleared. The time-difference rule only reads indices below
                // dataCount, and those are all refilled after this reset.
                dataCount = 0;
                Array.Clear(graphTime, 0, graphTime.Length);
                Array.Clear(graphData, 0, graphData.Length);
                Array.Clear(hideFlag, 0, hideFlag.Length);
                // Makes the next auto-saved sample start a new file whose header names the new
                // zones.
                autoSaveFile = null;
            }
            // The window is refreshed after the lock is released.
            graphFormRefresh();
        }

        /// <summary>
        /// The trend of the checked zones on the graph image: the newest sample at the right edge,
        /// a pixel a sample, the graph range from the top to the bottom.
        /// </summary>
        public Bitmap graphDrow()
        {
            // The image is 512 × 256, with one column per sample.
            Bitmap graphBmp = new Bitmap(GRAPHDATAMAX, GRAPHHEIGHT);
            Graphics g = Graphics.FromImage(graphBmp);
            lock (graphLockObj)
            {
                for (int i = 0; i < graphList.Count; i++)
                {
                    if (hideFlag[i])
                    {
                        continue;
                    }
                    Pen pen = new Pen(((GraphDataClass)graphList[i]).GraphColor);
                    for (int k = 0; k < dataCount; k++)
                    {
                        // Each segment joins sample k, at column 511 − k, to the older sample k +
                        // 1 one column to the left. For the oldest sample, Math.Min repeats the
                        // same value, which draws a flat stub instead of reading past dataCount.
                        g.DrawLine(pen, GRAPHDATAMAX - 1 - k, graphY(graphData[i, k]),
                                   GRAPHDATAMAX - 2 - k, graphY(graphData[i, Math.Min(k + 1, dataCount - 1)]));
                    }
                    pen.Dispose();
                }
            }
            g.Dispose();
            return graphBmp;
        }

        /// <summary>
        /// the row of a value; one off the scale, or any with a range of 0, lies just outside
        /// </summary>
        private int graphY(double inData)
        {
            // Maps graphMaxRange to row 0 and graphMinRange to row 255. With limits 40 and 0, the
            // value 20 gives round(20 × 255 / 40) = round(127.5) = 128.
            double y = Math.Round((graphMaxRange - inData) * (GRAPHHEIGHT - 1) / (graphMaxRange - graphMinRange));
            return y < 0 ? -1 : (y >= GRAPHHEIGHT ? GRAPHHEIGHT : (int)y);
        }

        /// <summary>
        /// the newest value of every zone in its colour
        /// </summary>
        private Bitmap nowDataDrow()
        {
            // A fixed 130 × 160 image. Below the title, rows sit at y = 16 × (i + 1), so an eighth
            // zone lands at 128.
            Bitmap nowBmp = new Bitmap(130, 160);
            Graphics g = Graphics.FromImage(nowBmp);
            g.DrawString(StringClass.GRAPHNOWDATA, StringClass.langFont, Brushes.Black, 0, 0);
            lock (graphLockObj)
            {
                for (int i = 0; i < graphList.Count; i++)
                {
                    SolidBrush brush = new SolidBrush(((GraphDataClass)graphList[i]).GraphColor);
                    // Zones are shown numbered from 1. graphData[i, 0] is the newest value, and it
                    // stays 0 before the first sample.
                    g.DrawString(StringClass.NoLabel + (i + 1).ToString() + " : " + graphData[i, 0].ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT,
                                 StringClass.langFont, brush, 0, 16 * (i + 1));
                    brush.Dispose();
                }
            }
            g.Dispose();
            return nowBmp;
        }

        /// <summary>
        /// a list row for each zone, checked while it is drawn
        /// </summary>
        public ListViewItem[] graphListItems(ArrayList inGraphList)
        {
            // SelectFunction and SubSelectFunction index this array, so its order must follow the
            // numbering those values use.
            string[] functionStr = { StringClass.SPOT, StringClass.AREAAVE, StringClass.AREAMAX, StringClass.AREAMIN,
                                     StringClass.AREADELTA, StringClass.TIMEDELTA };
            ListViewItem[] items = new ListViewItem[inGraphList.Count];
            for (int i = 0; i < inGraphList.Count; i++)
            {
                GraphDataClass zone = (GraphDataClass)inGraphList[i];
                string areaData = functionStr[zone.SelectFunction];
                if (zone.SelectFunction == (int)EnumClass.graphFunction.AREADELTA)
                {
                    // The comparison zone is shown as its position in the same list plus 1. A zone
                    // missing from the list gives an IndexOf of −1 and shows as 0.
                    areaData += " " + functionStr[zone.SubSelectFunction] + " " + StringClass.NoLabel + (inGraphList.IndexOf(zone.AreaDeltaData) + 1).ToString();
                }
                else if (zone.SelectFunction == (int)EnumClass.graphFunction.TIMEDELTA)
                {
                    areaData += " " + functionStr[zone.SubSelectFunction] + " " + zone.TimeDeltaCount.ToString();
                }
                // Sensor numbers are also shown from 1, and the rectangle is shown as Left, Top,
                // Right, Bottom.
                items[i] = new ListViewItem(new string[] { (i + 1).ToString(), (zone.SensorNo + 1).ToString(),
                    zone.GraphRect.Left.ToString(), zone.GraphRect.Top.ToString(), zone.GraphRect.Right.ToString(), zone.GraphRect.Bottom.ToString(),
                    areaData, zone.AlarmFlag ? StringClass.ALARMON : StringClass.ALARMOFF,
                    zone.AlarmValue.ToString("0.0", StringClass.ci), zone.HighLowFlag ? StringClass.OVER : StringClass.BELOW });
                items[i].Checked = !hideFlag[i];
            }
            return items;
        }

        private string csvHeader()
        {
            // The header reads Time followed by one label per zone, numbered from 1.
            StringBuilder line = new StringBuilder("Time");
            for (int i = 0; i < graphList.Count; i++)
            {
                line.Append("," + StringClass.NoLabel + (i + 1).ToString());
            }
            return line.Append("\r\n").ToString();
        }

        private string csvLine(int inSample)
        {
            // InvariantCulture keeps the decimal point and the time format the same under any
            // system culture, so commas only ever separate columns.
            StringBuilder line = new StringBuilder(graphTime[inSample].ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture));
            for (int i = 0; i < graphList.Count; i++)
            {
                line.Append("," + graphData[i, inSample].ToString("0.0", CultureInfo.InvariantCulture));
            }
            return line.Append("\r\n").ToString();
        }

        /// <summary>
        /// Writes the trend as CSV, the oldest sample first: its time and each zone's value.
        /// </summary>
        public void graphDataSave(string inFileName)
        {
            lock (graphLockObj)
            {
                StringBuilder csv = new StringBuilder(csvHeader());
                // k counts down because index 0 holds the newest sample.
                for (int k = dataCount - 1; k >= 0; k--)
                {
                    csv.Append(csvLine(k));
                }
                // WriteAllText replaces any existing file, whereas auto-save appends.
                File.WriteAllText(inFileName, csv.ToString());
            }
        }
        #endregion

        #region グラフ画面
        /// <summary>
        /// Makes inGraphForm the window that shows the trend and sets its events.
        /// </summary>
        public void setGraphForm(IGraphInterface inGraphForm)
        {
            graphForm = inGraphForm;
            // The handlers are assigned rather than added, so each event has just these. Both
            // range events share one handler, which rereads both limits.
            graphForm.MaxRangeChangeEvent = new EventHandler(rangeChangeMethod);
            graphForm.MinRangeChangeEvent = new EventHandler(rangeChangeMethod);
            graphForm.GraphSetMenuItemEvent = new EventHandler(graphSetMethod);
            graphForm.GraphSaveMenuItemEvent = new EventHandler(graphSaveMethod);
            graphForm.GraphAutoSaveMenuItemEvent = new EventHandler(graphAutoSaveMethod);
            graphForm.GraphListViewItemCheckedEvent = new ItemCheckedEventHandler(graphListViewItemCheckedMethod);
            // The limits are read at once, so the first drawing uses the window's range rather
            // than 40 and 0.
            graphMaxRange = graphForm.getGraphMaxRange();
            graphMinRange = graphForm.getGraphMinRange();
            graphForm.setAutoSaveButton(autoSaveFlag);
            graphFormRefresh();
        }

        private void graphFormRefresh()
        {
            if (graphForm != null)
            {
                ListView listView = new ListView();
                listView.Items.AddRange(graphListItems(graphList));
                graphForm.setGraphData(listView);
            }
            graphImageSet();
        }

        private void graphImageSet()
        {
            if (graphForm != null)
            {
                graphForm.setGraphPictureBoxImage(graphDrow());
                // The window gets a copy of the times, so later shifts of graphTime do not change
                // what it was given.
                graphForm.setDateTime((DateTime[])graphTime.Clone());
                graphForm.setNowData(nowDataDrow());
            }
        }

        private void rangeChangeMethod(object sender, EventArgs e)
        {
            graphMaxRange = graphForm.getGraphMaxRange();
            graphMinRange = graphForm.getGraphMinRange();
            graphForm.setGraphPictureBoxImage(graphDrow());
        }

        private void graphSetMethod(object sender, EventArgs e)
        {
            GraphSetForm graphSetForm = new GraphSetForm(sensorListC, this);
            // ShowDialog blocks this handler until the dialog closes, while the timer keeps
            // sampling on its own thread.
            graphSetForm.ShowDialog((Form)graphForm.getForm());
            graphSetForm.Dispose();
        }

        private void graphSaveMethod(object sender, EventArgs e)
        {
            // With no samples yet, a message is shown instead of the save dialog.
            if (dataCount == 0)
            {
                MessageBox.Show(StringClass.NOGRAPHDATA);
                return;
            }
            SaveFileDialog graphDataSaveFileDialog = graphForm.GraphDataSaveFileDialog;
            if (graphDataSaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                graphDataSave(graphDataSaveFileDialog.FileName);
            }
        }

        private void graphAutoSaveMethod(object sender, EventArgs e)
        {
            // Every toggle drops the file name, so switching auto-save on again starts a new file
            // instead of appending to the previous one.
            autoSaveFlag = !autoSaveFlag;
            autoSaveFile = null;
            graphForm.setAutoSaveButton(autoSaveFlag);
        }

        private void graphListViewItemCheckedMethod(object sender, ItemCheckedEventArgs e)
        {
            // The row index equals the zone index, because graphListItems builds its rows in list
            // order.
            hideFlag[e.Item.Index] = !e.Item.Checked;
            graphForm.setGraphPictureBoxImage(graphDrow());
        }
        #endregion
    }
}
