using System;
using System.Windows.Forms;

namespace RENLATIA
{
    /// <summary>
    /// 測定温度オフセット設定フォームクラス
    /// </summary>
    public partial class OffsetForm : SensorSettingForm
    {
        public OffsetForm()
        {
            InitializeComponent();
            stringSetMethod();
        }

        /// <summary>
        /// stringクラスの数値を転送
        /// </summary>
        public void stringSetMethod()
        {
            this.Text = StringClass.OFFSETFORM;
            sensorGroupBox.Text = StringClass.OFFSETSENSORNOGROUP;
            offsetCheckButton.Text = StringClass.OFFSETCHECKBUTTON;
            offsetGroupBox.Text = StringClass.OFFSETSETGROUP;
            unitLabel.Text = StringClass.OFFSETUNITLABEL;
            rangeLabel.Text = StringClass.OFFSETSETRANGELABEL;
            setButton.Text = StringClass.OFFSETSETBUTTON;
            cancelButton.Text = StringClass.OFFSETCANCELBUTTON;
        }

        #region イベント
        private void OffsetForm_Load(object sender, EventArgs e)
        {
            CommandClass.Instance.WorkOffsetF = this;
            CommandClass.Instance.offsetReceiveCommandEvent += new CommandClass.CommandReceiveEventHandler(offsetMessage);
        }

        private void OffsetForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            CommandClass.Instance.offsetReceiveCommandEvent -= new CommandClass.CommandReceiveEventHandler(offsetMessage);
            CommandClass.Instance.WorkOffsetF = null;
        }

        /// <summary>
        /// Reads (subcode 0) the sensor's offset.
        /// </summary>
        private void offsetCheckButton_Click(object sender, EventArgs e)
        {
            offsetCommandSend(0);
        }

        /// <summary>
        /// Sets (subcode 1) the offset; offsetUpDown holds it within the range the label names.
        /// </summary>
        private void setButton_Click(object sender, EventArgs e)
        {
            offsetCommandSend(1);
        }

        /// <summary>
        /// Shows CommandClass's message; its "OK," answer carries the offset the sensor holds.
        /// </summary>
        public void offsetMessage(object sender, ReceiveEventArgs e)
        {
            this.commandMessage(sender, e);
            if (e.eventData.StartsWith("OK,") && !this.Disposing)
            {
                ControlUtilClass.SafelyOperated(this, new MethodInvoker(delegate
                {
                    this.offsetUpDown.Value = Convert.ToDecimal(e.eventData.Substring(3));
                }));
            }
        }
        #endregion

        private void offsetCommandSend(byte inSubcode)
        {
            byte sensorID = sendSensorSet();
            CommandClass.Instance.setGetMeasureTemperatureOffsetCommand(inSubcode, sensorID, (double)offsetUpDown.Value, 0);
            CommandClass.Instance.offsetSendMethod();
        }
    }
}
