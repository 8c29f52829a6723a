using System;
using System.Drawing;
using System.Windows.Forms;

namespace RENLATIA
{
    /// <summary>
    /// The all-sensors page: the image, run button, range and message of up to four registered
    /// sensors, in the order of the sensor list. SensorDataClass hands them over with setControls
    /// and setButtonControls while its FourTabFlag is set.
    /// </summary>
    public class FourSensorControl : UserControl
    {
        private const int SENSORMAX = 4;

        private SensorListClass sensorListC;
        private Label[] nameLabel = new Label[SENSORMAX];
        private PictureBox[] imageBox = new PictureBox[SENSORMAX];
        private Button[] controlButton = new Button[SENSORMAX];
        private Label[] rangeLabel = new Label[SENSORMAX];
        private Label[] messageLabel = new Label[SENSORMAX];

        public FourSensorControl(SensorListClass inSensorListC)
        {
            sensorListC = inSensorListC;
            TableLayoutPanel table = new TableLayoutPanel();
            table.Dock = DockStyle.Fill;
            table.ColumnCount = 2;
            table.RowCount = 2;
            for (int i = 0; i < 2; i++)
            {
                table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
                table.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            }
            for (int i = 0; i < SENSORMAX; i++)
            {
                Panel panel = new Panel();
                panel.Dock = DockStyle.Fill;
                nameLabel[i] = new Label();
                nameLabel[i].Location = new Point(3, 3);
                nameLabel[i].AutoSize = true;
                controlButton[i] = new Button();
                controlButton[i].Location = new Point(3, 22);
                controlButton[i].Size = new Size(75, 25);
                controlButton[i].Tag = i;
                controlButton[i].Click += new EventHandler(controlButton_Click);
                rangeLabel[i] = new Label();
                rangeLabel[i].Location = new Point(84, 27);
                rangeLabel[i].AutoSize = true;
                messageLabel[i] = new Label();
                messageLabel[i].Location = new Point(200, 27);
                messageLabel[i].AutoSize = true;
                imageBox[i] = new PictureBox();
                // the image fills the panel below the name, button and range row
                panel.Padding = new Padding(3, 50, 3, 3);
                imageBox[i].Dock = DockStyle.Fill;
                imageBox[i].SizeMode = PictureBoxSizeMode.Zoom;
                imageBox[i].BackColor = Color.Black;
                panel.Controls.AddRange(new Control[] { nameLabel[i], controlButton[i], rangeLabel[i], messageLabel[i], imageBox[i] });
                table.Controls.Add(panel, i % 2, i / 2);
            }
            this.Controls.Add(table);
            sensorListSet();
        }

        /// <summary>
        /// Shows the names and run buttons of the registered sensors and clears the rest; called
        /// when the sensors are rebuilt.
        /// </summary>
        public void sensorListSet()
        {
            for (int i = 0; i < SENSORMAX; i++)
            {
                bool entry = i < sensorListC.getEntrySensorCount();
                nameLabel[i].Text = "";
                imageBox[i].Image = null;
                rangeLabel[i].Text = "";
                messageLabel[i].Text = "";
                controlButton[i].Visible = entry;
                imageBox[i].Visible = entry;
                if (entry)
                {
                    SensorDataClass sensorData = (SensorDataClass)sensorListC.SensorDataList[i];
                    nameLabel[i].Text = StringClass.SENSOR + (sensorData.SensorNo + 1).ToString() + " " + sensorData.SensorName;
                    stateText(i, sensorData);
                }
            }
        }

        /// <summary>
        /// position of the sensor in the sensor list, -1 when it has no place here
        /// </summary>
        private int indexOf(int inSensorNo)
        {
            for (int i = 0; i < sensorListC.getEntrySensorCount() && i < SENSORMAX; i++)
            {
                if (((SensorDataClass)sensorListC.SensorDataList[i]).SensorNo == inSensorNo)
                {
                    return i;
                }
            }
            return -1;
        }

        private void stateText(int index, SensorDataClass sensorData)
        {
            controlButton[index].Text = sensorData.RunButtonFlag ? StringClass.CAMERABUTTON_STOP : StringClass.CAMERABUTTON_RUN;
            rangeText(index, sensorData);
        }

        private void rangeText(int index, SensorDataClass sensorData)
        {
            rangeLabel[index].Text = sensorData.RangeMin.ToString("0.0", StringClass.ci) + " - "
                + sensorData.RangeMax.ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT;
        }

        /// <summary>
        /// inCode is an EnumClass.controlFlag: 0 button text, 2 and 3 the range (read again from
        /// the sensor), 4 message text, 5 the image (Bitmap).
        /// </summary>
        public void setControls(int inSensorNo, int inCode, object inData)
        {
            int index = indexOf(inSensorNo);
            if (index < 0 || this.Disposing)
            {
                return;
            }
            MethodInvoker mi = delegate()
            {
                switch (inCode)
                {
                    case (int)EnumClass.controlFlag.controlButton:
                        controlButton[index].Text = (string)inData;
                        break;
                    case (int)EnumClass.controlFlag.messsageTextBox:
                        messageLabel[index].Text = (string)inData;
                        break;
                    case (int)EnumClass.controlFlag.thermoImageBox:
                        Image oldImage = imageBox[index].Image;
                        imageBox[index].Image = (Bitmap)((Bitmap)inData).Clone();
                        if (oldImage != null) oldImage.Dispose();
                        // the range and the run state may have changed on the sensor's own tab
                        stateText(index, (SensorDataClass)sensorListC.SensorDataList[index]);
                        break;
                    case (int)EnumClass.controlFlag.maxRange:
                    case (int)EnumClass.controlFlag.minRange:
                        rangeText(index, (SensorDataClass)sensorListC.SensorDataList[index]);
                        break;
                }
            };
            ControlUtilClass.SafelyOperated(this, mi);
        }

        public void setButtonControls(int inSensorNo, string inStr)
        {
            setControls(inSensorNo, (int)EnumClass.controlFlag.controlButton, inStr);
        }

        /// <summary>
        /// Run and stop work as the button on the sensor's own tab.
        /// </summary>
        private void controlButton_Click(object sender, EventArgs e)
        {
            SensorDataClass sensorData = (SensorDataClass)sensorListC.SensorDataList[(int)((Button)sender).Tag];
            sensorData.controlButtonClickMethod(sensorData, EventArgs.Empty);
        }
    }
}
