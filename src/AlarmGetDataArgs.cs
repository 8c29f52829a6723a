/*
 * Carries one alarm record read back from a sensor as the payload of an event. The constructor
 * takes every value once, in parameter order, and read-only properties hand each one back
 * unchanged. Nothing is checked or converted on the way through.
 */
using System;

namespace RENLATIA
{
    /// <summary>
    /// The sensor's alarm settings (0xF0) or alarm mask (0xF6) as read back, under the names of
    /// setGetALARMInformationCommand's parameters.
    /// </summary>
    public class AlarmGetDataArgs : EventArgs
    {
        /// <summary>
        /// Selects which of the two readings this record holds. The remaining fields are stored as
        /// given whichever reading it is.
        /// </summary>
        private byte subcode;
        private byte sensorNo;
        private bool eraseFlag;
        /// <summary>
        /// The area bounds are bytes, so each can only hold 0 to 255. No check that a start lies
        /// before its end is made here.
        /// </summary>
        private byte alarmStartX;
        private byte alarmEndX;
        private byte alarmStartY;
        private byte alarmEndY;
        /// <summary>
        /// The two set values are held as int while the bounds are bytes, so a value above 255
        /// passes through without truncation.
        /// </summary>
        private int alarm1Set;
        private int alarm2Set;
        private bool alarmOutFlag;
        private byte alarmCondition;
        private byte alarmOutStyle;
        private byte alarmImageSaveFlag;
        private byte alarm1Condition;
        private byte alarm2Condition;
        private bool x10Flag;

        /// <summary>
        /// Each argument goes straight into the field of the matching name, so callers must keep
        /// this exact order. Swapping two arguments of the same type, for example inAlarmStartY and
        /// inAlarmEndX, still compiles and goes unnoticed.
        /// </summary>
        public AlarmGetDataArgs(byte inSubcode, byte inSensorNo, bool inEraseFlag,
                                byte inAlarmStartX, byte inAlarmEndX, byte inAlarmStartY, byte inAlarmEndY,
                                int inAlarm1Set, int inAlarm2Set, bool inAlarmOutFlag, byte inAlarmCondition,
                                byte inAlarmOutStyle, byte inAlarmImageSaveFlag, byte inAlarm1Condition,
                                byte inAlarm2Condition, bool inX10Flag)
        {
            this.subcode = inSubcode;
            this.sensorNo = inSensorNo;
            this.eraseFlag = inEraseFlag;
            this.alarmStartX = inAlarmStartX;
            this.alarmEndX = inAlarmEndX;
            this.alarmStartY = inAlarmStartY;
            this.alarmEndY = inAlarmEndY;
            this.alarm1Set = inAlarm1Set;
            this.alarm2Set = inAlarm2Set;
            this.alarmOutFlag = inAlarmOutFlag;
            this.alarmCondition = inAlarmCondition;
            this.alarmOutStyle = inAlarmOutStyle;
            this.alarmImageSaveFlag = inAlarmImageSaveFlag;
            this.alarm1Condition = inAlarm1Condition;
            this.alarm2Condition = inAlarm2Condition;
            this.x10Flag = inX10Flag;
        }

        /// <summary>
        /// The properties have getters only, so once it is built a record cannot change. A handler
        /// may keep it after the event has returned.
        /// </summary>
        public byte Subcode { get { return subcode; } }
        public byte SensorNo { get { return sensorNo; } }
        public bool EraseFlag { get { return eraseFlag; } }
        public byte AlarmStartX { get { return alarmStartX; } }
        public byte AlarmEndX { get { return alarmEndX; } }
        public byte AlarmStartY { get { return alarmStartY; } }
        public byte AlarmEndY { get { return alarmEndY; } }
        public int Alarm1Set { get { return alarm1Set; } }
        public int Alarm2Set { get { return alarm2Set; } }
        public bool AlarmOutFlag { get { return alarmOutFlag; } }
        public byte AlarmCondition { get { return alarmCondition; } }
        public byte AlarmOutStyle { get { return alarmOutStyle; } }
        public byte AlarmImageSaveFlag { get { return alarmImageSaveFlag; } }
        public byte Alarm1Condition { get { return alarm1Condition; } }
        public byte Alarm2Condition { get { return alarm2Condition; } }
        public bool X10Flag { get { return x10Flag; } }
    }
}
