/*
 * A dialog for one sensor's filter and rotation options. The constructor copies the sensor's frame
 * average, smooth and median flags and its RotNo into check boxes. setSensorData copies the boxes
 * back. The OK and cancel buttons only set DialogResult, so the sensor is unchanged until the
 * caller calls setSensorData.
 */
using System;
using System.Windows.Forms;

namespace RENLATIA
{
    /// <summary>
    /// 画像処理（フィルタと回転）を選ぶフォーム
    /// </summary>
    public partial class ImageProcessForm : Form
    {
        /// <summary>
        /// Shows the options the sensor has now.
        /// </summary>
        public ImageProcessForm(SensorDataClass inSensorData)
        {
            InitializeComponent();
            // This must come after InitializeComponent, because that call creates the controls
            // whose texts are set here.
            stringSetMethod();
            movingAverageCheckBox.Checked = inSensorData.FrameAveFlag;
            smoothCheckBox.Checked = inSensorData.SmoothFlag;
            medianCheckBox.Checked = inSensorData.MedianFlag;
            // RotNo is read as bit flags. Each box is checked when its enum bit is set in RotNo.
            upDownCheckBox.Checked = (inSensorData.RotNo & (int)EnumClass.rotEnum.upsideDown) != 0;
            leftRightCheckBox.Checked = (inSensorData.RotNo & (int)EnumClass.rotEnum.mirror) != 0;
        }

        private void stringSetMethod()
        {
            this.Text = StringClass.IMAGEPROCESSFORM;
            imageProcessGroupBox.Text = StringClass.IMAGEPROCESSGROUP;
            movingAverageCheckBox.Text = StringClass.MOVINGAVERAGE;
            smoothCheckBox.Text = StringClass.SMOOTH;
            medianCheckBox.Text = StringClass.MEDIAN;
            rotGroupBox.Text = StringClass.ROTGROUP;
            upDownCheckBox.Text = StringClass.UPDOWN;
            leftRightCheckBox.Text = StringClass.LEFTRIGHT;
            setButton.Text = StringClass.IMAGEFORMSETBUTTON;
            setCancelButton.Text = StringClass.IMAGEFORMCANCELBUTTON;
        }

        /// <summary>
        /// Gives the chosen options to a sensor; up-down and mirror together make rotEnum.upsideDownMirror.
        /// </summary>
        public void setSensorData(SensorDataClass outSensorData)
        {
            outSensorData.FrameAveFlag = movingAverageCheckBox.Checked;
            outSensorData.SmoothFlag = smoothCheckBox.Checked;
            outSensorData.MedianFlag = medianCheckBox.Checked;
            // Neither box checked gives 0. One box gives that enum value, and both give upsideDown
            // plus mirror.
            outSensorData.RotNo = (upDownCheckBox.Checked ? (int)EnumClass.rotEnum.upsideDown : 0)
                + (leftRightCheckBox.Checked ? (int)EnumClass.rotEnum.mirror : 0);
        }
    }
}
