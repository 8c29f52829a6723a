using System;

namespace SensorStub
{
    /// <summary>
    /// Framing as CommandClass.codeCheck checks it: [0]=0x7F, [1]=0x63, [2..3] big-endian length
    /// of [4 .. terminator-1], [4] command, [5] subcode or data type, [6] sensor number (0-based),
    /// [7..9] flags, [10..] data, then 0x80 and the XOR of every byte before it.
    /// </summary>
    public static class Datagram
    {
        public const int HeaderLength = 10;

        public static byte[] Build(byte code, byte subcode, byte sensorNo, byte flag7, byte[] data)
        {
            int length = 6 + data.Length;
            byte[] packet = new byte[4 + length + 2];
            packet[0] = 0x7F;
            packet[1] = 0x63;
            packet[2] = (byte)(length >> 8);
            packet[3] = (byte)length;
            packet[4] = code;
            packet[5] = subcode;
            packet[6] = sensorNo;
            packet[7] = flag7;
            Array.Copy(data, 0, packet, HeaderLength, data.Length);
            packet[4 + length] = 0x80;
            int check = 0;
            for (int i = 0; i < 4 + length + 1; i++)
            {
                check ^= packet[i];
            }
            packet[4 + length + 1] = (byte)check;
            return packet;
        }

        /// <summary>
        /// Returns the length field of a well-formed datagram, or -1 (same rules as codeCheck,
        /// plus room for the header).
        /// </summary>
        public static int Check(byte[] packet)
        {
            if (packet.Length < HeaderLength + 2 || packet[0] != 0x7F)
            {
                return -1;
            }
            int length = (packet[2] << 8) | packet[3];
            if (length < 6 || packet.Length < 4 + length + 2 || packet[4 + length] != 0x80)
            {
                return -1;
            }
            int check = 0;
            for (int i = 0; i < 4 + length + 1; i++)
            {
                check ^= packet[i];
            }
            return packet[4 + length + 1] == (byte)check ? length : -1;
        }

        /// <summary>
        /// The data bytes [10 .. terminator-1] of a checked datagram.
        /// </summary>
        public static byte[] Data(byte[] packet, int length)
        {
            byte[] data = new byte[length - 6];
            Array.Copy(packet, HeaderLength, data, 0, data.Length);
            return data;
        }

        public static void Put16(byte[] buffer, int index, int value)
        {
            buffer[index] = (byte)(value >> 8);
            buffer[index + 1] = (byte)value;
        }

        public static short Get16(byte[] buffer, int index)
        {
            return (short)((buffer[index] << 8) | buffer[index + 1]);
        }
    }
}
