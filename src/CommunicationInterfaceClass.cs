using System;
using System.Net;

namespace RENLATIA
{
	/// <summary>
	/// Base of the LAN and serial interfaces that CommandClass sends through; received bytes are
	/// passed on through receiveEvent.
	/// </summary>
	public abstract class CommunicationInterfaceClass
	{
		private IPAddress inIPAddress;
		private bool serialFlag;

		public event CommandClass.CommandReceiveEventHandler receiveEvent;

		/// <summary>
		/// Destination of send on a LAN interface
		/// </summary>
		public IPAddress InIPAddress
		{
			get
			{
				return this.inIPAddress;
			}
			set
			{
				this.inIPAddress = value;
			}
		}
		/// <summary>
		/// true on a serial interface
		/// </summary>
		public bool SerialFlag
		{
			get
			{
				return this.serialFlag;
			}
			set
			{
				this.serialFlag = value;
			}
		}

		public abstract void open();
		public abstract void close();
		/// <returns>true:ok</returns>
		public abstract bool send(byte[] sendData);

		protected void OnReceiveEvent(object sender, ReceiveEventArgs e)
		{
			if (receiveEvent != null)
			{
				receiveEvent(sender, e);
			}
		}
	}
}
