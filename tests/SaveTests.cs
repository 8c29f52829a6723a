/*
 * Drives saving through mainForm's methods rather than its timer. saveDataSetMethod stores a
 * setup, saveStartMethod starts or refuses it, and saveTickMethod is called with a chosen time.
 * Each test gets a new form, a folder under the temp path, and a sensor numbered 2 with SaveFlag
 * set in SoftSetupClass's sensor list. Frames go in through CommandClass.dataReflesh, as datagrams
 * would, and the sensor's files are named from Sensor3_, one above its number. Dispose empties the
 * shared sensor list so later tests do not find these sensors.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RENLATIA.Tests
{
    public class SaveTests : IDisposable
    {
        private readonly mainForm form = new mainForm();
        private readonly SensorListClass sensorList = SoftSetupClass.Instance.SensorListC;
        private readonly SensorDataClass sensor = new SensorDataClass(ConstClass.XSIZE, ConstClass.YSIZE, GraphControlClass.Instance.GraphList);
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public SaveTests()
        {
            sensor.SensorNo = 2;
            sensor.SaveFlag = true;
            sensorList.setSensorData(sensor);
        }

        public void Dispose()
        {
            sensorList.SensorDataList.Clear();
            form.Dispose();
            Directory.Delete(folder, true);
        }

        // Pixel (x, y) is (10 y + x) tenths of a degree.
        private void sendFrame(int status)
        {
            // The last argument is passed as the frame's status; status 1 is what sets off the
            // mode 3 save below.
            foreach (byte[] datagram in SensorDatagram.wholeFrame((byte)sensor.SensorNo, (x, y) => 10 * y + x, (byte)status))
            {
                CommandClass.Instance.dataReflesh(datagram);
            }
        }

        private void setup(int mode, DateTime startTime, DateTime stopTime)
        {
            // Mode and times vary per test; the start test shows that the first argument must be
            // non-zero and the folder must exist.
            form.saveDataSetMethod(2, true, true, false, mode, 5, folder, startTime, stopTime);
        }

        private string statusText()
        {
            return form.Controls.OfType<StatusStrip>().Single().Items[0].Text;
        }

        [Fact]
        public void saveTickWritesTheFrameAsCsvAndBmpOfSensorsWithSaveFlag()
        {
            // A second sensor without SaveFlag, which must produce no files.
            SensorDataClass unsaved = new SensorDataClass(ConstClass.XSIZE, ConstClass.YSIZE, GraphControlClass.Instance.GraphList);
            sensorList.setSensorData(unsaved);
            sendFrame(0);
            setup(0, DateTime.Now, DateTime.Now);

            form.saveTickMethod(DateTime.Now);

            // Only the csv and bmp of the flagged sensor.
            Assert.Equal(2, Directory.GetFiles(folder).Length);
            string[] lines = File.ReadAllLines(Directory.GetFiles(folder, "Sensor3_*.csv").Single());
            Assert.Equal(ConstClass.YSIZE, lines.Length);
            for (int y = 0; y < ConstClass.YSIZE; y++)
            {
                // Each value is written from tenths with one decimal under StringClass.ci; pixel
                // 3,2 holds 23 tenths and reads "2.3".
                string[] expected = Enumerable.Range(0, ConstClass.XSIZE).Select(x => ((10 * y + x) / 10.0).ToString("0.0", StringClass.ci)).ToArray();
                Assert.Equal(expected, lines[y].Split(','));
            }
            using (Bitmap bmp = new Bitmap(Directory.GetFiles(folder, "Sensor3_*.bmp").Single()))
            {
                for (int y = 0; y < ConstClass.YSIZE; y++)
                {
                    for (int x = 0; x < ConstClass.XSIZE; x++)
                    {
                        // The saved image matches the sensor's own bitmap pixel for pixel.
                        Assert.Equal(sensor.SensorBmp.GetPixel(x, y).ToArgb(), bmp.GetPixel(x, y).ToArgb());
                    }
                }
            }
        }

        [Fact]
        public void startRefusesWithoutSetupWithZeroIntervalAndWithMissingFolder()
        {
            // With no setup yet, saveStartMethod returns a message instead of null.
            Assert.Equal(StringClass.SAVENOSETUPMESSAGE, form.saveStartMethod());
            form.saveDataSetMethod(0, true, true, false, 0, 0, folder, DateTime.Now, DateTime.Now);
            Assert.Equal(StringClass.INTERVALERROR, form.saveStartMethod());
            form.saveDataSetMethod(2, true, true, false, 0, 0, Path.Combine(folder, "missing"), DateTime.Now, DateTime.Now);
            Assert.Equal(StringClass.FOLDERERRORMESSAGE, form.saveStartMethod());
            // Each refusal leaves the status strip empty; a successful start shows SAVEMESSAGE.
            Assert.Equal("", statusText());
        }

        [Fact]
        public void mode1StopsAfterTheSetTime()
        {
            sendFrame(0);
            setup(1, DateTime.Now, DateTime.Now);
            Assert.Null(form.saveStartMethod());
            Assert.Equal(StringClass.SAVEMESSAGE, statusText());

            // A tick 6 s after the start ends the mode 1 run: the status clears and that tick
            // writes no file.
            form.saveTickMethod(DateTime.Now.AddSeconds(6));

            Assert.Equal("", statusText());
            Assert.Empty(Directory.GetFiles(folder));
        }

        [Fact]
        public void mode2SavesOnlyBetweenItsStartAndStopTimes()
        {
            sendFrame(0);
            DateTime start = DateTime.Now.AddHours(1);
            setup(2, start, start.AddHours(1));

            // One tick before the start and one an hour after the stop write nothing; no
            // saveStartMethod call is made, so the tick alone keeps to the window.
            form.saveTickMethod(DateTime.Now);
            form.saveTickMethod(start.AddHours(2));
            Assert.Empty(Directory.GetFiles(folder));

            // 30 min after the start is inside the window, so this tick writes the csv and the
            // bmp.
            form.saveTickMethod(start.AddMinutes(30));
            Assert.Equal(2, Directory.GetFiles(folder).Length);
        }

        [Fact]
        public void theSetupReopenedAndSetAsItIsKeepsItsStartAndStopTimes()
        {
            DateTime start = DateTime.Now.AddHours(1);
            setup(2, start, start.AddHours(1));
            // The test relies on the menu click showing the dialog modally: PerformClick returns
            // only after the dialog closes, and meanwhile the dialog's message loop runs this
            // Windows Forms timer's ticks on the UI thread.
            Timer setter = new Timer();
            setter.Interval = 100;
            setter.Tick += delegate
            {
                saveForm dialog = Application.OpenForms.OfType<saveForm>().FirstOrDefault();
                if (dialog != null)
                {
                    // Stopped first so a later tick does not click again.
                    setter.Stop();
                    ((Button)dialog.Controls.Find("setButton", true)[0]).PerformClick();
                }
            };
            setter.Start();
            ((ToolStripMenuItem)typeof(mainForm).GetField("saveSetMenuItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();
            setter.Dispose();

            sendFrame(0);
            form.saveTickMethod(start.AddMinutes(30));
            // Setting the dialog unchanged keeps mode 2 and its times, so a tick inside the window
            // still saves.
            Assert.Equal(2, Directory.GetFiles(folder).Length);
        }

        [Fact]
        public void mode3SavesOnTheAlarmWithItsTagOnly()
        {
            setup(3, DateTime.Now, DateTime.Now);
            sendFrame(0);
            form.saveTickMethod(DateTime.Now);
            // In mode 3 a tick writes nothing on its own.
            Assert.Empty(Directory.GetFiles(folder));

            // A frame with status 1 saves at once, without a tick, and both file names carry the
            // _TP_L_AL tag.
            sendFrame(1);

            Assert.Single(Directory.GetFiles(folder, "Sensor3_*_TP_L_AL.csv"));
            Assert.Single(Directory.GetFiles(folder, "Sensor3_*_TP_L_AL.bmp"));
        }
    }
}
