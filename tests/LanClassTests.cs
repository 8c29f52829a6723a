/*
 * Exercises the LanClass singleton's UDP receiving over loopback. Each test gives it a port just
 * found free, opens it and sends datagrams from a separate UdpClient. It then waits up to 10 s on
 * an AutoResetEvent that the receiveEvent handler sets, since delivery is not finished when Send
 * returns. The instance is shared, so closing it and removing the handlers happen in finally
 * blocks; the next test finds it closed, with no earlier handler attached.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace RENLATIA.Tests
{
    public class LanClassTests
    {
        /// <summary>
        /// Binding to port 0 lets the system pick an unused port, which is read back and released
        /// for LanClass to bind.
        /// </summary>
        private static int freePort()
        {
            UdpClient probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            int port = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            probe.Close();
            return port;
        }

        private static void sendTo(int port, byte[] data)
        {
            // A new client for each datagram, sending from its own port rather than the one
            // LanClass listens on.
            using (UdpClient sender = new UdpClient())
            {
                sender.Send(data, data.Length, new IPEndPoint(IPAddress.Loopback, port));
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
                // AutoResetEvent resets on each successful wait, so the next wait needs a new
                // datagram.
                Assert.True(arrived.WaitOne(10000));
                lan.close();
                // Reopening after close must bind the same port again and restart receiving; the
                // second datagram proves it.
                lan.open();
                sendTo(lan.PortNo, new byte[] { 4, 5 });
                Assert.True(arrived.WaitOne(10000));
            }
            finally
            {
                lan.close();
                lan.receiveEvent -= handler;
            }
            Assert.Equal(new byte[] { 1, 2, 3 }, received[0]);
            Assert.Equal(new byte[] { 4, 5 }, received[1]);
        }

        [Fact]
        public void aHandlerThatThrowsDoesNotStopTheReceiving()
        {
            LanClass lan = LanClass.Instance;
            lan.PortNo = freePort();
            AutoResetEvent arrived = new AutoResetEvent(false);
            CommandClass.CommandReceiveEventHandler handler = delegate(object sender, ReceiveEventArgs e)
            {
                // Set before throwing, so the first wait succeeds even though the handler then
                // fails.
                arrived.Set();
                if (e.eventByteData[0] == 1)
                {
                    throw new InvalidOperationException();
                }
            };
            lan.receiveEvent += handler;
            try
            {
                lan.open();
                sendTo(lan.PortNo, new byte[] { 1 });
                Assert.True(arrived.WaitOne(10000));
                // This datagram arrives after the throw, which shows that an exception from a
                // handler does not end the receiving.
                sendTo(lan.PortNo, new byte[] { 2 });
                Assert.True(arrived.WaitOne(10000));
            }
            finally
            {
                lan.close();
                lan.receiveEvent -= handler;
            }
        }

        [Fact]
        public void openOnAPortInUseFails()
        {
            LanClass lan = LanClass.Instance;
            lan.PortNo = freePort();
            using (Socket taken = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                // another program's socket, which shares its port with no one
                taken.ExclusiveAddressUse = true;
                // Binding to IPAddress.Any with exclusive use blocks LanClass from binding this
                // port on any address.
                taken.Bind(new IPEndPoint(IPAddress.Any, lan.PortNo));
                try
                {
                    Assert.Throws<SocketException>(() => lan.open());
                }
                finally
                {
                    // Called even after open threw, so the shared instance is left closed.
                    lan.close();
                }
            }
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
                // Only sensor 2's events are kept, so events for any other sensor do not disturb
                // the count.
                if (e.SensorNo == 2)
                {
                    data.Add(e);
                    arrived.Set();
                }
            };
            // Routes raw datagrams into CommandClass.dataReflesh, which checks and parses them and
            // raises dataReceiveEvent.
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
                lan.close();
                // A new delegate over the same target and method compares equal, so this removes
                // the one added above.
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
