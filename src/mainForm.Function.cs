/*
 * Handles the function and help menus. Most function items act on selectedSensorList's result, so
 * a choice made on a sensor's tab touches only that sensor, and one made on the all-sensors tab
 * touches every sensor. Each item's check mark is shared by all tabs and is flipped before its
 * state is copied to the sensors. The engineering item subscribes a new window to CommandClass's
 * messages for as long as the window stays open.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace RENLATIA
{
    public partial class mainForm
    {
        #region 機能メニュー
        /// <summary>
        /// The sensor of the selected tab, or every sensor while the all-sensors tab is selected.
        /// </summary>
        private ArrayList selectedSensorList()
        {
            ArrayList sensorList = new ArrayList();
            foreach (SensorDataClass sensorData in sensorListC.SensorDataList)
            {
                // Sensors match their own tab by reference. While the all-sensors tab is selected,
                // the first condition holds for every sensor. With no sensors registered, the list
                // is empty.
                if (sensorTabControl.SelectedTab == fourTabPage || sensorTabControl.SelectedTab == sensorData.SensorTabPage)
                {
                    sensorList.Add(sensorData);
                }
            }
            return sensorList;
        }

        private void autoRangeSet(bool autoFlag)
        {
            // The two range items work as a radio pair: after this call exactly one of them is
            // checked.
            manualMenuItem.Checked = !autoFlag;
            autoMenuItem.Checked = autoFlag;
            foreach (SensorDataClass sensorData in selectedSensorList())
            {
                sensorData.AutoRangeFlag = autoFlag;
            }
        }

        private void manualMenuItem_Click(object sender, EventArgs e)
        {
            autoRangeSet(false);
        }

        private void autoMenuItem_Click(object sender, EventArgs e)
        {
            autoRangeSet(true);
        }

        private void imageProcessMenuItem_Click(object sender, EventArgs e)
        {
            ArrayList sensorList = selectedSensorList();
            if (sensorList.Count == 0)
            {
                // No dialog opens when nothing is selected, which happens when no sensor is
                // registered.
                return;
            }
            // The dialog starts from the first selected sensor's settings. On OK the choices go to
            // every selected sensor; on any other result no sensor changes.
            ImageProcessForm imageProcessForm = new ImageProcessForm((SensorDataClass)sensorList[0]);
            if (imageProcessForm.ShowDialog(this) == DialogResult.OK)
            {
                foreach (SensorDataClass sensorData in sensorList)
                {
                    imageProcessForm.setSensorData(sensorData);
                }
            }
            imageProcessForm.Dispose();
        }

        private void maxMenuItem_Click(object sender, EventArgs e)
        {
            // The check is flipped first, and its new state is what the selected sensors receive.
            maxMenuItem.Checked = !maxMenuItem.Checked;
            foreach (SensorDataClass sensorData in selectedSensorList())
            {
                sensorData.MaxFlag = maxMenuItem.Checked;
            }
        }

        private void minMenuItem_Click(object sender, EventArgs e)
        {
            minMenuItem.Checked = !minMenuItem.Checked;
            foreach (SensorDataClass sensorData in selectedSensorList())
            {
                sensorData.MinFlag = minMenuItem.Checked;
            }
        }

        /// <summary>
        /// Pixel EQ: the offsets are taken from the last frame when it is turned on.
        /// </summary>
        private void easyMenuItem_Click(object sender, EventArgs e)
        {
            easyMenuItem.Checked = !easyMenuItem.Checked;
            foreach (SensorDataClass sensorData in selectedSensorList())
            {
                if (easyMenuItem.Checked)
                {
                    // setPixelEq runs before PixelEqFlag is set, so the offsets are in place
                    // before the correction is switched on.
                    sensorData.setPixelEq();
                }
                sensorData.PixelEqFlag = easyMenuItem.Checked;
            }
            MessageBox.Show(easyMenuItem.Checked ? StringClass.PIXELEQ_ON : StringClass.PIXELEQ_OFF);
        }
        #endregion

        #region ヘルプメニュー
        private void helpSubMenuItem_Click(object sender, EventArgs e)
        {
            string helpFile = Path.Combine(Application.StartupPath, StringClass.LANHELPPDF);
            try
            {
                if (File.Exists(helpFile))
                {
                    // The error box is skipped only when Process.Start succeeds. A missing file,
                    // or a Win32Exception from Process.Start, falls through to it.
                    Process.Start(helpFile);
                    return;
                }
            }
            catch (System.ComponentModel.Win32Exception)
            {
            }
            MessageBox.Show(StringClass.NOHELPFILEERROR, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void versionMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(StringClass.VERSION, StringClass.FORMNAME);
        }

        /// <summary>
        /// Shows CommandClass's messages in a new engineering window until it is closed. Its
        /// buttons' events stay unset.
        /// </summary>
        private void engineeringMenuItem_Click(object sender, EventArgs e)
        {
            IDebugFormInterface debugForm = new EngineeringForm();
            CommandClass.CommandReceiveEventHandler messageHandler = delegate(object obj, ReceiveEventArgs re)
            {
                debugForm.setMessageText(re.eventData);
            };
            // Each click opens another window with its own handler. Removing that handler on close
            // stops CommandClass from calling into a closed window.
            commandC.receiveCommandEvent += messageHandler;
            Form engineeringForm = (Form)debugForm.getForm();
            engineeringForm.FormClosed += delegate
            {
                commandC.receiveCommandEvent -= messageHandler;
            };
            engineeringForm.Show(this);
        }
        #endregion
    }
}
