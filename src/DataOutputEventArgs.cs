using System;

namespace RENLATIA
{
    /// <summary>
    /// One datagram of a frame as CommandClass decodes it: a line (LineNo below 0x30) with its 50
    /// values, or the thermistor packet that ends the frame.
    /// </summary>
    public class DataOutputEventArgs : EventArgs
    {
        private int sensorNo;
        private int lineNo;
        private int[] lineData;
        private bool adFlag;
        private bool validFlag;
        private int thermistorA;
        private int thermistorB;
        private int thermistorC;
        private int statusCount;

        /// <summary>
        /// a line: stability left, 48 pixels, stability right
        /// </summary>
        public DataOutputEventArgs(int inSensorNo, int inLineNo, int[] inLineData, bool inAdFlag, bool inValidFlag)
        {
            this.sensorNo = inSensorNo;
            this.lineNo = inLineNo;
            this.lineData = inLineData;
            this.adFlag = inAdFlag;
            this.validFlag = inValidFlag;
        }

        /// <summary>
        /// the thermistor packet, with the sensor's status byte
        /// </summary>
        public DataOutputEventArgs(int inSensorNo, int inLineNo, int inThermistorA, int inThermistorB, int inThermistorC,
                                   int inStatusCount, bool inAdFlag)
        {
            this.sensorNo = inSensorNo;
            this.lineNo = inLineNo;
            this.thermistorA = inThermistorA;
            this.thermistorB = inThermistorB;
            this.thermistorC = inThermistorC;
            this.statusCount = inStatusCount;
            this.adFlag = inAdFlag;
        }

        public int SensorNo
        {
            get { return sensorNo; }
        }

        public int LineNo
        {
            get { return lineNo; }
        }

        public int[] LineData
        {
            get { return lineData; }
        }

        public bool AdFlag
        {
            get { return adFlag; }
        }

        /// <summary>
        /// false for a line of a stored alarm image whose end code is not 'A'
        /// </summary>
        public bool ValidFlag
        {
            get { return validFlag; }
        }

        public int ThermistorA
        {
            get { return thermistorA; }
        }

        public int ThermistorB
        {
            get { return thermistorB; }
        }

        public int ThermistorC
        {
            get { return thermistorC; }
        }

        public int StatusCount
        {
            get { return statusCount; }
        }
    }
}
