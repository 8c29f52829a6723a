/*
 * Runs ImageProcessClass's static filters on a 3x3 grid of 20.0 with 110.0 at the centre. median
 * and smooth change the array in place, and maxfanc and minfanc return a value with its x and y
 * through out arguments.
 */
using Xunit;

namespace RENLATIA.Tests
{
    public class ImageProcessClassTests
    {
        private static double[,] withOutlier()
        {
            double[,] data = new double[3, 3];
            for (int x = 0; x < 3; x++)
            {
                for (int y = 0; y < 3; y++)
                {
                    data[x, y] = 20;
                }
            }
            data[1, 1] = 110;
            return data;
        }

        [Fact]
        public void medianRemovesAnOutlierAndSmoothSpreadsIt()
        {
            double[,] median = withOutlier();
            ImageProcessClass.median(median);
            // Eight of the nine values are 20, so the median is 20.
            Assert.Equal(20, median[1, 1]);

            double[,] smooth = withOutlier();
            ImageProcessClass.smooth(smooth);
            // The centre averages all nine: (8 × 20 + 110) / 9 = 30.
            Assert.Equal(30, smooth[1, 1], 6);
            // a corner averages its four pixels, the outlier among them
            Assert.Equal(42.5, smooth[0, 0], 6);
        }

        [Fact]
        public void maxAndMinWithTheirPositions()
        {
            double[,] data = withOutlier();
            data[2, 0] = -5;
            double max, min;
            int maxX, maxY, minX, minY;
            ImageProcessClass.maxfanc(data, out max, out maxX, out maxY);
            ImageProcessClass.minfanc(data, out min, out minX, out minY);
            // The array is indexed [x, y], so the -5 set at [2, 0] is reported as x 2, y 0.
            Assert.Equal(new double[] { 110, 1, 1, -5, 2, 0 }, new double[] { max, maxX, maxY, min, minX, minY });
        }
    }
}
