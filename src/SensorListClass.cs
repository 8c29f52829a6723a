using System;
using System.Collections;

namespace RENLATIA
{
    /// <summary>
    /// The registered sensors (SensorDataClass), in the order of their tabs.
    /// </summary>
    public class SensorListClass
    {
        private ArrayList sensorDataList = new ArrayList();

        public ArrayList SensorDataList
        {
            get { return sensorDataList; }
        }

        public void setSensorData(SensorDataClass inSensorData)
        {
            sensorDataList.Add(inSensorData);
        }

        public int getEntrySensorCount()
        {
            return sensorDataList.Count;
        }
    }
}
