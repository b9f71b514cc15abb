// Stand-in for the outside OSC library's OscMessage, written from this program's calls: an OSC 1.0
// message with int32 'i', float32 'f' and string 's' arguments, sent over UDP.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Bespoke.Common.Osc
{
	public class OscMessage
	{
		private readonly List<object> arguments = new List<object>();

		public OscMessage(IPEndPoint sourceEndPoint, string address)
		{
			SourceEndPoint = sourceEndPoint;
			Address = address;
		}

		public IPEndPoint SourceEndPoint { get; private set; }

		public string Address { get; private set; }

		/// <summary>
		/// Adds an int, float or string argument.
		/// </summary>
		public void Append(object value)
		{
			arguments.Add(value);
		}

		public T At<T>(int index)
		{
			return (T)arguments[index];
		}

		public void Send(IPEndPoint destination)
		{
			MemoryStream stream = new MemoryStream();
			string typeTags = ",";
			foreach (object value in arguments)
			{
				typeTags += value is int ? "i" : value is float ? "f" : "s";
			}
			OscPacket.WriteString(stream, Address);
			OscPacket.WriteString(stream, typeTags);
			foreach (object value in arguments)
			{
				if (value is string)
				{
					OscPacket.WriteString(stream, (string)value);
				}
				else
				{
					OscPacket.WriteInt32(stream, value is int ? (int)value : BitConverter.ToInt32(BitConverter.GetBytes((float)value), 0));
				}
			}
			using (UdpClient udp = new UdpClient())
			{
				udp.Send(stream.ToArray(), (int)stream.Length, destination);
			}
		}
	}
}
