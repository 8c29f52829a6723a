using System;
using System.Drawing;

namespace RENLATIA
{
    /// <summary>
    /// One zone on a sensor's image: its area, the function that gives its value, its colour and
    /// its alarm. SensorDataClass evaluates the alarm on every frame.
    /// </summary>
    public class GraphDataClass
    {
        private int sensorNo;
        private Rectangle graphRect;
        private int selectFunction;
        private int subSelectFunction;
        private GraphDataClass areaDeltaData;
        private int timeDeltaCount = 1;
        private Color graphColor = Color.White;
        private double calcData;
        private int graphAlarmX;
        private int graphAlarmY;
        private bool alarmFlag;
        private double alarmValue;
        private bool highLowFlag = true;
        private bool[] alarmCountBool = new bool[3];
        private int alarmCount;
        private bool alarmRunFlag;
        private bool alarmRunColorFlag;

        /// <summary>
        /// the sensor number (0-based) of the zone
        /// </summary>
        public int SensorNo
        {
            get { return sensorNo; }
            set { sensorNo = value; }
        }
        /// <summary>
        /// The area in sensor pixels; Right and Bottom are the last column and row inside it, so a
        /// spot has width and height 0.
        /// </summary>
        public Rectangle GraphRect
        {
            get { return graphRect; }
            set { graphRect = value; }
        }
        /// <summary>
        /// EnumClass.graphFunction
        /// </summary>
        public int SelectFunction
        {
            get { return selectFunction; }
            set { selectFunction = value; }
        }
        /// <summary>
        /// For AREADELTA: the function (SPOT to MIN) applied to both areas
        /// </summary>
        public int SubSelectFunction
        {
            get { return subSelectFunction; }
            set { subSelectFunction = value; }
        }
        /// <summary>
        /// For AREADELTA: the zone compared with
        /// </summary>
        public GraphDataClass AreaDeltaData
        {
            get { return areaDeltaData; }
            set { areaDeltaData = value; }
        }
        /// <summary>
        /// For TIMEDELTA: how many samples before the value compared with was taken
        /// </summary>
        public int TimeDeltaCount
        {
            get { return timeDeltaCount; }
            set { timeDeltaCount = value; }
        }
        public Color GraphColor
        {
            get { return graphColor; }
            set { graphColor = value; }
        }
        /// <summary>
        /// the zone value of the last frame
        /// </summary>
        public double CalcData
        {
            get { return calcData; }
            set { calcData = value; }
        }
        /// <summary>
        /// position of the max or min of the area
        /// </summary>
        public int GraphAlarmX
        {
            get { return graphAlarmX; }
            set { graphAlarmX = value; }
        }
        public int GraphAlarmY
        {
            get { return graphAlarmY; }
            set { graphAlarmY = value; }
        }
        public bool AlarmFlag
        {
            get { return alarmFlag; }
            set { alarmFlag = value; }
        }
        public double AlarmValue
        {
            get { return alarmValue; }
            set { alarmValue = value; }
        }
        /// <summary>
        /// true: alarm at or above AlarmValue, false: at or below
        /// </summary>
        public bool HighLowFlag
        {
            get { return highLowFlag; }
            set { highLowFlag = value; }
        }
        /// <summary>
        /// The results of the last frames; the alarm turns on when all are over, off when none is.
        /// </summary>
        public bool[] AlarmCountBool
        {
            get { return alarmCountBool; }
            set { alarmCountBool = value; }
        }
        public int AlarmCount
        {
            get { return alarmCount; }
            set { alarmCount = value; }
        }
        public bool AlarmRunFlag
        {
            get { return alarmRunFlag; }
            set { alarmRunFlag = value; }
        }
        public bool AlarmRunColorFlag
        {
            get { return alarmRunColorFlag; }
            set { alarmRunColorFlag = value; }
        }
    }
}
