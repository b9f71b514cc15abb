/*
 * Builds an OSC control message that carries the server's touch-area size and version string.
 */
using System;
using System.Linq;
using Bespoke.Common.Osc;
using System.Net;

namespace VirtualInputServer
{
    class VTServerMessageFactory
    {
        public static OscMessage createControlMessageWithServerInfo(IPEndPoint srcIP, int width, int height, String serverVer)
        {
            // The message uses the shared /control command, and its arguments are appended in the
            // order width, height, version.
            OscMessage msg = new OscMessage(srcIP, VirtualInput.VTProtocol.CMD_CONTROL);
            msg.Append(width);  // width of touch area 
            msg.Append(height); // height of touch area 
            msg.Append(serverVer); // driver version

            return msg;
        }

    }
}
