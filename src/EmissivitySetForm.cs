/*
 * Lets the user pick an emissivity and send it to a chosen sensor. On load the form registers
 * itself with the CommandClass singleton and subscribes to its receive event. The set button
 * builds and sends the command, and closing the form undoes both registrations.
 */
using System;
using System.Windows.Forms;
using RENLATIA.Properties;

namespace RENLATIA
{
    /// <summary>
    /// 放射率設定フォームクラス
    /// </summary>
    public partial class EmissivitySetForm : SensorSettingForm
    {
        public EmissivitySetForm()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because that call creates the controls whose
            // texts are set here.
            stringSetMethod();
        }

        /// <summary>
        /// stringクラスの数値を転送
        /// </summary>
        public void stringSetMethod()
        {
            this.Text = StringClass.EMISSIVITYSETFORM;
            sensorGroupBox.Text = StringClass.CAMERANOGROUP;
            emiGroupBox.Text = StringClass.EMISETGROUP;
            // The comma setting names the range with a comma.
            rangeLabel.Text = (Settings.Default.softDecimal == 1) ? StringClass.SETRANGELABEL_B : StringClass.SETRANGELABEL;
            setButton.Text = StringClass.EMISETBUTTON;
            cancelButton.Text = StringClass.EMICANCELBUTTON;
        }

        #region イベント
        private void EmissivitySetForm_Load(object sender, EventArgs e)
        {
            CommandClass.Instance.WorkEmiSetF = this;
            CommandClass.Instance.exyReceiveCommandEvent += new CommandClass.CommandReceiveEventHandler(commandMessage);
        }

        private void EmissivitySetForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A new delegate built from the same target and method compares equal to the one added
            // on load, so this does remove it. Without this line the singleton would keep calling
            // into a closed form.
            CommandClass.Instance.exyReceiveCommandEvent -= new CommandClass.CommandReceiveEventHandler(commandMessage);
            CommandClass.Instance.WorkEmiSetF = null;
        }

        /// <summary>
        /// Sends the emissivity; emiUpDown holds it within the range the label names.
        /// </summary>
        private void setButton_Click(object sender, EventArgs e)
        {
            byte sensorID = sendSensorSet();
            // The decimal is cast to double. The control allows only two decimal places, so a
            // value such as 0.95 is what gets passed.
            CommandClass.Instance.setGetExyDataCommand(1, sensorID, (double)emiUpDown.Value);
            CommandClass.Instance.exySendMethod();
        }
        #endregion
    }
}
