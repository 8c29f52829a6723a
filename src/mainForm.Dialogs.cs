/*
 * Opens the sensor-setting dialogs from the sensor menu. Each handler makes a new dialog and
 * passes it to sensorSettingFormShow. That method refuses to open the dialog while no sensor is
 * registered; otherwise it gives the dialog the sensor list, shows it modally and disposes it.
 */
using System;
using System.Windows.Forms;

namespace RENLATIA
{
    public partial class mainForm
    {
        #region センサ設定ダイアログ
        private void emissivitySetMenuItem_Click(object sender, EventArgs e)
        {
            sensorSettingFormShow(new EmissivitySetForm());
        }

        private void offsetMenuItem_Click(object sender, EventArgs e)
        {
            sensorSettingFormShow(new OffsetForm());
        }

        private void selfResetMenuItem_Click(object sender, EventArgs e)
        {
            sensorSettingFormShow(new SelfResetControl());
        }

        /// <summary>
        /// Shows a dialog working on the registered sensors; with none registered it asks for an IP
        /// registration first.
        /// </summary>
        private void sensorSettingFormShow(SensorSettingForm inForm)
        {
            if (sensorListC.getEntrySensorCount() == 0)
            {
                MessageBox.Show(StringClass.IPENTRYERRORMESSAGE);
                return;
            }
            // The dialog gets the whole list from sensorListC, not selectedSensorList's subset, so
            // the selected tab has no effect here.
            inForm.SensorArrayList = sensorListC.SensorDataList;
            inForm.ShowDialog(this);
            inForm.Dispose();
        }
        #endregion
    }
}
