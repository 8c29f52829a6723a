/*
 * Tests the GraphControlClass singleton's trend graph end to end. A 3x3 warm square frame is fed
 * into one SensorDataClass, and the zones set with graphListSet turn each graphSampling call into
 * one row of values. The results are read back through graphDataSave, graphMax, the alarm flags,
 * the drawn bitmap, auto save and the zone setup dialog. The singleton keeps its state between
 * tests, so every test replaces the zone list first. xUnit runs the constructor again for every
 * test, so the sensor list and the long sample timer are set up afresh each time.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Timers;
using System.Windows.Forms;
using Xunit;

namespace RENLATIA.Tests
{
    public class GraphControlClassTests
    {
        /// <summary>
        /// Shared by every test in the assembly, so settings such as the zone list, SaveFolder and
        /// the timer interval stay as the last test left them.
        /// </summary>
        private readonly GraphControlClass graphControlC = GraphControlClass.Instance;
        private readonly SensorDataClass sensorData;

        public GraphControlClassTests()
        {
            StringClass.setStringClass((int)StringClass.Lang.English);
            StringClass.setTempRange();
            // frames start the timer; it must not sample on its own here
            graphControlC.GraphTimer.Interval = 3600 * 1000;
            sensorData = new SensorDataClass(ConstClass.XSIZE, ConstClass.YSIZE, graphControlC.GraphList);
            sensorData.SensorNo = 0;
            SensorListClass sensorListC = new SensorListClass();
            sensorListC.setSensorData(sensorData);
            // graphControlC reads frame data through this list; the zones here name no sensor, and
            // sensor 0 is the only one in it.
            graphControlC.SensorListC = sensorListC;
        }

        /// <summary>
        /// One frame as the sensor sends it: 25.0 degrees, a warm 3x3 square of 60.0 at 10..12,
        /// 20..22 with 70.0 in its middle, a cold pixel of 20.0 at 30,5.
        /// </summary>
        private void feedFrame(int inWarmTenths)
        {
            // Lines are numbered from 1, so y is line - 1.
            for (int line = 1; line <= ConstClass.YSIZE; line++)
            {
                // Each line's array keeps pixel x at index x + 1 and leaves both end slots at
                // zero.
                int[] data = new int[ConstClass.XSIZE + 2];
                for (int x = 0; x < ConstClass.XSIZE; x++)
                {
                    int y = line - 1;
                    bool warm = x >= 10 && x <= 12 && y >= 20 && y <= 22;
                    // Pixel 11,21 is tested before the square's own value, so for any inWarmTenths
                    // it reads 10.0 above the rest of the square.
                    data[x + 1] = warm ? (x == 11 && y == 21 ? inWarmTenths + 100 : inWarmTenths) : (x == 30 && y == 5 ? 200 : 250);
                }
                sensorData.setSensorTempData(line, data, false);
            }
            // The alarm test reads AlarmRunFlag right after feedFrame, with no sampling, so it
            // relies on a frame fed this way being evaluated by the zones.
            sensorData.setThermistorTempData(250, 250, 250, false);
        }

        /// <summary>
        /// Every zone gets AVERAGE as its sub function; only SelectFunction and the rectangle vary
        /// between the zones built here.
        /// </summary>
        private static GraphDataClass zone(int inFunction, Rectangle inRect)
        {
            GraphDataClass graphData = new GraphDataClass();
            graphData.SelectFunction = inFunction;
            graphData.SubSelectFunction = (int)EnumClass.graphFunction.AVERAGE;
            graphData.GraphRect = inRect;
            return graphData;
        }

        /// <summary>
        /// graphDataSave writes a header and one line per sample taken so far; the temp file is
        /// deleted once read.
        /// </summary>
        private string[] savedLines()
        {
            string file = Path.GetTempFileName();
            graphControlC.graphDataSave(file);
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            return lines;
        }

        [Fact]
        public void samplingGivesEachZoneTheValueOfItsFunction()
        {
            // FromLTRB(10, 20, 12, 22) is only 2 wide and 2 high, yet the expected 61.1 = (8 ×
            // 60.0 + 70.0) / 9 needs all nine pixels, so a zone includes its right and bottom
            // edges.
            GraphDataClass warm = zone((int)EnumClass.graphFunction.AVERAGE, Rectangle.FromLTRB(10, 20, 12, 22));
            GraphDataClass spot = zone((int)EnumClass.graphFunction.SPOT, new Rectangle(40, 40, 0, 0));
            GraphDataClass delta = zone((int)EnumClass.graphFunction.AREADELTA, Rectangle.FromLTRB(10, 20, 12, 22));
            // AREADELTA subtracts the linked zone's value: 61.1 − 25.0 = 36.1 in the fifth column.
            delta.AreaDeltaData = spot;
            // Columns No1 to No5 follow list order: the average, the spot at 40,40 on the 25.0
            // background, the max over 5..20 by 15..30 catching the 70.0 middle, the min over
            // 25..35 by 0..10 catching the 20.0 at 30,5, and the delta.
            graphControlC.graphListSet(new ArrayList { warm, spot,
                zone((int)EnumClass.graphFunction.MAX, Rectangle.FromLTRB(5, 15, 20, 30)),
                zone((int)EnumClass.graphFunction.MIN, Rectangle.FromLTRB(25, 0, 35, 10)), delta });
            feedFrame(600);

            graphControlC.graphSampling(new DateTime(2024, 5, 6, 7, 8, 9));

            // The time column uses yyyy/MM/dd HH:mm:ss from the DateTime given to graphSampling,
            // and every value has one decimal.
            Assert.Equal(new[] { "Time,No1,No2,No3,No4,No5", "2024/05/06 07:08:09,61.1,25.0,70.0,20.0,36.1" }, savedLines());
            int maxX, maxY;
            // graphMax searches the given corners and returns the position through its out
            // arguments, here the 70.0 middle at 11,21.
            Assert.Equal(70.0, graphControlC.graphMax(0, 5, 15, 20, 30, out maxX, out maxY), 6);
            Assert.Equal(new[] { 11, 21 }, new[] { maxX, maxY });
        }

        [Fact]
        public void timeDeltaComparesWithItsOwnValueSamplesBefore()
        {
            GraphDataClass timeDelta = zone((int)EnumClass.graphFunction.TIMEDELTA, Rectangle.FromLTRB(10, 20, 12, 22));
            // With a count of 2, the zone's value is compared with the value it had two samples
            // earlier.
            timeDelta.TimeDeltaCount = 2;
            graphControlC.graphListSet(new ArrayList { timeDelta });
            foreach (int warmTenths in new[] { 600, 650, 900 })
            {
                feedFrame(warmTenths);
                graphControlC.graphSampling(DateTime.Now);
            }

            // The averages are 61.1, 66.1 = (8 × 65 + 75) / 9, and 91.1. The first two have
            // nothing two samples back and give 0.0; the third gives 91.1 − 61.1 = 30.0.
            Assert.Equal(new[] { "0.0", "0.0", "30.0" }, savedLines().Skip(1).Select(line => line.Split(',')[1]));
        }

        [Fact]
        public void zoneAlarmTurnsOnAndOffAfterItsCountOfFrames()
        {
            GraphDataClass warm = zone((int)EnumClass.graphFunction.AVERAGE, Rectangle.FromLTRB(10, 20, 12, 22));
            warm.AlarmFlag = true;
            // With 600 the average is 61.1, above 50; with 300 it is (8 × 30 + 40) / 9 = 31.1,
            // below it.
            warm.AlarmValue = 50;
            graphControlC.graphListSet(new ArrayList { warm });
            bool[] alarmRun = new bool[6];
            for (int frame = 0; frame < 6; frame++)
            {
                feedFrame(frame < 3 ? 600 : 300);
                // No graphSampling here: the flag is read straight after each frame.
                alarmRun[frame] = warm.AlarmRunFlag;
            }

            // The flag turns on only at the third frame in a row above the value and off at the
            // third in a row below, so two frames either way leave it unchanged.
            Assert.Equal(new[] { false, false, true, true, true, false }, alarmRun);
        }

        [Fact]
        public void theBeepTimerPlaysOnceATickHoweverManySensorsAreMade()
        {
            // A second sensor on top of the one the constructor made, so the static timer has been
            // through two constructions.
            new SensorDataClass(ConstClass.XSIZE, ConstClass.YSIZE, graphControlC.GraphList);
            System.Timers.Timer alarmTimer = (System.Timers.Timer)typeof(SensorDataClass).GetField("alarmTimer", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // Finds the Timer's private ElapsedEventHandler field by its type; Single fails unless
            // the Timer class has exactly one such field.
            FieldInfo elapsed = typeof(System.Timers.Timer).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Single(field => field.FieldType == typeof(ElapsedEventHandler));

            // One entry means the beep handler was attached once across all SensorDataClass
            // constructions.
            Assert.Single(((Delegate)elapsed.GetValue(alarmTimer)).GetInvocationList());
        }

        [Fact]
        public void aSampleIsDrawnInItsColourAtTheHeightOfTheScale()
        {
            graphControlC.graphListSet(new ArrayList { zone((int)EnumClass.graphFunction.SPOT, new Rectangle(40, 40, 0, 0)) });
            GraphImageForm graphImageForm = new GraphImageForm();
            graphControlC.setGraphForm(graphImageForm);
            graphImageForm.setGraphMaxRange(75);
            feedFrame(600);
            graphControlC.graphSampling(DateTime.Now);

            Bitmap graphBmp = graphControlC.graphDrow();

            // 25.0 on 0..75: two thirds down the 256 rows
            int y = 170;
            Color colour = ((GraphDataClass)graphControlC.GraphList[0]).GraphColor;
            // The only sample sits in the last column, GRAPHDATAMAX - 1, at the scaled row.
            Assert.Equal(colour.ToArgb(), graphBmp.GetPixel(GraphControlClass.GRAPHDATAMAX - 1, y).ToArgb());
            // The mark does not reach two rows higher, so it is a point at its height and not a
            // bar.
            Assert.NotEqual(colour.ToArgb(), graphBmp.GetPixel(GraphControlClass.GRAPHDATAMAX - 1, y - 2).ToArgb());
            // Three columns to the left lies before the only sample, so it is not in the zone's
            // colour.
            Assert.NotEqual(colour.ToArgb(), graphBmp.GetPixel(GraphControlClass.GRAPHDATAMAX - 4, y).ToArgb());
        }
        [Fact]
        public void autoSaveAppendsEachSampleToAFileInTheSavingFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            // Auto save files go into SaveFolder; a new GUID folder lets the test expect exactly
            // one file.
            graphControlC.SaveFolder = folder;
            graphControlC.graphListSet(new ArrayList { zone((int)EnumClass.graphFunction.SPOT, new Rectangle(40, 40, 0, 0)) });
            GraphImageForm graphImageForm = new GraphImageForm();
            graphControlC.setGraphForm(graphImageForm);
            feedFrame(600);

            // The menu handler toggles auto save: this call starts it and the second call below
            // stops it, so the third sample is not appended.
            graphImageForm.GraphAutoSaveMenuItemEvent(graphImageForm, EventArgs.Empty);
            graphControlC.graphSampling(new DateTime(2024, 5, 6, 7, 8, 9));
            graphControlC.graphSampling(new DateTime(2024, 5, 6, 7, 8, 10));
            graphImageForm.GraphAutoSaveMenuItemEvent(graphImageForm, EventArgs.Empty);
            graphControlC.graphSampling(new DateTime(2024, 5, 6, 7, 8, 11));

            string[] files = Directory.GetFiles(folder);
            // The file starts with the same header as graphDataSave and gets one line per sample
            // taken while auto save is on.
            Assert.Equal(new[] { "Time,No1", "2024/05/06 07:08:09,25.0", "2024/05/06 07:08:10,25.0" }, File.ReadAllLines(files.Single()));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void zoneSetupAddsTheZoneAsSetOnApply()
        {
            // Starts with no zones, so Single finds just the zone the dialog adds.
            graphControlC.graphListSet(new ArrayList());
            GraphSetForm graphSetForm = new GraphSetForm(graphControlC.SensorListC, graphControlC);
            // Shown so the dialog's controls exist, and Controls.Find, which also searches child
            // controls, reaches them by name.
            graphSetForm.Show();
            ((RadioButton)graphSetForm.Controls.Find("maxButton", true)[0]).Checked = true;
            ((NumericUpDown)graphSetForm.Controls.Find("startXUpDown", true)[0]).Value = 12;
            ((NumericUpDown)graphSetForm.Controls.Find("endXUpDown", true)[0]).Value = 10;
            ((NumericUpDown)graphSetForm.Controls.Find("endYUpDown", true)[0]).Value = 5;
            ((RadioButton)graphSetForm.Controls.Find("alarmOnButton", true)[0]).Checked = true;
            ((NumericUpDown)graphSetForm.Controls.Find("intervalUpDown", true)[0]).Value = 3;

            ((Button)graphSetForm.Controls.Find("areaSetButton", true)[0]).PerformClick();
            ((Button)graphSetForm.Controls.Find("graphSetButton", true)[0]).PerformClick();

            GraphDataClass graphData = (GraphDataClass)graphControlC.GraphList.Cast<object>().Single();
            // Start X 12 and end X 10 come out ordered, as left 10 and right 12.
            Assert.Equal(Rectangle.FromLTRB(10, 0, 12, 5), graphData.GraphRect);
            Assert.Equal((int)EnumClass.graphFunction.MAX, graphData.SelectFunction);
            Assert.True(graphData.AlarmFlag);
            // The interval box is in seconds: 3 sets the sample timer to 3000 ms, replacing the
            // hour set by the constructor.
            Assert.Equal(3000, graphControlC.GraphTimer.Interval);
            graphSetForm.Dispose();
        }
    }
}
