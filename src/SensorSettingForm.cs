using System;
using System.Collections;
using System.Windows.Forms;

namespace RENLATIA
{
    /// <summary>
    /// Base of the dialogs that send one setting to the registered sensor chosen in sensorComboBox
    /// and show what CommandClass reports in messageTextBox. A dialog puts its setting between
    /// them and its read button in sensorGroupBox.
    /// </summary>
    public partial class SensorSettingForm : Form
    {
        /// <summary>
        /// センサリストのコレクション
        /// </summary>
        private ArrayList sensorArrayList = null;

        /// <summary>
        /// センサリストのコレクションを設定をする (at least one SensorDataClass before Load)
        /// </summary>
        public ArrayList SensorArrayList
        {
            set { this.sensorArrayList = value; }
        }

        public SensorSettingForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            sensorComboBox.Items.Clear();
            foreach (SensorDataClass sensorData in this.sensorArrayList)
            {
                sensorComboBox.Items.Add(StringClass.SENSOR + (sensorData.SensorNo + 1).ToString());
            }
            sensorComboBox.SelectedIndex = 0;
            base.OnLoad(e);
        }

        /// <summary>
        /// Disables the buttons for the command about to be sent, points CommandClass at the
        /// chosen sensor and returns its number.
        /// </summary>
        protected byte sendSensorSet()
        {
            SensorDataClass sensorData = (SensorDataClass)this.sensorArrayList[sensorComboBox.SelectedIndex];
            this.setButtonBool(false);
            this.messageTextBox.Text = StringClass.SENDSETDATAMESSAGE;
            CommandClass.Instance.SendIPAddress = sensorData.SensorIP;
            return (byte)sensorData.SensorNo;
        }

        /// <summary>
        /// Disables the sensor choice, the buttons and the close box while a command is under way;
        /// CommandClass calls it with true when the command is done.
        /// </summary>
        public void setButtonBool(bool inBool)
        {
            ControlUtilClass.SafelyOperated(this, new MethodInvoker(delegate
            {
                this.sensorGroupBox.Enabled = inBool;
                this.setButton.Enabled = inBool;
                this.cancelButton.Enabled = inBool;
                this.ControlBox = inBool;
            }));
        }

        public void commandMessage(object sender, ReceiveEventArgs e)
        {
            if (this.Disposing)
            {
                return;
            }
            ControlUtilClass.SafelyOperated(this, new MethodInvoker(delegate
            {
                this.messageTextBox.Text = e.eventData;
            }));
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
