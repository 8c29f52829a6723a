using System;
using System.Collections;

namespace RENLATIA
{
    /// <summary>
    /// Keeps the registered sensors in the user settings, so the next start restores them.
    /// </summary>
    public class SoftSetupClass
    {
        private static SoftSetupClass instance;
        private static readonly object instanceLockObj = new object();
        private SensorListClass sensorListC;

        private SoftSetupClass()
        {
        }

        public static SoftSetupClass Instance
        {
            get
            {
                lock (instanceLockObj)
                {
                    if (instance == null)
                    {
                        instance = new SoftSetupClass();
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// the sensor list that entrySensor stores
        /// </summary>
        public SensorListClass SensorListC
        {
            get { return sensorListC; }
            set { sensorListC = value; }
        }

        /// <summary>
        /// Stores each registered sensor's number, IP address and name in sensorListData.
        /// </summary>
        public void entrySensor()
        {
            ArrayList sensorListData = new ArrayList();
            foreach (SensorDataClass sensorData in sensorListC.SensorDataList)
            {
                sensorListData.Add(new SensorIPClass(sensorData.SensorNo, sensorData.SensorIP, sensorData.SensorName));
            }
            Properties.Settings.Default.sensorListData = sensorListData;
            Properties.Settings.Default.Save();
        }
    }
}
