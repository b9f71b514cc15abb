// Part of the stand-in for the outside OSC library: reads and writes the OSC 1.0 wire format
// (big-endian, every field padded to 4 bytes).
using System;
using System.IO;
using System.Net;
using System.Text;

namespace Bespoke.Common.Osc
{
	static class OscPacket
	{
		private static readonly DateTime TimeTagEpoch = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc);

		/// <summary>
		/// Reads the message or bundle in data[start..end); throws FormatException when it doesn't parse.
		/// </summary>
		public static object Parse(IPEndPoint source, byte[] data, int start, int end)
		{
			int position = start;
			string head = ReadString(data, ref position, end);
			if (head == "#bundle")
			{
				uint seconds = (uint)ReadInt32(data, ref position, end);
				uint fraction = (uint)ReadInt32(data, ref position, end);
				OscBundle bundle = new OscBundle(source, TimeTagEpoch.AddSeconds(seconds + fraction / 4294967296.0));
				while (position < end)
				{
					int size = ReadInt32(data, ref position, end);
					if (size <= 0 || size % 4 != 0 || size > end - position)
					{
						throw new FormatException("Bad bundle element size " + size);
					}
					object element = Parse(source, data, position, position + size);
					if (element is OscBundle)
					{
						bundle.Bundles.Add((OscBundle)element);
					}
					else
					{
						bundle.Messages.Add((OscMessage)element);
					}
					position += size;
				}
				return bundle;
			}
			if (!head.StartsWith("/", StringComparison.Ordinal))
			{
				throw new FormatException("Not an OSC address: " + head);
			}
			OscMessage message = new OscMessage(source, head);
			string typeTags = ReadString(data, ref position, end);
			if (!typeTags.StartsWith(",", StringComparison.Ordinal))
			{
				throw new FormatException("Missing type tags");
			}
			foreach (char typeTag in typeTags.Substring(1))
			{
				switch (typeTag)
				{
					case 'i':
						message.Append(ReadInt32(data, ref position, end));
						break;
					case 'f':
						message.Append(BitConverter.ToSingle(BitConverter.GetBytes(ReadInt32(data, ref position, end)), 0));
						break;
					case 's':
						message.Append(ReadString(data, ref position, end));
						break;
					// Any tag other than i, f and s throws here, so a packet carrying an OSC 1.0
					// blob ('b') fails to parse in this stub, while the Bespoke library reads
					// blobs.
					default:
						throw new FormatException("Unsupported type tag " + typeTag);
				}
			}
			return message;
		}

		public static void WriteString(Stream stream, string value)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(value);
			stream.Write(bytes, 0, bytes.Length);
			stream.Write(new byte[4], 0, 4 - bytes.Length % 4);
		}

		public static void WriteInt32(Stream stream, int value)
		{
			stream.Write(new byte[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value }, 0, 4);
		}

		private static string ReadString(byte[] data, ref int position, int end)
		{
			int terminator = Array.IndexOf(data, (byte)0, position, end - position);
			if (terminator < 0)
			{
				throw new FormatException("Unterminated string");
			}
			string value = Encoding.UTF8.GetString(data, position, terminator - position);
			position = (terminator + 4) & ~3;
			return value;
		}

		private static int ReadInt32(byte[] data, ref int position, int end)
		{
			if (end - position < 4)
			{
				throw new FormatException("Packet ends inside a value");
			}
			int value = data[position] << 24 | data[position + 1] << 16 | data[position + 2] << 8 | data[position + 3];
			position += 4;
			return value;
		}
	}
}
