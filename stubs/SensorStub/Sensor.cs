using System;
using System.Collections.Generic;
using System.Net;

namespace SensorStub
{
    /// <summary>
    /// The stand-in's settings and its answers. Each answer carries the request's code less one
    /// (less two for 0x82 and 0x62, as CommandClass's callbacks expect) and the byte layout that
    /// the matching handler in CommandClass.receiveComannd reads. Not thread-safe: callers lock.
    /// </summary>
    public class Sensor
    {
        /// <summary>
        /// A value kept for a set/read command: set (subcode 1) overwrites Data with the request's
        /// data bytes, and every request is answered with Data at [10..].
        /// </summary>
        private class Setting
        {
            public string Name;
            public byte[] Data;
            public bool Writable;

            public Setting(string name, byte[] data, bool writable)
            {
                this.Name = name;
                this.Data = data;
                this.Writable = writable;
            }
        }

        /// <summary>The mask area that CommandClass reads as "mask off" (0xF6 handler).</summary>
        private static readonly byte[] MaskOff = { 0x31, 0x01, 0x30, 0x01 };

        private readonly Scene scene;
        private readonly Dictionary<byte, Setting> settings = new Dictionary<byte, Setting>();
        private byte sensorNo;

        /// <summary>
        /// 0xF1 data [10..23]: area x from, x to, y from, y to (1-based cells), alarm 1 and 2
        /// thresholds (Int16), detection on, condition (1 auto reset, 2 self-holding), contact
        /// style, image save, output condition of alarm 1 and 2 (0 none, 0x55 error, 0x80 below,
        /// 0xFF over). Default: whole sensor, 50 and 100 °C, detection off.
        /// </summary>
        private byte[] alarm = { 1, 48, 1, 47, 0, 50, 0, 100, 0, 1, 5, 0, 0, 0 };
        private byte alarmX10;
        private byte[] mask = (byte[])MaskOff.Clone();
        private bool maskOn;
        private int latchedAlarm;

        public Sensor(Scene scene, byte sensorNo, IPAddress address, int port)
        {
            this.scene = scene;
            this.sensorNo = sensorNo;
            Add(0x01, "firmware revision", new byte[] { (byte)'1', (byte)'.', (byte)'0', (byte)'0' }, false);
            Add(0x03, "alarm sampling count", new byte[] { 1, 0, 0, 0 }, true);
            Add(0x0B, "register", new byte[8], true);
            Add(0x0D, "EEPROM memory test", new byte[] { (byte)'O', (byte)'K', (byte)' ', 0 }, false);
            Add(0x11, "configuration mode", new byte[] { 3, 0, 4, 1 }, true);
            Add(0x13, "serial information", System.Text.Encoding.ASCII.GetBytes("STUB000001"), true);
            Add(0x18, "data request control", new byte[2], true);
            Add(0x69, "self reset", new byte[] { 2, 0, 0, 0 }, true);
            Add(0x82, "D/A parameter", new byte[] { 0, 0, 0, 0x80, 0, 0, 0, 0, 0, 0 }, true);
            Add(0x91, "temperature offset (x10)", new byte[4], true);
            Add(0x97, "emissivity (float)", new byte[] { 0x3F, 0x80, 0, 0 }, true);
            Add(0x9F, "reflection offset", new byte[2], true);
            Add(0xA5, "port", new byte[] { (byte)(port >> 8), (byte)port }, true);
            Add(0xB1, "MAC address", new byte[] { 2, 0, 0, 0, 0, 1, 0, 0, 0, 0 }, true);
            Add(0xC1, "IP address", address.GetAddressBytes(), true);
            Add(0xD1, "subnet mask", new byte[] { 255, 255, 255, 0 }, true);
            Add(0xE1, "gateway", new byte[4], true);
        }

        /// <summary>Where live frames go while data output is enabled (0x8B), else null.</summary>
        public IPAddress StreamTarget { get; private set; }

