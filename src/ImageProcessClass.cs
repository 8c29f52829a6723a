using System;

namespace RENLATIA
{
    /// <summary>
    /// Image filters on a sensor's temperatures [column, row].
    /// </summary>
    public static class ImageProcessClass
    {
        /// <summary>
        /// Frame average: outData gets the mean of history slots 0..inCount-1.
        /// </summary>
        public static void averageFpaData(int inCount, double[,,] inData, double[,] outData)
        {
            for (int y = 0; y < outData.GetLength(1); y++)
            {
                for (int x = 0; x < outData.GetLength(0); x++)
                {
                    double sum = 0;
                    for (int k = 0; k < inCount; k++)
                    {
                        sum += inData[x, y, k];
                    }
                    outData[x, y] = sum / inCount;
                }
            }
        }

        /// <summary>
        /// 9 pixel median, in place; at the edges the neighbours inside the image are used.
        /// </summary>
        public static void median(double[,] inData)
        {
            filter(inData, true);
        }

        /// <summary>
        /// 9 pixel average, in place; at the edges the neighbours inside the image are used.
        /// </summary>
        public static void smooth(double[,] inData)
        {
            filter(inData, false);
        }

        private static void filter(double[,] inData, bool medianFlag)
        {
            double[,] src = (double[,])inData.Clone();
            double[] work = new double[9];
            for (int y = 0; y < src.GetLength(1); y++)
            {
                for (int x = 0; x < src.GetLength(0); x++)
                {
                    int count = 0;
                    double sum = 0;
                    for (int j = Math.Max(0, y - 1); j <= Math.Min(src.GetLength(1) - 1, y + 1); j++)
                    {
                        for (int i = Math.Max(0, x - 1); i <= Math.Min(src.GetLength(0) - 1, x + 1); i++)
                        {
                            work[count++] = src[i, j];
                            sum += src[i, j];
                        }
                    }
                    if (medianFlag)
                    {
                        Array.Sort(work, 0, count);
                        inData[x, y] = (count % 2 == 1) ? work[count / 2] : (work[count / 2 - 1] + work[count / 2]) / 2;
                    }
                    else
                    {
                        inData[x, y] = sum / count;
                    }
                }
            }
        }

        /// <summary>
        /// The highest temperature and its first position.
        /// </summary>
        public static void maxfanc(double[,] inData, out double outMax, out int outX, out int outY)
        {
            find(inData, 1, out outMax, out outX, out outY);
        }

        /// <summary>
        /// The lowest temperature and its first position.
        /// </summary>
        public static void minfanc(double[,] inData, out double outMin, out int outX, out int outY)
        {
            find(inData, -1, out outMin, out outX, out outY);
        }

        private static void find(double[,] inData, int sign, out double outValue, out int outX, out int outY)
        {
            outValue = extreme(inData, 0, 0, inData.GetLength(0) - 1, inData.GetLength(1) - 1, sign, out outX, out outY);
        }

        /// <summary>
        /// The highest (sign 1) or lowest (sign -1) temperature of the area and its first position;
        /// the end column and row are inside it.
        /// </summary>
        public static double extreme(double[,] inData, int inStartX, int inStartY, int inEndX, int inEndY, int sign, out int outX, out int outY)
        {
            double value = inData[inStartX, inStartY];
            outX = inStartX;
            outY = inStartY;
            for (int y = inStartY; y <= inEndY; y++)
            {
                for (int x = inStartX; x <= inEndX; x++)
                {
                    if (sign * (inData[x, y] - value) > 0)
                    {
                        value = inData[x, y];
                        outX = x;
                        outY = y;
                    }
                }
            }
            return value;
        }
    }
}
