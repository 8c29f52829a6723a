// SensorStub: a stand-in for the thermal sensor device, so that the program's code (src/) can run
// on a machine without the device. It is a plain replacement written from what CommandClass sends
// and reads; it is not the device's firmware and knows nothing of it beyond src/.
//
// It listens on ADDRESS:PORT (default port 50828) and on 255.255.255.255:PORT for the broadcasts
// of the sensor network dialog, answers each command to the sender's address on PORT, and while
// data output is on sends a frame of a fixed scene every 250 ms.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SensorStub
{
    public static class Program
    {
        private const int DefaultPort = 50828;
        private const int FrameIntervalMs = 250;

        private static Sensor sensor;
        private static Socket unicastSocket;
        private static int port = DefaultPort;

        public static int Main(string[] args)
        {
            IPAddress address = null;
            double background = 25;
            int sensorNumber = 1;
            List<string> spots = new List<string>();

            for (int i = 0; i < args.Length; i++)
            {
                string arg = args[i];
                string value = i + 1 < args.Length ? args[i + 1] : null;
                bool ok = true;
                switch (arg)
                {
                    case "-h":
                    case "--help":
                        Usage();
                        return 0;
                    case "--background":
                        ok = value != null && double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out background);
                        i++;
                        break;
                    case "--spot":
                        ok = value != null;
                        spots.Add(value);
                        i++;
                        break;
                    case "--sensor":
                        ok = int.TryParse(value, out sensorNumber) && sensorNumber >= 1 && sensorNumber <= 256;
                        i++;
                        break;
                    case "--port":
                        ok = int.TryParse(value, out port) && port > 0 && port < 65536;
                        i++;
                        break;
                    default:
                        ok = address == null && IPAddress.TryParse(arg, out address)
                             && address.AddressFamily == AddressFamily.InterNetwork;
                        break;
                }
                if (!ok)
                {
                    Console.Error.WriteLine("bad argument: " + arg + (value != null && arg.StartsWith("--") ? " " + value : ""));
                    Usage();
                    return 2;
                }
            }
            if (address == null)
            {
                Usage();
                return 2;
            }
            Scene scene = new Scene(background);
            foreach (string spot in spots)
            {
                if (!scene.AddSpot(spot))
                {
                    Console.Error.WriteLine("bad --spot: " + spot + " (want x,y,radius,temperature)");
                    return 2;
                }
            }
            sensor = new Sensor(scene, (byte)(sensorNumber - 1), address, port);

            try
            {
                unicastSocket = Open(new IPEndPoint(address, port));
            }
            catch (SocketException e)
            {
                Console.Error.WriteLine("cannot listen on " + address + ":" + port + ": " + e.Message);
                return 1;
            }
            Socket broadcastSocket = null;
            try
            {
                broadcastSocket = Open(new IPEndPoint(IPAddress.Broadcast, port));
            }
            catch (SocketException e)
            {
                Console.WriteLine("warning: cannot listen on 255.255.255.255:" + port + " (" + e.Message
                                  + "); the sensor network dialog's broadcasts will not be heard");
            }
            Console.WriteLine("sensor stand-in: sensor " + sensorNumber + " on " + address + ":" + port
                              + (broadcastSocket != null ? " and 255.255.255.255:" + port : ""));
            Console.WriteLine("scene: " + scene.Describe());

            if (broadcastSocket != null)
            {
                Thread thread = new Thread(() => Receive(broadcastSocket));
                thread.IsBackground = true;
                thread.Start();
            }
            Thread streamer = new Thread(Stream);
            streamer.IsBackground = true;
            streamer.Start();
            Receive(unicastSocket);
            return 0;
        }

        private static void Usage()
        {
            Console.WriteLine("usage: SensorStub ADDRESS [--port N] [--sensor N] [--background C] [--spot X,Y,R,C]...");
            Console.WriteLine("  ADDRESS        IPv4 address to listen on, e.g. 127.0.0.2 (register the sensor with it)");
            Console.WriteLine("  --port N       UDP port to listen on and to answer to (default " + DefaultPort + ")");
            Console.WriteLine("  --sensor N     sensor number, 1-based as in the program (default 1)");
            Console.WriteLine("  --background C scene temperature in degrees Celsius (default 25)");
            Console.WriteLine("  --spot X,Y,R,C disc of temperature C at column X (0..47), row Y (0..46), radius R cells;");
            Console.WriteLine("                 may be repeated, a later spot covers an earlier one");
            Console.WriteLine("example: SensorStub 127.0.0.2 --background 25 --spot 10,20,3,60 --spot 40,5,2,80.5");
        }

        /// <summary>
        /// A UDP socket with ReuseAddress set before Bind, so that it shares the port with the
        /// program (bound to 0.0.0.0 on the same port) on one machine.
        /// </summary>
        private static Socket Open(IPEndPoint endPoint)
        {
            Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            socket.EnableBroadcast = true;
            socket.Bind(endPoint);
            return socket;
        }

        private static void Receive(Socket socket)
        {
            byte[] buffer = new byte[65536];
            while (true)
            {
                EndPoint remote = new IPEndPoint(IPAddress.Any, 0);
                int count;
                try
                {
                    count = socket.ReceiveFrom(buffer, ref remote);
                }
                catch (SocketException e)
                {
                    Console.WriteLine("receive error: " + e.Message);
                    continue;
                }
                IPAddress from = ((IPEndPoint)remote).Address;
                byte[] packet = new byte[count];
                Array.Copy(buffer, packet, count);
                int length = Datagram.Check(packet);
                if (length < 0)
                {
                    Console.WriteLine("from " + from + ": " + count + " bytes, not a well-formed datagram, ignored");
                    continue;
                }
                List<byte[]> replies;
                string note;
                lock (sensor)
                {
                    try
                    {
                        replies = sensor.Handle(packet, length, from, out note);
                    }
                    catch (IndexOutOfRangeException)
                    {
                        replies = new List<byte[]>();
                        note = "too short for its command, ignored";
                    }
                }
                Console.WriteLine("0x" + packet[4].ToString("X2") + " sensor " + (packet[6] + 1) + " from " + from
                                  + (replies.Count > 0 ? " -> 0x" + replies[0][4].ToString("X2") : "") + ": " + note);
                Send(replies, from);
            }
        }

        /// <summary>Sends a frame every FrameIntervalMs while data output is enabled.</summary>
        private static void Stream()
        {
            while (true)
            {
                Thread.Sleep(FrameIntervalMs);
                List<byte[]> frame;
                IPAddress target;
                lock (sensor)
                {
                    target = sensor.StreamTarget;
                    if (target == null)
                    {
                        continue;
                    }
                    frame = sensor.Frame(0x61, 0);
                }
                Send(frame, target);
            }
        }

        private static void Send(List<byte[]> packets, IPAddress to)
        {
            IPEndPoint endPoint = new IPEndPoint(to, port);
            foreach (byte[] packet in packets)
            {
                try
                {
                    unicastSocket.SendTo(packet, endPoint);
                }
                catch (SocketException e)
                {
                    Console.WriteLine("send to " + endPoint + " failed: " + e.Message);
                    return;
                }
            }
        }
    }
}
