/*
 * Checks that a sensor added to the list after FourSensorControl is already shown gets a visible
 * picture box laid out in its area once sensorListSet is called.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace RENLATIA.Tests
{
    public class FourSensorControlTests
    {
        /// <summary>
        /// Depth-first search in child order that returns the first PictureBox found, or null if
        /// there is none.
        /// </summary>
        private static PictureBox imageBox(Control control)
        {
            foreach (Control child in control.Controls)
            {
                PictureBox box = child as PictureBox ?? imageBox(child);
                if (box != null)
                {
                    return box;
                }
            }
            return null;
        }

        [Fact]
        public void aSensorRegisteredAfterTheStartFillsItsQuarter()
        {
            SensorListClass sensorListC = new SensorListClass();
            using (Form form = new Form())
            {
                form.ClientSize = new Size(800, 600);
                FourSensorControl fourSensorC = new FourSensorControl(sensorListC);
                fourSensorC.Dock = DockStyle.Fill;
                form.Controls.Add(fourSensorC);
                // The form is shown and its messages are pumped, so the control is laid out before
                // the sensor is registered.
                form.Show();
                Application.DoEvents();
                sensorListC.setSensorData(new SensorDataClass(ConstClass.XSIZE, ConstClass.YSIZE, GraphControlClass.Instance.GraphList));
                // setSensorData on its own is not what the test checks. The control is told about
                // the change through sensorListSet.
                fourSensorC.sensorListSet();
                Application.DoEvents();

                PictureBox box = imageBox(fourSensorC);
                Assert.True(box.Visible);
                // Expected margins are 3 pixels on each side and at the bottom, and 50 at the top.
                // For example, a 400 × 300 parent gives 3, 50, 394, 247.
                Assert.Equal(new Rectangle(3, 50, box.Parent.Width - 6, box.Parent.Height - 53), box.Bounds);
            }
        }
    }
}
