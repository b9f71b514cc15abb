/*
 * Answers network discovery probes: startServer opens a UDP client and starts a thread that binds
 * port 59923, joins a multicast group and receives datagrams in a loop. Each datagram whose UTF-8
 * text begins with the request prefix gets a reply holding the response prefix and this machine's
 * name. stopServer sets the exit flag and closes the shared client.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace VirtualInputServer
{
	class AutoDiscoveryServers
	{

		public static string MULTICAST_ADDRESS = "230.1.1.1";
		private int port = 59923;
		private static  string ID_REQUEST = "VirtualInput:IsServerThere";
		private static string ID_REQUEST_RESPONSE = "VirtualInput:ServerFound";

		private Thread worker;
		private bool exitFlag;
		UdpClient udp;

		public void startServer() {
			udp = new UdpClient();
			exitFlag = false;
			worker = new Thread(run);
			worker.Start();
			Console.WriteLine("AutoDiscovery: started");
		}

		public void stopServer()
		{
			exitFlag = true;
			// The flag is only read between datagrams, so closing the client is what ends a
			// blocking Receive, with an exception that run catches and logs.
			udp.Close();
		}

		private void run() 
		{
			try
			{
				IPEndPoint local_ep = new IPEndPoint(IPAddress.Any, port);
				udp.Client.Bind(local_ep);
				udp.JoinMulticastGroup(IPAddress.Parse(MULTICAST_ADDRESS));
				while (true)
				{
					if (exitFlag==true) {
				    	Console.WriteLine("AutoDiscovery: Terminate Thread");
				    	break;
					}
					Console.WriteLine("AutoDiscovery: waiting");
					IPEndPoint remote_ep = new IPEndPoint(IPAddress.Any, 0);
					byte[] data = udp.Receive(ref remote_ep);
					handlePacket(data, remote_ep);

				}
			}
			catch (Exception excp)
			{
				Console.Error.WriteLine(excp.Message);
			}
		}

		private void handlePacket(byte[] data, IPEndPoint remote_ep)
		{
			string request = Encoding.UTF8.GetString(data, 0, data.Length);
			// This is a prefix match, so extra text after the request is accepted; any other
			// datagram is ignored.
			if (!request.StartsWith(ID_REQUEST, StringComparison.Ordinal)) {
				return;
			}
			Console.WriteLine("AutoDiscovery:Received from " + remote_ep.Address.ToString() + ", " + request);
			Socket response = new Socket(AddressFamily.InterNetwork,SocketType.Dgram, ProtocolType.Udp);
			// With port 59923, replies go to 60923 on the sender's address, not to the port the
			// probe came from.
			IPEndPoint dest = new IPEndPoint(remote_ep.Address, port + 1000); // split between our servers and clients

			string myName = ID_REQUEST_RESPONSE + Environment.MachineName;
			byte[] sendbuf = Encoding.UTF8.GetBytes(myName);
			response.SendTo(sendbuf, dest);
			response.Close();
			Console.WriteLine("AutoDiscovery:Response to " + remote_ep.Address.ToString() + ", " + myName);
		}
	}
}