        /// <summary>
        /// Answers one checked request. A request whose [6] is not our sensor number is ignored,
        /// except 0xA1: SensorSetForm broadcasts the sensor-number set with [6]=0 to whichever
        /// sensor hears it, and addresses the IP, subnet and gateway sets to the new number.
        /// </summary>
        public List<byte[]> Handle(byte[] request, int length, IPAddress from, out string note)
        {
            List<byte[]> replies = new List<byte[]>();
            byte code = request[4];
            byte subcode = request[5];
            byte[] data = Datagram.Data(request, length);
            byte replyCode = (byte)(code == 0x82 || code == 0x62 ? code - 2 : code - 1);
            bool set = subcode == 1;
            Setting setting;

            if (request[6] != this.sensorNo && code != 0xA1)
            {
                note = "ignored: addressed to sensor " + (request[6] + 1);
                return replies;
            }
            switch (code)
            {
                case 0x8B:
                    this.StreamTarget = set ? from : null;
                    note = set ? "data output on, streaming to " + from : "data output off";
                    replies.Add(Datagram.Build(replyCode, subcode, this.sensorNo, 0, new byte[4]));
                    break;
                case 0x65:
                    note = "frame request, one frame as 0x64";
                    replies.AddRange(Frame(replyCode, 0));
                    break;
                case 0x62:
                    note = "alarm image request, the current frame as 0x60";
                    replies.AddRange(Frame(replyCode, (byte)'A'));
                    break;
                case 0x09:
                case 0x0F:
                case 0x6B:
                case 0x71:
                    note = "acknowledged";
                    replies.Add(Datagram.Build(replyCode, subcode, this.sensorNo, 0, new byte[4]));
                    break;
                case 0xA1:
                    if (set)
                    {
                        this.sensorNo = data[0];
                    }
                    note = (set ? "set" : "read") + " sensor number " + (this.sensorNo + 1);
                    replies.Add(Datagram.Build(replyCode, subcode, this.sensorNo, 0, new byte[] { this.sensorNo, 0 }));
                    break;
                case 0xF1:
                    if (set)
                    {
                        this.alarmX10 = request[7];
                        Array.Copy(data, this.alarm, Math.Min(data.Length, this.alarm.Length));
                    }
                    note = (set ? "set" : "read") + " alarm settings " + Hex(this.alarm) + ", x10 " + this.alarmX10;
                    replies.Add(Datagram.Build(replyCode, subcode, this.sensorNo, this.alarmX10, this.alarm));
                    break;
                case 0xF7:
                    if (set)
                    {
                        this.maskOn = request[9] == 0x80;
                        this.mask = this.maskOn ? new byte[] { data[0], data[1], data[2], data[3] } : (byte[])MaskOff.Clone();
                    }
                    note = (set ? "set" : "read") + " alarm mask " + (this.maskOn ? Hex(this.mask) : "off");
                    replies.Add(Datagram.Build(replyCode, subcode, this.sensorNo, 0, this.mask));
                    break;
                case 0x07:
                    this.latchedAlarm = 0;
                    note = "alarm reset" + (data[0] == 1 ? ", alarm image erased" : "");
                    int bits = AlarmStatus(this.scene.Temperatures());
                    replies.Add(Datagram.Build(replyCode, subcode, this.sensorNo, 0,
                        new byte[] { data[0], 0, (byte)bits, this.alarm[9], this.alarm[10], this.alarm[11] }));
                    break;
                case 0x1F:
                    int status = 0x20 | (this.alarm[8] == 1 ? 0x08 : 0);
                    status |= AlarmStatus(this.scene.Temperatures()) != 0 ? 0x40 : 0;
                    note = "sensor status " + status.ToString("X2");
                    replies.Add(Datagram.Build(replyCode, subcode, this.sensorNo, 0, new byte[] { (byte)status, 0, 0, 0 }));
                    break;
                case 0xFF:
                    // testPacketCommandReceive compares [10..] with what it sent: the same bytes
                    // for subcode 0, 0xFF less each byte otherwise.
                    for (int i = 0; i < data.Length; i++)
                    {
                        data[i] = subcode == 0 ? data[i] : (byte)(0xFF - data[i]);
                    }
                    note = "test packet, " + data.Length + " bytes echoed";
                    replies.Add(Datagram.Build(replyCode, subcode, this.sensorNo, 0, data));
                    break;
                default:
                    if (!this.settings.TryGetValue(code, out setting))
                    {
                        note = "not answered (no reply the program could use)";
                        break;
                    }
                    set = set && setting.Writable;
                    if (set)
                    {
                        Array.Copy(data, setting.Data, Math.Min(data.Length, setting.Data.Length));
                    }
                    note = (set ? "set " : "read ") + setting.Name + " " + Hex(setting.Data);
                    replies.Add(Datagram.Build(replyCode, subcode, this.sensorNo, 0, setting.Data));
                    break;
            }
            return replies;
        }

