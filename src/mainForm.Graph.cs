using System;
using System.Windows.Forms;

namespace RENLATIA
{
    public partial class mainForm
    {
        private GraphImageForm graphImageForm;

        #region グラフと警報音
        /// <summary>
        /// Shows the graph window, one at a time; GraphControlClass feeds it and handles its
        /// events.
        /// </summary>
        private void graphMenuItem_Click(object sender, EventArgs e)
        {
            if (graphImageForm == null || graphImageForm.IsDisposed)
            {
                graphImageForm = new GraphImageForm();
                graphImageForm.Show(this);
                graphControlC.setGraphForm(graphImageForm);
            }
            graphImageForm.Activate();
        }

        /// <summary>
        /// Switches the beep of the zone alarms on every sensor.
        /// </summary>
        private void beepMenuItem_Click(object sender, EventArgs e)
        {
            beepMenuItem.Checked = !beepMenuItem.Checked;
            foreach (SensorDataClass sensorData in sensorListC.SensorDataList)
            {
                sensorData.BeepFlag = beepMenuItem.Checked;
            }
        }
        #endregion
    }
}
