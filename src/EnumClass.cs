/*
 * Named constants for alarm settings and states, sensor modes, temperature scales, colour
 * palettes, UI control slots, graph functions, connection interfaces and image orientation.
 * SetTempClass compares its integer settings against these values.
 */
namespace RENLATIA {
    public class EnumClass {


        public EnumClass() {
        }
        public enum AlarmCondition {
            AUTO_RESET = 1,
            MANUAL_RESSET = 2,
        }

        public enum AlarmImageSaveEnum {
            NO_SAVE = 0,
            AL1_SAVE = 1,
            AL2_SAVE = 2,
        }

        /// <summary>
        /// These values are not consecutive: 5, 6, 9 and 10.
        /// </summary>
        public enum AlarmOutStyleEnum {
            AL1A_AL2A = 5,
            AL1B_AL2A = 6,
            AL1A_AL2B = 9,
            AL1B_AL2B = 10
        }

        public enum AlarmStatus {
            NO_AL = 0,
            ERROR = 85,
            AL_LOW = 128,
            AL_HIGH = 255
        }

        public enum TPLModeFlag {
            TP_L = 0,                                   // Mode0
            TP_L_ET = 1,                                   // Mode1
            TP_U = 2                                    // Mode2
        }

        /// <summary>
        /// SetTempClass.CalculateTemp selects its conversion with these values.
        /// </summary>
        public enum TempScaleType {
            Celsius = 0,
            Fahrenheit = 1,
            Kelvin = 2
        }

        /// <summary>
        /// The values act as bit flags: A1=1, A2=2, E1=4, E2=8. Each combined member is their OR,
        /// for example A1E2 = 1|8 = 9 and E12 = 4|8 = 12.
        /// </summary>
        public enum alarmStatusEnum {
            N = 0,
            A1 = 1,
            A2 = 2,
            A12 = 3,
            E1 = 4,
            E1A2 = 6,
            E2 = 8,
            A1E2 = 9,
            E12 = 12
        }

        /// <summary>
        /// SetTempClass passes these numbers to ColorClass as the palette index; Iron is its
        /// default.
        /// </summary>
        public enum colorNoList {
            Gray = 0,
            Iron = 1,
            Rainbow = 2,
            Gradation = 3
        }

        public enum controlFlag {
            controlButton = 0,
            colorButton = 1,
            maxRange = 2,
            minRange = 3,
            messsageTextBox = 4,
            thermoImageBox = 5
        }

        public enum graphFunction {
            SPOT = 0,
            AVERAGE = 1,
            MAX = 2,
            MIN = 3,
            AREADELTA = 4,
            TIMEDELTA = 5,
        }
        public enum interfaceList {
            None = 0,
            USB = 1,
            LAN = 2,
        }
        ///<summary>
        /// 0:正方向
        /// 1:上下反転
        /// 2:左右反転
        /// 3:上下反転後に左右反転
        ///</summary>
        public enum rotEnum {
            Normal=0,
            upsideDown=1,
            mirror=2,
            upsideDownMirror=3
        }

    }
}
