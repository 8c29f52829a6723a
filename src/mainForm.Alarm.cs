using System;
using System.Drawing;
using System.Windows.Forms;

namespace RENLATIA
{
    public partial class mainForm
    {
        #region 警報設定・センサLAN設定
        /// <summary>
        /// The stored alarm image while its lines come in, and whether a line said the sensor holds
        /// none.
        /// </summary>
        private SetTempClass alarmImageC;
        private bool noAlarmImageFlag;

        private void sensorLanSetMenuItem_Click(object sender, EventArgs e)
        {
            SensorSetForm sensorSetForm = new SensorSetForm();
            sensorSetForm.ShowDialog(this);
            sensorSetForm.Dispose();
        }

        /// <summary>
        /// Opens the alarm dialog on the registered sensors (it needs one at least), with
        /// CommandClass's alarm events joined to it while it is open.
        /// </summary>
        private void sensorAlarmSetMenuItem_Click(object sender, EventArgs e)
        {
            if (sensorListC.getEntrySensorCount() == 0)
            {
                MessageBox.Show(StringClass.NOIPENTRYMESSAGE);
                return;
            }
            AlarmSetForm alarmSetForm = new AlarmSetForm();
            alarmSetForm.SensorArrayList = sensorListC.SensorDataList;
            // ランプ画像 0:通常 4:自己診断 6:警報
            alarmSetForm.AlarmImageList = new ImageList();
            for (int i = 0; i < 7; i++)
            {
                alarmSetForm.AlarmImageList.Images.Add(new Bitmap(16, 16));
            }
            commandC.WorkAlarmSetF = alarmSetForm;
            commandC.alarmReceiveCommandEvent += new CommandClass.CommandReceiveEventHandler(alarmSetForm.alarmMessage);
            commandC.alarmGetDataReceiveEvent += new CommandClass.alarmGetDataReceiveEventHundler(alarmSetForm.alarmGetData);
            commandC.setGetAlarmExtensionCommandReceiveEvent += new CommandClass.alarmGetDataReceiveEventHundler(alarmSetForm.maskDataSet);
            commandC.alarmImageDataReceiveEvent += new CommandClass.DataReceiveEventHundler(alarmImageDataReceiveMethod);
            alarmSetForm.ShowDialog(this);
            commandC.alarmReceiveCommandEvent -= new CommandClass.CommandReceiveEventHandler(alarmSetForm.alarmMessage);
            commandC.alarmGetDataReceiveEvent -= new CommandClass.alarmGetDataReceiveEventHundler(alarmSetForm.alarmGetData);
            commandC.setGetAlarmExtensionCommandReceiveEvent -= new CommandClass.alarmGetDataReceiveEventHundler(alarmSetForm.maskDataSet);
            commandC.alarmImageDataReceiveEvent -= new CommandClass.DataReceiveEventHundler(alarmImageDataReceiveMethod);
            alarmSetForm.Dispose();
        }

        /// <summary>
        /// The stored alarm image that the alarm dialog's check button asked for. It is drawn with
        /// its sensor's view settings and shown in a window of its own, since the live frames come
        /// back right after it: on its thermistor packet the frame requests and the dialog's buttons
        /// come back as the check button stopped them.
        /// </summary>
        private void alarmImageDataReceiveMethod(object sender, DataOutputEventArgs e)
        {
            foreach (SensorDataClass sensorData in sensorListC.SensorDataList.ToArray())
            {
                if (sensorData.SensorNo != e.SensorNo)
                {
                    continue;
                }
                if (alarmImageC == null)
                {
                    alarmImageC = new SetTempClass(ConstClass.XSIZE, ConstClass.YSIZE);
                    alarmImageC.RotNo = sensorData.RotNo;
                    alarmImageC.ColorNo = sensorData.ColorNo;
                    alarmImageC.RangeMax = sensorData.RangeMax;
                    alarmImageC.RangeMin = sensorData.RangeMin;
                    alarmImageC.CurrentTempScaleType = sensorData.CurrentTempScaleType;
                }
                if (e.LineNo < 0x30)
                {
                    noAlarmImageFlag |= !e.ValidFlag;
                    alarmImageC.setSensorTempData(e.LineNo, e.LineData, e.AdFlag);
                    return;
                }

                if (commandC.SerialFlag)
                {
                    sensorData.FrameDataRequestTimer.Enabled = sensorData.FrameDataRequestTimerStatus;
                }
                else
                {
                    commandC.SendIPAddress = sensorData.SensorIP;
                    commandC.dataRequestEnableDisableCommand(true, (byte)sensorData.SensorNo);
                    commandC.dataRequestSendMethod();
                    commandC.dataRequestSendMethod();
                    commandC.dataRequestSendMethod();
                }
                AlarmSetForm alarmSetForm = commandC.WorkAlarmSetF;
                alarmSetForm.setButtunBool(true);
                MethodInvoker mi = delegate()
                {
                    if (noAlarmImageFlag)
                    {
                        MessageBox.Show(alarmSetForm, StringClass.NOALARMIMAGE);
                        return;
                    }
                    alarmImageC.setBmp();
                    Form alarmImageForm = new Form();
                    alarmImageForm.Text = StringClass.ALARMIMAGEFORM;
                    alarmImageForm.Icon = Properties.Resources.IRIcon;
                    alarmImageForm.ClientSize = new Size(192, 188);
                    PictureBox alarmImageBox = new PictureBox();
                    alarmImageBox.Dock = DockStyle.Fill;
                    alarmImageBox.SizeMode = PictureBoxSizeMode.StretchImage;
                    alarmImageBox.Image = alarmImageC.SensorBmp;
                    alarmImageForm.Controls.Add(alarmImageBox);
                    alarmImageForm.Show(alarmSetForm);
                };
                ControlUtilClass.SafelyOperated(alarmSetForm, mi);
                alarmImageC = null;
                noAlarmImageFlag = false;
            }
        }
        #endregion
    }
}
