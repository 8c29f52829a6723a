using System;
using System.Collections;

namespace RENLATIA
{
    /// <summary>
    /// The zones of all sensors (GraphList) and their values, computed from each sensor's current
    /// temperatures.
    /// </summary>
    public class GraphControlClass
    {
        private static GraphControlClass instance;
        private static readonly object instanceLockObj = new object();

        private ArrayList graphList = new ArrayList();
        private System.Timers.Timer graphTimer = new System.Timers.Timer(1000);
        private SensorListClass sensorListC;

        private GraphControlClass()
        {
        }

        public static GraphControlClass Instance
        {
            get
            {
                lock (instanceLockObj)
                {
                    if (instance == null)
                    {
                        instance = new GraphControlClass();
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// the zones (GraphDataClass) of all sensors
        /// </summary>
        public ArrayList GraphList
        {
            get { return graphList; }
        }

        public System.Timers.Timer GraphTimer
        {
            get { return graphTimer; }
        }

        /// <summary>
        /// the registered sensors whose temperatures the zones read
        /// </summary>
        public SensorListClass SensorListC
        {
            get { return sensorListC; }
            set { sensorListC = value; }
        }

        /// <summary>
        /// Removes every zone.
        /// </summary>
        public void graphClear()
        {
            graphTimer.Enabled = false;
            graphList.Clear();
        }

        /// <summary>
        /// the current temperatures of a sensor, null when it is not registered
        /// </summary>
        private double[,] sensorTemp(int inSensorNo)
        {
            if (sensorListC != null)
            {
                foreach (SensorDataClass sensorData in sensorListC.SensorDataList)
                {
                    if (sensorData.SensorNo == inSensorNo)
                    {
                        return sensorData.SensorTemp;
                    }
                }
            }
            return null;
        }

        public double graphSpot(int inSensorNo, int inX, int inY)
        {
            double[,] temp = sensorTemp(inSensorNo);
            return temp == null ? 0 : temp[inX, inY];
        }

        /// <summary>
        /// mean of the area; the end column and row are inside it
        /// </summary>
        public double graphAve(int inSensorNo, int inStartX, int inStartY, int inEndX, int inEndY)
        {
            double[,] temp = sensorTemp(inSensorNo);
            if (temp == null)
            {
                return 0;
            }
            double sum = 0;
            for (int y = inStartY; y <= inEndY; y++)
            {
                for (int x = inStartX; x <= inEndX; x++)
                {
                    sum += temp[x, y];
                }
            }
            return sum / ((inEndX - inStartX + 1) * (inEndY - inStartY + 1));
        }

        public double graphMax(int inSensorNo, int inStartX, int inStartY, int inEndX, int inEndY)
        {
            int x, y;
            return graphMax(inSensorNo, inStartX, inStartY, inEndX, inEndY, out x, out y);
        }

        public double graphMax(int inSensorNo, int inStartX, int inStartY, int inEndX, int inEndY, out int outX, out int outY)
        {
            return extreme(inSensorNo, inStartX, inStartY, inEndX, inEndY, 1, out outX, out outY);
        }

        public double graphMin(int inSensorNo, int inStartX, int inStartY, int inEndX, int inEndY)
        {
            int x, y;
            return graphMin(inSensorNo, inStartX, inStartY, inEndX, inEndY, out x, out y);
        }

        public double graphMin(int inSensorNo, int inStartX, int inStartY, int inEndX, int inEndY, out int outX, out int outY)
        {
            return extreme(inSensorNo, inStartX, inStartY, inEndX, inEndY, -1, out outX, out outY);
        }

        private double extreme(int inSensorNo, int inStartX, int inStartY, int inEndX, int inEndY, int sign, out int outX, out int outY)
        {
            double[,] temp = sensorTemp(inSensorNo);
            outX = inStartX;
            outY = inStartY;
            if (temp == null)
            {
                return 0;
            }
            double value = temp[inStartX, inStartY];
            for (int y = inStartY; y <= inEndY; y++)
            {
                for (int x = inStartX; x <= inEndX; x++)
                {
                    if (sign * (temp[x, y] - value) > 0)
                    {
                        value = temp[x, y];
                        outX = x;
                        outY = y;
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// The value of the function inSubSelectFunction (SPOT to MIN) over this area, less the
        /// same over the zone compared with.
        /// </summary>
        public double graphAreaDelta(int inSensorNo, int inStartX, int inStartY, int inEndX, int inEndY,
                                     int inSubSelectFunction, GraphDataClass inAreaDeltaData)
        {
            if (inAreaDeltaData == null)
            {
                return 0;
            }
            return areaValue(inSensorNo, inStartX, inStartY, inEndX, inEndY, inSubSelectFunction)
                - areaValue(inAreaDeltaData.SensorNo, inAreaDeltaData.GraphRect.Left, inAreaDeltaData.GraphRect.Top,
                            inAreaDeltaData.GraphRect.Right, inAreaDeltaData.GraphRect.Bottom, inSubSelectFunction);
        }

        private double areaValue(int inSensorNo, int inStartX, int inStartY, int inEndX, int inEndY, int inFunction)
        {
            switch (inFunction)
            {
                case (int)EnumClass.graphFunction.SPOT:
                    return graphSpot(inSensorNo, inStartX, inStartY);
                case (int)EnumClass.graphFunction.MAX:
                    return graphMax(inSensorNo, inStartX, inStartY, inEndX, inEndY);
                case (int)EnumClass.graphFunction.MIN:
                    return graphMin(inSensorNo, inStartX, inStartY, inEndX, inEndY);
                default:
                    return graphAve(inSensorNo, inStartX, inStartY, inEndX, inEndY);
            }
        }
    }
}
