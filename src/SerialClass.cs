using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace RENLATIA
{
	/// <summary>
	/// The serial interface: the sensor's frames over a COM port (odd parity). Received bytes are
	/// cut into whole frames and passed on through OnReceiveEvent.
	/// </summary>
	public class SerialClass : CommunicationInterfaceClass
	{
		private static SerialClass instance;
		private static readonly object instanceLockObj = new object();
		private SerialPort serialPort;
		private string portname;
		private int baudrate = 115200;
		private List<byte> receiveBuffer = new List<byte>();

		private SerialClass()
		{
		}

		public static SerialClass Instance
		{
			get
			{
				lock (instanceLockObj)
				{
					if (instance == null)
					{
						instance = new SerialClass();
					}
				}
				return instance;
			}
		}

		public string Portname
		{
			get { return this.portname; }
			set { this.portname = value; }
		}

		public int Baudrate
		{
			get { return this.baudrate; }
			set { this.baudrate = value; }
		}

		/// <summary>
		/// open the port; throws when it cannot be opened
		/// </summary>
		public override void open()
		{
			if (this.serialPort == null)
			{
				this.serialPort = new SerialPort(this.portname, this.baudrate, Parity.Odd);
				this.serialPort.DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
				this.receiveBuffer.Clear();
				try
				{
					this.serialPort.Open();
				}
				catch
				{
					this.serialPort = null;
					throw;
				}
			}
		}

		public override void close()
		{
			if (this.serialPort != null)
			{
				this.serialPort.Close();
				this.serialPort = null;
			}
		}

		/// <returns>true:ok, false: the port is not open or the write failed</returns>
		public override bool send(byte[] sendData)
		{
			try
			{
				this.serialPort.Write(sendData, 0, sendData.Length);
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Collects the bytes and passes on each whole frame: 0x7F, length [2..3], then the
		/// length's bytes, 0x80 and the check byte. Bytes before a start code are dropped.
		/// </summary>
		private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			SerialPort port = (SerialPort)sender;
			byte[] data = new byte[port.BytesToRead];
			int count = port.Read(data, 0, data.Length);
			for (int i = 0; i < count; i++)
			{
				this.receiveBuffer.Add(data[i]);
			}
			while (true)
			{
				int start = this.receiveBuffer.IndexOf(0x7F);
				if (start < 0)
				{
					this.receiveBuffer.Clear();
					return;
				}
				this.receiveBuffer.RemoveRange(0, start);
				if (this.receiveBuffer.Count < 4)
				{
					return;
				}
				int frameLength = 4 + ((this.receiveBuffer[2] << 8) | this.receiveBuffer[3]) + 2;
				if (this.receiveBuffer.Count < frameLength)
				{
					return;
				}
				byte[] frame = this.receiveBuffer.GetRange(0, frameLength).ToArray();
				this.receiveBuffer.RemoveRange(0, frameLength);
				this.OnReceiveEvent(this, new ReceiveEventArgs(frame));
			}
		}
	}
}
