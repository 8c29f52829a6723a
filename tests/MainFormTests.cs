/*
 * Builds the real main form from the sensor list saved in Properties.Settings. The tests check its
 * first tab and how a frame fed to CommandClass reaches the sensor's temperatures and image. The
 * assembly attribute below runs all test classes one at a time, since they share singletons such
 * as GraphControlClass.Instance and CommandClass.Instance.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RENLATIA.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void opensWithTheTitleAndTheAllSensorsTab()
        {
            // A null list gives the form no saved sensors; the all sensors tab still comes first.
            Properties.Settings.Default.sensorListData = null;
            using (mainForm form = new mainForm())
            {
                TabControl tabs = (TabControl)form.Controls["sensorTabControl"];
                Assert.Equal(StringClass.FORMNAME, form.Text);
                Assert.Equal(ConstClass.FOURTABPAGENAME, tabs.TabPages[0].Name);
                Assert.Equal(StringClass.ALLCAMERATAB, tabs.TabPages[0].Text);
            }
        }

        [Fact]
        public void aFrameRoutedByTheMainFormFillsTheSensorsTemperaturesAndImage()
        {
            Properties.Settings.Default.sensorListData = new ArrayList { new SensorIPClass(5, IPAddress.Parse("127.0.0.2"), "") };
            using (mainForm form = new mainForm())
            {
                // The form puts its sensors into the graph control's sensor list, so the one saved
                // sensor is its first entry.
                SensorDataClass sensorData = (SensorDataClass)GraphControlClass.Instance.SensorListC.SensorDataList[0];
                TabControl tabs = (TabControl)form.Controls["sensorTabControl"];
                // Saved sensor number 5 shows as sensor 6 on its tab.
                Assert.Equal(StringClass.SENSOR + "6", tabs.TabPages[1].Text);
                foreach (byte[] datagram in SensorDatagram.wholeFrame(5, (x, y) => x == 30 && y == 10 ? 350 : 200 + x, 0))
                {
                    CommandClass.Instance.dataReflesh(datagram);
                }

                Assert.Equal(35.0, sensorData.SensorTemp[30, 10], 6);
                // Pixel 47,46 gets 200 + 47 tenths, which is 24.7.
                Assert.Equal(24.7, sensorData.SensorTemp[47, 46], 6);
                // range 0..40: 20.0 is level 128, 35.0 level 224
                Assert.Equal(palette(sensorData.ColorNo, 128), sensorData.SensorBmp.GetPixel(0, 0));
                Assert.Equal(palette(sensorData.ColorNo, 224), sensorData.SensorBmp.GetPixel(30, 10));
            }
        }

        /// <summary>
        /// Builds the opaque colour the palette tables give for one level.
        /// </summary>
        private static Color palette(int colorNo, int level)
        {
            return Color.FromArgb(255, ColorClass.readColorR(colorNo, level), ColorClass.readColorG(colorNo, level), ColorClass.readColorB(colorNo, level));
        }
    }
}
