using System;
using System.Windows.Forms;

namespace RENLATIA
{
    /// <summary>
    /// 自己リセット制御設定フォームクラス
    /// </summary>
    public partial class SelfResetControl : SensorSettingForm
    {
        public SelfResetControl()
        {
            InitializeComponent();
            stringSetMethod();
        }

        /// <summary>
        /// stringクラスの数値を転送
        /// </summary>
        public void stringSetMethod()
        {
            this.Text = StringClass.SELFRESETCAPTION;
            sensorGroupBox.Text = StringClass.SELFRESETSETTINGGRUOP;
            selfResetCheckButton.Text = StringClass.SELFRESETCHECKBUTTON;
            selfResetGroupBox.Text = StringClass.SELFRESETGROUP;
            selfResetOnButton.Text = StringClass.SELFRESETON;
            selfResetOffButton.Text = StringClass.SELFRESETOFF;
            setButton.Text = StringClass.SELFRESETSETBUTTON;
            cancelButton.Text = StringClass.SELFRESETCANCELBUTTON;
        }

        /// <summary>
        /// Shows the self reset state; CommandClass calls it with the state the sensor reported.
        /// </summary>
        public void setControl(bool inOn)
        {
            ControlUtilClass.SafelyOperated(this, new MethodInvoker(delegate
            {
                this.selfResetOnButton.Checked = inOn;
                this.selfResetOffButton.Checked = !inOn;
            }));
        }

        #region イベント
        private void SelfResetControl_Load(object sender, EventArgs e)
        {
            CommandClass.Instance.WorkSelfResetF = this;
            CommandClass.Instance.SelfResetParameterReceiveCommandEvent += new CommandClass.CommandReceiveEventHandler(commandMessage);
        }

        private void SelfResetControl_FormClosed(object sender, FormClosedEventArgs e)
        {
            CommandClass.Instance.SelfResetParameterReceiveCommandEvent -= new CommandClass.CommandReceiveEventHandler(commandMessage);
            CommandClass.Instance.WorkSelfResetF = null;
        }

        /// <summary>
        /// Reads (subcode 0) the sensor's self reset state.
        /// </summary>
        private void selfResetCheckButton_Click(object sender, EventArgs e)
        {
            selfResetCommandSend(0);
        }

        /// <summary>
        /// Sets (subcode 1) the state chosen.
        /// </summary>
        private void setButton_Click(object sender, EventArgs e)
        {
            selfResetCommandSend(1);
        }
        #endregion

        private void selfResetCommandSend(byte inSubcode)
        {
            byte sensorID = sendSensorSet();
            CommandClass.Instance.SetGetSelfResetParameterCommand(inSubcode, sensorID, selfResetOnButton.Checked);
            CommandClass.Instance.SelfResetParameterSendMethod();
        }
    }
}
