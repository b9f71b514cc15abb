// Stand-in for the outside OSC library's OscServer, written from this program's calls: receives OSC
// 1.0 packets over UDP on a background thread and raises an event for each bundle and message.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Bespoke.Common.Osc
{
	public class OscMessageReceivedEventArgs : EventArgs
	{
		public OscMessageReceivedEventArgs(OscMessage message)
		{
			Message = message;
		}

		public OscMessage Message { get; private set; }
	}

	public class OscBundleReceivedEventArgs : EventArgs
	{
		public OscBundleReceivedEventArgs(OscBundle bundle)
		{
			Bundle = bundle;
		}

		public OscBundle Bundle { get; private set; }
	}

	public class OscServer
	{
		private readonly IPEndPoint localEndPoint;
		private UdpClient udp;

		/// <summary>
		/// The transport is System.Net's TransportType; only UDP is served.
		/// </summary>
		public OscServer(TransportType transportType, IPAddress ipAddress, int port, bool consumeParsingExceptions)
		{
			localEndPoint = new IPEndPoint(ipAddress, port);
			ConsumeParsingExceptions = consumeParsingExceptions;
		}

		public event EventHandler<OscMessageReceivedEventArgs> MessageReceived;
		public event EventHandler<OscBundleReceivedEventArgs> BundleReceived;
		public event EventHandler<ExceptionEventArgs> ReceiveErrored;

		/// <summary>
		/// When set, only messages to registered methods are raised; this stand-in registers none.
		/// </summary>
		public bool FilterRegisteredMethods { get; set; }

		/// <summary>
		/// When set, a packet that fails to parse or to be handled is dropped without raising ReceiveErrored.
		/// </summary>
		public bool ConsumeParsingExceptions { get; set; }

		public void Start()
		{
			// Address reuse lets a server started anew bind while an earlier socket on the port lingers.
			udp = new UdpClient();
			udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
			udp.Client.Bind(localEndPoint);
			Thread worker = new Thread(Receive);
			worker.IsBackground = true;
			worker.Start();
		}

		private void Receive()
		{
			while (true)
			{
				IPEndPoint source = new IPEndPoint(IPAddress.Any, 0);
				byte[] data = udp.Receive(ref source);
				try
				{
					Raise(OscPacket.Parse(source, data, 0, data.Length));
				}
				catch (Exception exception)
				{
					if (!ConsumeParsingExceptions && ReceiveErrored != null)
					{
						ReceiveErrored(this, new ExceptionEventArgs(exception));
					}
				}
			}
		}

		private void Raise(object packet)
		{
			OscBundle bundle = packet as OscBundle;
			if (bundle == null)
			{
				if (!FilterRegisteredMethods && MessageReceived != null)
				{
					MessageReceived(this, new OscMessageReceivedEventArgs((OscMessage)packet));
				}
				return;
			}
			if (BundleReceived != null)
			{
				BundleReceived(this, new OscBundleReceivedEventArgs(bundle));
			}
			foreach (OscBundle nested in bundle.Bundles)
			{
				Raise(nested);
			}
			foreach (OscMessage message in bundle.Messages)
			{
				Raise(message);
			}
		}
	}
}
