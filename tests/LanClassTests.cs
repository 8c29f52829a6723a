using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Xunit;

namespace RENLATIA.Tests
{
    public class LanClassTests
    {
        private static int freePort()
        {
            UdpClient probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            int port = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            probe.Close();
            return port;
        }

        private static void sendTo(int port, byte[] data)
        {
            using (UdpClient sender = new UdpClient())
            {
                sender.Send(data, data.Length, new IPEndPoint(IPAddress.Loopback, port));
            }
        }

        /// <summary>
        /// Closes and waits until the closed socket's pending receive has ended (it leaves syncPoint
        /// at 1), so that it cannot take the gate from the socket of a later open.
        /// </summary>
        private static void close(LanClass lan)
        {
            FieldInfo syncPoint = typeof(LanClass).GetField("syncPoint", BindingFlags.NonPublic | BindingFlags.Static);
            lan.close();
            for (int i = 0; i < 1000 && (int)syncPoint.GetValue(null) == 0; i++)
            {
                Thread.Sleep(10);
            }
        }

        [Fact]
        public void receivesADatagramAndAgainAfterCloseAndOpen()
        {
            LanClass lan = LanClass.Instance;
            lan.PortNo = freePort();
            List<byte[]> received = new List<byte[]>();
            AutoResetEvent arrived = new AutoResetEvent(false);
            CommandClass.CommandReceiveEventHandler handler = delegate(object sender, ReceiveEventArgs e)
            {
                received.Add(e.eventByteData);
                arrived.Set();
            };
            lan.receiveEvent += handler;
            try
            {
                lan.open();
                sendTo(lan.PortNo, new byte[] { 1, 2, 3 });
                Assert.True(arrived.WaitOne(10000));
                close(lan);
                lan.open();
                sendTo(lan.PortNo, new byte[] { 4, 5 });
                Assert.True(arrived.WaitOne(10000));
            }
            finally
            {
                close(lan);
                lan.receiveEvent -= handler;
            }
            Assert.Equal(new byte[] { 1, 2, 3 }, received[0]);
            Assert.Equal(new byte[] { 4, 5 }, received[1]);
        }

        [Fact]
        public void sensorDatagramsRaiseDataReceiveEventAndABadChecksumNothing()
        {
            LanClass lan = LanClass.Instance;
            CommandClass commandC = CommandClass.Instance;
            lan.PortNo = freePort();
            List<DataOutputEventArgs> data = new List<DataOutputEventArgs>();
            AutoResetEvent arrived = new AutoResetEvent(false);
            CommandClass.DataReceiveEventHundler dataHandler = delegate(object sender, DataOutputEventArgs e)
            {
                if (e.SensorNo == 2)
                {
                    data.Add(e);
                    arrived.Set();
                }
            };
            lan.receiveEvent += new CommandClass.CommandReceiveEventHandler(commandC.dataReflesh);
            commandC.dataReceiveEvent += dataHandler;
            int[] values = new int[50];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = 200 + i - 60;
            }
            byte[] bad = SensorDatagram.line(2, 5, values);
            bad[bad.Length - 1] ^= 0xFF;
            try
            {
                lan.open();
                sendTo(lan.PortNo, bad);
                sendTo(lan.PortNo, SensorDatagram.line(2, 7, values));
                Assert.True(arrived.WaitOne(10000));
                sendTo(lan.PortNo, SensorDatagram.thermistor(2, 250, -15, 301, 9));
                Assert.True(arrived.WaitOne(10000));
            }
            finally
            {
                close(lan);
                lan.receiveEvent -= new CommandClass.CommandReceiveEventHandler(commandC.dataReflesh);
                commandC.dataReceiveEvent -= dataHandler;
            }
            Assert.Equal(2, data.Count);
            Assert.Equal(7, data[0].LineNo);
            Assert.Equal(values, data[0].LineData);
            Assert.False(data[0].AdFlag);
            Assert.Equal(0x30, data[1].LineNo);
            Assert.Equal(new[] { 250, -15, 301, 9 }, new[] { data[1].ThermistorA, data[1].ThermistorB, data[1].ThermistorC, data[1].StatusCount });
        }
    }
}
