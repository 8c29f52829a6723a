using System;
using System.Net;

namespace RENLATIA
{
    /// <summary>
    /// One registered sensor as softLANSetForm lists it and the settings keep it: its number
    /// (0-based), IP address and name.
    /// </summary>
    [Serializable]
    public class SensorIPClass
    {
        private int sensorNo;
        private IPAddress sensorIP;
        private string sensorStr;

        public SensorIPClass(int inSensorNo, IPAddress inSensorIP, string inSensorStr)
        {
            sensorNo = inSensorNo;
            sensorIP = inSensorIP;
            sensorStr = inSensorStr;
        }

        public int SensorNo
        {
            get { return sensorNo; }
        }

        public IPAddress SensorIP
        {
            get { return sensorIP; }
        }

        public string SensorStr
        {
            get { return sensorStr; }
        }

        /// <summary>
        /// The list box text, e.g. "No.1  192.168.1.254  name" for sensor number 0.
        /// </summary>
        public string readSensorIPStr()
        {
            return "No." + (sensorNo + 1).ToString() + "  " + sensorIP.ToString() + "  " + sensorStr;
        }
    }
}