        /// <summary>
        /// One frame of the scene: lines 1..47, each [10..11] line number and 50 Int16 values
        /// (stability left, 48 pixels, stability right) in tenths of °C with [5]=3, then the
        /// thermistor packet: line 0x30, thermistors A, B, C at [12..17], status at [18].
        /// </summary>
        public List<byte[]> Frame(byte code, byte flag7)
        {
            List<byte[]> packets = new List<byte[]>();
            short[,] temps = this.scene.Temperatures();
            short background = this.scene.BackgroundTenths;
            for (int line = 1; line <= Scene.Lines; line++)
            {
                byte[] data = new byte[2 + 2 * 50];
                Datagram.Put16(data, 0, line);
                Datagram.Put16(data, 2, background);
                for (int x = 0; x < Scene.Columns; x++)
                {
                    Datagram.Put16(data, 4 + 2 * x, temps[x, line - 1]);
                }
                Datagram.Put16(data, 2 + 2 * 49, background);
                packets.Add(Datagram.Build(code, 3, this.sensorNo, flag7, data));
            }
            byte[] thermistors = new byte[9];
            Datagram.Put16(thermistors, 0, 0x30);
            Datagram.Put16(thermistors, 2, background);
            Datagram.Put16(thermistors, 4, background);
            Datagram.Put16(thermistors, 6, background);
            thermistors[8] = (byte)AlarmStatus(temps);
            packets.Add(Datagram.Build(code, 3, this.sensorNo, flag7, thermistors));
            return packets;
        }

        /// <summary>
        /// The status byte (EnumClass.alarmStatusEnum bits A1 = 1, A2 = 2). Rule, kept simple:
        /// nothing unless detection is on (alarm [18] = 1). Over the alarm area, less the mask
        /// area while the mask is on, alarm k is on when its output condition is 0xFF (over) and
        /// the area's maximum is at or above threshold k, or 0x80 (below) and the minimum is at or
        /// below it. Thresholds are tenths of °C if the set carried the x10 flag ([7] = 1), else
        /// whole °C. With condition 2 (self-holding) bits stay on until an alarm reset (0x07). The
        /// error bits E1, E2 (4, 8) are never set, and the sampling count is only stored.
        /// </summary>
        private int AlarmStatus(short[,] temps)
        {
            int max = int.MinValue;
            int min = int.MaxValue;
            int bits = 0;
            if (this.alarm[8] != 1)
            {
                return 0;
            }
            for (int y = 1; y <= Scene.Lines; y++)
            {
                for (int x = 1; x <= Scene.Columns; x++)
                {
                    if (Inside(this.alarm, x, y) && !(this.maskOn && Inside(this.mask, x, y)))
                    {
                        max = Math.Max(max, temps[x - 1, y - 1]);
                        min = Math.Min(min, temps[x - 1, y - 1]);
                    }
                }
            }
            for (int k = 0; k < 2 && max != int.MinValue; k++)
            {
                int threshold = Datagram.Get16(this.alarm, 4 + 2 * k) * (this.alarmX10 != 0 ? 1 : 10);
                byte condition = this.alarm[12 + k];
                if ((condition == 0xFF && max >= threshold) || (condition == 0x80 && min <= threshold))
                {
                    bits |= 1 << k;
                }
            }
            if (this.alarm[9] == 2)
            {
                this.latchedAlarm |= bits;
                bits = this.latchedAlarm;
            }
            return bits;
        }

        /// <summary>Whether 1-based cell (x, y) lies in area {x from, x to, y from, y to}.</summary>
        private static bool Inside(byte[] area, int x, int y)
        {
            return x >= area[0] && x <= area[1] && y >= area[2] && y <= area[3];
        }

        private void Add(byte code, string name, byte[] data, bool writable)
        {
            this.settings[code] = new Setting(name, data, writable);
        }

        private static string Hex(byte[] data)
        {
            return "[" + BitConverter.ToString(data).Replace('-', ' ') + "]";
        }
    }
}
