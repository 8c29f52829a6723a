/*
 * Checks that setBmp paints each temperature of a sensor line in the palette colour matching its
 * position inside RangeMin to RangeMax. It reads the expected colours from ColorClass with the
 * same ColorNo, so the test does not depend on the palette's actual values.
 */
using System.Drawing;
using Xunit;

namespace RENLATIA.Tests
{
    public class SetTempClassTests
    {
        [Fact]
        public void setBmpPaintsThePaletteColoursOfTheRange()
        {
            SetTempClass setTemp = new SetTempClass(3, 1);
            setTemp.RangeMin = 0;
            setTemp.RangeMax = 40;
            setTemp.ColorNo = (int)EnumClass.colorNoList.Rainbow;
            // line 1: stability, 0.0, 20.0, 40.0 degrees, stability
            setTemp.setSensorTempData(1, new int[] { 0, 0, 200, 400, 0 }, false);

            setTemp.setBmp();

            // Within 0 to 40, 0.0 maps to the bottom of the scale, 20.0 to the midpoint (255 / 2
            // rounded to 128) and 40.0 to the top.
            int[] levels = { 0, 128, 255 };
            for (int x = 0; x < 3; x++)
            {
                Color expected = Color.FromArgb(255,
                    ColorClass.readColorR(setTemp.ColorNo, levels[x]),
                    ColorClass.readColorG(setTemp.ColorNo, levels[x]),
                    ColorClass.readColorB(setTemp.ColorNo, levels[x]));
                Assert.Equal(expected, setTemp.SensorBmp.GetPixel(x, 0));
            }
            // Catches a result that passes only because both ends of the range share one colour.
            Assert.NotEqual(setTemp.SensorBmp.GetPixel(0, 0), setTemp.SensorBmp.GetPixel(2, 0));
        }
    }
}
