using System;
using System.Threading;
using System.Windows.Forms;

namespace RENLATIA
{
	public class ConstClass
	{
		public const String FOURTABPAGENAME = "fourTabpage";

		public const int XSIZE = 48;
		public const int YSIZE = 47;

	}
	public class LanClass : CommunicationInterfaceClass
	{
		#region local variables	
		#region singleton variables
		private static LanClass instance;
		private static readonly object instanceLockObj = new object();
		private static int syncPoint = 0;
		#endregion
		private System.Net.Sockets.UdpClient udpClt;		// udpClient
		private volatile byte[] udpReceiveData;
		private System.Net.IPEndPoint hostIP;
		private IAsyncResult udpResult;
		private int portNo;
		#endregion

		#region constructor
		private LanClass()
		{
		}
		#endregion

		#region properties
		/// <summary>
		/// get singleton LanClass instance, 20150903
		/// </summary>
		public static LanClass Instance
		{
			get
			{
				lock (instanceLockObj)
				{
					if (instance == null)
					{
						instance = new LanClass();
					}
				}
				return instance;
			}
		}
		/// <summary>
		/// IP Port No, 20150313
		/// </summary>
		public int PortNo
		{
			get
			{
				return this.portNo;
			}
			set
			{
				this.portNo = value;
			}
		}
		#endregion

		#region UDP methods
		/// <summary>
		/// open UDP instance
		/// </summary>
		public override void open()
		{
			// UDPでデータ受信
			try
			{
				if (this.udpClt == null)
				{
					// Binding to portNo means PortNo must be set before open; open does nothing
					// while a client already exists.
					this.udpClt = new System.Net.Sockets.UdpClient(this.portNo);
					this.udpClt.EnableBroadcast = true;
					this.udpClt.MulticastLoopback = false;	
					// UDP
					syncPoint = 0;
					// syncPoint is reset before the first receive so a fresh socket is not blocked
					// by a flag left at 1.
					this.udpResult = this.udpClt.BeginReceive(new AsyncCallback(udpClt_DataReceived), this.udpClt);
				}
			}
			catch
			{
				// A port that cannot be bound is the caller's to report; nothing is open.
				this.udpClt = null;
				throw;
			}
		}

		/// <summary>
		/// close UDP
		/// </summary>
		public override void close()
		{
			if (this.udpClt != null)
			{
				this.udpClt.Close();
				// Clearing the field lets a later open create and bind a new client.
				this.udpClt = null;
			}
		}
		/// <summary>
		/// a callback function called by the .Net framework when new data arrives
		/// </summary>
		/// <param name="ar"></param>
		private void udpClt_DataReceived(IAsyncResult ar)
		{
			System.Net.Sockets.UdpClient udpclt = (System.Net.Sockets.UdpClient)ar.AsyncState;
			// The last callback of a closed socket leaves the gate to the socket of a later open.
			if (udpclt != this.udpClt)
			{
				return;
			}
			// 受信データを処理する
			try
			{
				// Only one callback may process a datagram at a time: the exchange moves syncPoint
				// from 0 to 1, and a callback that finds it already 1 does nothing and posts no
				// new receive.
				if (Interlocked.CompareExchange(ref syncPoint, 1, 0) == 0)
				{
					// 万が一受信処理時間が送信処理時間とクロスした時に、別スレッドが2重に割込んだ場合、
					// 実質的に上位スレッド処理は動かなくなる
					System.Net.IPEndPoint ip = null;
					this.udpReceiveData = udpclt.EndReceive(ar, ref ip);
					this.hostIP = ip;
					// 次のコールバックを登録
					ReceiveEventArgs args = new ReceiveEventArgs(this.udpReceiveData);
					this.OnReceiveEvent(this, args);
					// Reset before posting the next receive, so the callback it triggers can pass
					// the CompareExchange gate.
					syncPoint = 0;
					// Receiving continues only because each handled datagram posts the next
					// BeginReceive.
					udpclt.BeginReceive(new AsyncCallback(udpClt_DataReceived), udpclt);
				}
			}
			catch
			{
				// A datagram that failed, or a handler that threw, releases the gate, and the
				// socket that is still open goes on receiving.
				syncPoint = 0;
				if (udpclt == this.udpClt)
				{
					try
					{
						udpclt.BeginReceive(new AsyncCallback(udpClt_DataReceived), udpclt);
					}
					catch
					{
					}
				}
			}
		}
		#endregion

		#region UDP send methods, 20150312
		/// <summary>
		/// send data to udp client, called from other thread
		/// </summary>
		/// <param name="sendData">data to server</param>
		/// <returns>true:ok</returns>
		public override bool send(byte[] sendData)
		{
			System.Net.IPEndPoint sendIP;
			sendIP = new System.Net.IPEndPoint(this.InIPAddress, this.portNo);
			// Uses udpClt without a null check, so open must have succeeded first.
			this.udpClt.BeginSend(sendData, sendData.Length, sendIP, null, null);
			return true;
		}
		#endregion
	}
}
