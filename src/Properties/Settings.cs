using System.Collections;
using System.Configuration;

namespace RENLATIA.Properties
{
    /// <summary>
    /// The user settings the program keeps between runs.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// 0xff: not chosen yet
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("255")]
        public int langSelect
        {
            get { return (int)this["langSelect"]; }
            set { this["langSelect"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int tpuFlag
        {
            get { return (int)this["tpuFlag"]; }
            set { this["tpuFlag"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int softUnit
        {
            get { return (int)this["softUnit"]; }
            set { this["softUnit"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int softDecimal
        {
            get { return (int)this["softDecimal"]; }
            set { this["softDecimal"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string comport
        {
            get { return (string)this["comport"]; }
            set { this["comport"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("NG")]
        public string noStr
        {
            get { return (string)this["noStr"]; }
            set { this["noStr"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("OK")]
        public string okStr
        {
            get { return (string)this["okStr"]; }
            set { this["okStr"] = value; }
        }

        /// <summary>
        /// The registered sensors (SensorIPClass)
        /// </summary>
        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public ArrayList sensorListData
        {
            get { return (ArrayList)this["sensorListData"]; }
            set { this["sensorListData"] = value; }
        }
    }
}
