/*
 * Checks SensorDataClass's processing of frames: auto range, the flips, two-frame averaging and
 * pixel equalisation. Each check feeds a built frame through sendFrame and reads RangeMax,
 * RangeMin or SensorTemp, which is in degrees. The last test checks which settings
 * ImageProcessForm.setSensorData copies onto another sensor.
 */
using System;
using System.Collections;
using Xunit;

namespace RENLATIA.Tests
{
    public class FunctionTests
    {
        /// <summary>
        /// Feeds a frame as mainForm routes it: lines 1..47 of 48 pixels in tenths of a degree
        /// between two stability values, then the thermistor packet.
        /// </summary>
        private static void sendFrame(SensorDataClass sensorData, Func<int, int, int> tenths)
        {
            for (int line = 1; line <= ConstClass.YSIZE; line++)
            {
                // Index 0 and the last index are the stability values and stay 0. Pixel x goes to
                // index x + 1, and row y comes from line y + 1.
                int[] lineData = new int[ConstClass.XSIZE + 2];
                for (int x = 0; x < ConstClass.XSIZE; x++)
                {
                    lineData[x + 1] = tenths(x, line - 1);
                }
                sensorData.setSensorTempData(line, lineData, false);
            }
            // The thermistor packet is what ends the frame, so results are read only after this
            // call.
            sensorData.setThermistorTempData(250, 250, 250, false);
        }

        private static SensorDataClass newSensor()
        {
            // A new ArrayList is used instead of GraphControlClass's shared graph list.
            return new SensorDataClass(ConstClass.XSIZE, ConstClass.YSIZE, new ArrayList());
        }

        [Fact]
        public void autoRangeTakesTheRoundedMaxAndMinWithinTheCelsiusLimits()
        {
            SensorDataClass sensorData = newSensor();
            sensorData.AutoRangeFlag = true;

            // The maximum is 3506 tenths (350.6°) and the minimum is 184 (18.4°). The range must
            // come out as 300 at the top, the Celsius limit, and 18 at the bottom after rounding.
            sendFrame(sensorData, (x, y) => (x == 10 && y == 20) ? 3506 : (x == 0 ? 184 : 250));

            Assert.Equal(300, sensorData.RangeMax);
            Assert.Equal(18, sensorData.RangeMin);

            // a scene within one whole degree keeps a range to map its colours on
            sendFrame(sensorData, (x, y) => 250);
            // With every pixel at 25.0, the maximum stays 25 and the minimum drops to 24.
            Assert.Equal(25, sensorData.RangeMax);
            Assert.Equal(24, sensorData.RangeMin);
        }

        [Fact]
        public void flipsPutTheWarmPixelWhereTheySay()
        {
            SensorDataClass sensorData = newSensor();
            Func<int, int, int> warmSpot = (x, y) => (x == 3 && y == 5) ? 600 : 250;

            // Each flip is set before its own frame. Upside down moves row 5 to YSIZE - 1 - 5, and
            // mirror moves column 3 to XSIZE - 1 - 3, where 600 tenths must read 60.
            sensorData.RotNo = (int)EnumClass.rotEnum.upsideDown;
            sendFrame(sensorData, warmSpot);
            Assert.Equal(60, sensorData.SensorTemp[3, ConstClass.YSIZE - 1 - 5]);

            sensorData.RotNo = (int)EnumClass.rotEnum.mirror;
            sendFrame(sensorData, warmSpot);
            Assert.Equal(60, sensorData.SensorTemp[ConstClass.XSIZE - 1 - 3, 5]);
        }

        [Fact]
        public void frameAverageGivesTheMeanOfTheLastTwoFrames()
        {
            SensorDataClass sensorData = newSensor();
            sensorData.FrameAveFlag = true;

            // 20.0 and then 30.0 must average to 25 at any pixel, compared to 6 decimal places.
            sendFrame(sensorData, (x, y) => 200);
            sendFrame(sensorData, (x, y) => 300);

            Assert.Equal(25, sensorData.SensorTemp[7, 9], 6);
        }

        [Fact]
        public void pixelEqBringsTheOffsetPixelToTheRest()
        {
            SensorDataClass sensorData = newSensor();
            Func<int, int, int> offsetPixel = (x, y) => (x == 2 && y == 3) ? 300 : 250;
            sendFrame(sensorData, offsetPixel);

            // setPixelEq has to run after a frame has been received. It takes its offsets from
            // that frame, where pixel (2, 3) reads 30.0 against 25.0 everywhere else.
            sensorData.setPixelEq();
            sensorData.PixelEqFlag = true;
            sendFrame(sensorData, offsetPixel);

            Assert.Equal(25, sensorData.SensorTemp[2, 3], 6);
        }

        [Fact]
        public void imageProcessFormHandsOnBothFlipsAndTheFilters()
        {
            SensorDataClass shownSensor = newSensor();
            shownSensor.RotNo = (int)EnumClass.rotEnum.upsideDownMirror;
            shownSensor.SmoothFlag = true;
            SensorDataClass setSensor = newSensor();
            setSensor.FrameAveFlag = true;

            // The shown sensor's RotNo and SmoothFlag must be copied to setSensor. Its
            // FrameAveFlag and MedianFlag are off, so setSensor's FrameAveFlag, which was on, must
            // be cleared.
            new ImageProcessForm(shownSensor).setSensorData(setSensor);

            Assert.Equal((int)EnumClass.rotEnum.upsideDownMirror, setSensor.RotNo);
            Assert.True(setSensor.SmoothFlag);
            Assert.False(setSensor.FrameAveFlag);
            Assert.False(setSensor.MedianFlag);
        }
    }
}
