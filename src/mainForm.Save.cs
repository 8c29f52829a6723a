/*
 * Saves sensor data to files at a fixed interval. The save dialog hands its settings back through
 * saveDataSetMethod, which keeps them, shares the folder with graphControlC and sets each sensor's
 * saving on alarm. saveStartMethod checks those settings and starts a Forms timer. Each tick goes
 * through saveTickMethod, which applies the mode and calls sensorSaveMethod for each sensor with
 * SaveFlag set. sensorSaveMethod is also the delegate the sensors call for alarm saves, so both
 * paths write files the same way.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace RENLATIA
{
    public partial class mainForm
    {
        #region データ保存
        // saveForm で設定された値 (saveFolder は設定前は null)
        private int saveInterval;
        private bool saveCsvFlag;
        private bool saveBmpFlag;
        private bool saveTxtFlag;
        /// <summary>
        /// Values other than 1, 2 and 3 have no limit, so every tick saves.
        /// </summary>
        private int saveMode;
        /// <summary>
        /// Seconds, counted from saveBeginTime, used only by mode 1.
        /// </summary>
        private int saveTime;
        private String saveFolder;
        private DateTime saveStartTime;
        private DateTime saveStopTime;
        // 保存を開始した時刻
        private DateTime saveBeginTime;
        /// <summary>
        /// Null while nothing is being saved; each start makes a new one.
        /// </summary>
        private Timer saveTimer;

        private void saveSetMenuItem_Click(object sender, EventArgs e)
        {
            saveForm saveF = new saveForm();
            saveF.SaveArrayList = sensorListC.SensorDataList;
            saveF.SaveDataSetD = new saveForm.saveDataSetDel(saveDataSetMethod);
            // A non-null folder means saveDataSetMethod has run, so the dialog opens with the kept
            // values; otherwise it keeps its own defaults.
            if (saveFolder != null)
            {
                saveF.Interval = saveInterval;
                saveF.CsvFlag = saveCsvFlag;
                saveF.BmpFlag = saveBmpFlag;
                saveF.TxtFlag = saveTxtFlag;
                saveF.Mode = saveMode;
                saveF.SetTime = saveTime;
                saveF.Folder = saveFolder;
                saveF.StartTime = saveStartTime;
                saveF.StopTime = saveStopTime;
            }
            saveF.ShowDialog(this);
            saveF.Dispose();
        }

        /// <summary>
        /// Keeps what saveForm set and sets each sensor's saving on alarm to the mode.
        /// </summary>
        public void saveDataSetMethod(int inInterval, bool inCsvFlag, bool inBmpFlag, bool inTxtFlag,
                                int inSaveMode, int inSaveTime, String inSaveFolder, DateTime inStartTime, DateTime inStopTime)
        {
            saveInterval = inInterval;
            saveCsvFlag = inCsvFlag;
            saveBmpFlag = inBmpFlag;
            saveTxtFlag = inTxtFlag;
            saveMode = inSaveMode;
            saveTime = inSaveTime;
            saveFolder = inSaveFolder;
            // the trend auto-save writes into the same folder
            graphControlC.SaveFolder = inSaveFolder;
            saveStartTime = inStartTime;
            saveStopTime = inStopTime;
            foreach (SensorDataClass sensorData in sensorListC.SensorDataList)
            {
                alarmSaveSet(sensorData);
            }
        }

        private void alarmSaveSet(SensorDataClass sensorData)
        {
            sensorData.alarmSaveDel = new SensorDataClass.SaveDel(sensorSaveMethod);
            // Only mode 3 turns alarm saving on; setting any other mode turns it off again on
            // every sensor in the list.
            sensorData.AlarmSaveStartFlag = (saveMode == 3);
        }

        private void saveStartMenuItem_Click(object sender, EventArgs e)
        {
            String message = saveStartMethod();
            if (message != null)
            {
                MessageBox.Show(message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Starts saving every interval; returns the message of a refusal, or null once started.
        /// </summary>
        public String saveStartMethod()
        {
            if (saveFolder == null)
            {
                return StringClass.SAVENOSETUPMESSAGE;
            }
            // An interval of 0 would give the Forms timer an Interval of 0, which it refuses.
            if (saveInterval == 0)
            {
                return StringClass.INTERVALERROR;
            }
            if (!Directory.Exists(saveFolder))
            {
                return StringClass.FOLDERERRORMESSAGE;
            }
            // Stopping first disposes any running timer, so starting twice never leaves two timers
            // saving; it also clears the status label, which is set again below.
            saveStopMenuItem_Click(this, EventArgs.Empty);
            // Mode 1's reference: with saveTime 60 and a start at 10:00:00, the first tick at or
            // after 10:01:00 stops saving.
            saveBeginTime = DateTime.Now;
            saveTimer = new Timer();
            // Seconds to milliseconds: an interval of 5 gives 5000.
            saveTimer.Interval = saveInterval * 1000;
            saveTimer.Tick += new EventHandler(saveTimer_Tick);
            saveTimer.Start();
            messageStatusLabel.Text = StringClass.SAVEMESSAGE;
            return null;
        }

        private void saveStopMenuItem_Click(object sender, EventArgs e)
        {
            if (saveTimer != null)
            {
                saveTimer.Dispose();
                saveTimer = null;
            }
            messageStatusLabel.Text = "";
        }

        private void saveTimer_Tick(object sender, EventArgs e)
        {
            saveTickMethod(DateTime.Now);
        }

        /// <summary>
        /// One save of the sensors whose SaveFlag is set: mode 1 stops after the set time, mode 2
        /// saves only between its start and stop times, and mode 3 leaves saving to the alarms.
        /// </summary>
        public void saveTickMethod(DateTime now)
        {
            // The limit is checked before saving, so the tick that reaches it writes nothing.
            if (saveMode == 1 && now >= saveBeginTime.AddSeconds(saveTime))
            {
                saveStopMenuItem_Click(this, EventArgs.Empty);
                return;
            }
            // Mode 2's bounds are inclusive, so a tick exactly at the start or stop time still
            // saves; in mode 3 the timer keeps ticking but each tick returns here.
            if ((saveMode == 2 && (now < saveStartTime || now > saveStopTime)) || saveMode == 3)
            {
                return;
            }
            foreach (SensorDataClass sensorData in sensorListC.SensorDataList)
            {
                if (sensorData.SaveFlag)
                {
                    // The empty tag leaves the file name without a suffix.
                    sensorSaveMethod(sensorData.SensorNo, saveCsvFlag, saveBmpFlag, saveTxtFlag, "");
                }
            }
        }

        /// <summary>
        /// Saves the sensor's temperatures and image into the save folder, in files named after the
        /// sensor, the time and the tag (an alarm's, or empty).
        /// </summary>
        public void sensorSaveMethod(int inSensorNo, bool inCsvFlag, bool inBmpFlag, bool inTxtFlag, string inSaveStr)
        {
            foreach (SensorDataClass sensorData in sensorListC.SensorDataList.ToArray())
            {
                if (sensorData.SensorNo == inSensorNo)
                {
                    // Sensor numbers are 0-based, so sensor 0 with tag "A1" gives
                    // "Sensor1_yyyyMMdd_HHmmss_A1"; the time is taken here, not from the tick, and
                    // two saves of one sensor and tag in the same second get the same name.
                    String fileName = Path.Combine(saveFolder, "Sensor" + (inSensorNo + 1).ToString() + "_"
                        + DateTime.Now.ToString("yyyyMMdd_HHmmss") + (inSaveStr == "" ? "" : "_" + inSaveStr));
                    if (inCsvFlag)
                    {
                        tempSaveMethod(fileName + ".csv", sensorData.SensorTemp, ",");
                    }
                    if (inTxtFlag)
                    {
                        tempSaveMethod(fileName + ".txt", sensorData.SensorTemp, "\t");
                    }
                    // SensorBmp is made by the first frame
                    if (inBmpFlag && sensorData.SensorBmp != null)
                    {
                        sensorData.SensorBmp.Save(fileName + ".bmp", ImageFormat.Bmp);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the temperatures a line of the image to a line, with the decimal point of StringClass.ci.
        /// </summary>
        private void tempSaveMethod(String fileName, double[,] temp, String separator)
        {
            StringBuilder sb = new StringBuilder();
            // The array is indexed [x, y], so rows are the outer loop: a 48 x 47 array gives 47
            // lines of 48 values each.
            for (int y = 0; y < temp.GetLength(1); y++)
            {
                for (int x = 0; x < temp.GetLength(0); x++)
                {
                    // One decimal place, so 23.46 is written as "23.5".
                    sb.Append(temp[x, y].ToString("0.0", StringClass.ci));
                    // The last value of a row ends the line with CRLF instead of a separator.
                    sb.Append(x < temp.GetLength(0) - 1 ? separator : "\r\n");
                }
            }
            // An existing file of the same name is replaced.
            File.WriteAllText(fileName, sb.ToString());
        }
        #endregion
    }
}
