// Stand-in for the outside OSC library's OscBundle, written from this program's calls: an OSC 1.0
// bundle with its time tag and the bundles and messages it holds.
using System;
using System.Collections.Generic;
using System.Net;

namespace Bespoke.Common.Osc
{
	public class OscBundle
	{
		internal OscBundle(IPEndPoint sourceEndPoint, DateTime timeStamp)
		{
			SourceEndPoint = sourceEndPoint;
			TimeStamp = timeStamp;
			Bundles = new List<OscBundle>();
			Messages = new List<OscMessage>();
		}

		public IPEndPoint SourceEndPoint { get; private set; }

		public DateTime TimeStamp { get; private set; }

		public List<OscBundle> Bundles { get; private set; }

		public List<OscMessage> Messages { get; private set; }
	}
}
