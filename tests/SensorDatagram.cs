using System;
using System.Collections.Generic;

namespace RENLATIA.Tests
{
    /// <summary>
    /// Datagrams built as the sensor sends them: 0x7F 0x63, length, [4] code, [5] subcode or data
    /// type, [6] sensor number, [7..9] flags, data, 0x80 and the XOR of all bytes before it.
    /// </summary>
    public static class SensorDatagram
    {
        public static byte[] frame(byte code, byte subcode, byte sensorNo, params byte[] data)
        {
            List<byte> bytes = new List<byte> { 0x7F, 0x63, 0, 0, code, subcode, sensorNo, 0, 0, 0 };
            bytes.AddRange(data);
            int length = bytes.Count - 4;
            bytes[2] = (byte)(length >> 8);
            bytes[3] = (byte)length;
            bytes.Add(0x80);
            byte check = 0;
            foreach (byte b in bytes)
            {
                check ^= b;
            }
            bytes.Add(check);
            return bytes.ToArray();
        }

        /// <summary>
        /// a line of signed tenths of a degree: stability left, 48 pixels, stability right
        /// </summary>
        public static byte[] line(byte sensorNo, int lineNo, int[] values50)
        {
            List<byte> data = new List<byte> { (byte)(lineNo >> 8), (byte)lineNo };
            foreach (int v in values50)
            {
                data.Add((byte)(v >> 8));
                data.Add((byte)v);
            }
            return frame(0x61, 3, sensorNo, data.ToArray());
        }

        /// <summary>
        /// the packet after line 47: thermistors A, B, C in tenths of a degree and the status byte
        /// </summary>
        public static byte[] thermistor(byte sensorNo, int a, int b, int c, byte status)
        {
            return frame(0x61, 3, sensorNo, 0, 0x30, (byte)(a >> 8), (byte)a, (byte)(b >> 8), (byte)b, (byte)(c >> 8), (byte)c, status);
        }

        /// <summary>
        /// the 47 lines and the thermistor packet of a frame whose pixel (x, y) is temp(x, y) tenths
        /// </summary>
        public static List<byte[]> wholeFrame(byte sensorNo, Func<int, int, int> temp, byte status)
        {
            List<byte[]> datagrams = new List<byte[]>();
            for (int y = 0; y < ConstClass.YSIZE; y++)
            {
                int[] values = new int[50];
                for (int x = 0; x < ConstClass.XSIZE; x++)
                {
                    values[x + 1] = temp(x, y);
                }
                datagrams.Add(line(sensorNo, y + 1, values));
            }
            datagrams.Add(thermistor(sensorNo, 250, 251, 252, status));
            return datagrams;
        }
    }
}
