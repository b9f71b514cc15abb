/*
 * Drives the server over loopback UDP and checks its answers and its log: the discovery reply, the
 * /control handshake, and how /mouse messages become Move entries in pen and mouse mode. It also
 * checks that other input or broken packets neither move anything nor stop the server. Each test
 * first sets the mode and clears the log through the shared App, since the window and settings
 * carry over between tests in the collection.
 */
using System;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using VirtualInput;
using VirtualInputServer.Properties;
using Xunit;

namespace VirtualInputServer.Tests
{
	[Collection("App")]
	public class ServerTests
	{
		private readonly App app;

		public ServerTests(App app)
		{
			this.app = app;
		}

		[Fact]
		public void DiscoveryRequestIsAnsweredWithMachineNameAndOtherTextIsNot()
		{
			// Reading Form first makes sure a window is running, since an earlier test may have
			// quit the program and Discover itself never touches it.
			Assert.NotNull(app.Form);
			Assert.Equal("VirtualInput:ServerFound" + Environment.MachineName, App.Discover("VirtualInput:IsServerThere"));
			// Other text gets no reply, so Discover waits out its 1.5-second timeout and gives
			// null.
			Assert.Null(App.Discover("VirtualInput:Hello"));
		}

		[Fact]
		public void ControlIsAnsweredWithScreenSizeAndVersion()
		{
			// Blanking the status label first means "Client connected" can only come from this
			// handshake.
			app.On(() => app.Get<Label>("labelStatus").Text = "");
			AssertHandshake();
			Assert.True(App.Until(() => app.On(() => app.Get<Label>("labelStatus").Text) == "Client connected"));
		}

		[Fact]
		public void PenModeSendsAbsoluteReport()
		{
			app.On(() => app.Get<RadioButton>("radioButtonPen").Checked = true);
			app.ClearLog();
			// Pen type at x 0.5, y 0.25 with status 0x21. The expected 16383 and 8191 are 0.5 and
			// 0.25 times 32767 rounded down, and status 33 is 0x21 in decimal.
			App.Send(App.Osc("/mouse", VTProtocol.INPUT_TYPE_PEN, 0.5f, 0.25f, 1f, 0x21));
			Assert.True(App.Until(() => app.Log("Move").Length == 1));
			Assert.Equal("[dx]:16383,[dy]:8191, status:33", app.Log("Move")[0]);
		}

		[Fact]
		public void MouseModeMovesFromCursorWhenHoveringAndFromLastPositionWhenDown()
		{
			app.On(() =>
			{
				app.Get<RadioButton>("radioButtonMouse").Checked = true;
				// Settings.Default is one object for the whole process, so this sensitivity stays
				// set for later tests unless reloaded.
				Settings.Default.mouseSensitivity = 5;
				// Putting the cursor at the screen origin gives a known starting point.
				Cursor.Position = Point.Empty;
			});
			app.ClearLog();
			App.Send(App.Osc("/mouse", VTProtocol.INPUT_TYPE_PEN, 0.5f, 0.5f, 0f, 0));
			App.Send(App.Osc("/mouse", VTProtocol.INPUT_TYPE_PEN, 0.5f, 0.5f, 0f, 0x20));
			App.Send(App.Osc("/mouse", VTProtocol.INPUT_TYPE_PEN, 0.5f, 0.5f, 0f, 0x20));
			App.Send(App.Osc("/mouse", VTProtocol.INPUT_TYPE_PEN, 0.75f, 0.5f, 1f, 0x21));
			Assert.True(App.Until(() => app.Log("Move").Length == 2));
			// Of the four messages only two are expected to log a Move: one with status 32 (0x20)
			// and no offset, then one with status 33 (0x21) after x goes from 0.5 to 0.75.
			Assert.Equal(new[] { "[dx]:0,[dy]:0, status:32", "[dx]:10239,[dy]:0, status:33" }, app.Log("Move"));
		}

		[Fact]
		public void OtherTrafficIsIgnoredOrLoggedAndServerGoesOn()
		{
			app.On(() => app.Get<RadioButton>("radioButtonPen").Checked = true);
			app.ClearLog();
			// Touch and mouse input types, plain and bundled /button messages, and bytes that are
			// not OSC; none of these may log a Move.
			App.Send(App.Osc("/mouse", VTProtocol.INPUT_TYPE_TOUCH, 0.5f, 0.5f, 1f, 0x21));
			App.Send(App.Osc("/mouse", VTProtocol.INPUT_TYPE_MOUSE, 0.5f, 0.5f, 1f, 0x21));
			App.Send(App.Osc("/button", 0));
			App.Send(App.Bundle(App.Osc("/button", 1)));
			// With no zero byte in it this can't be read as an OSC string, so it is the one packet
			// expected to give an error entry.
			App.Send(Encoding.ASCII.GetBytes("garbage"));
			// Waiting for the error from the last packet sent gives the earlier ones time to be
			// handled before the counts below are checked.
			Assert.True(App.Until(() => app.Log("N/A").Length == 1));
			Assert.StartsWith("Error during reception of packet", app.Log("N/A")[0]);
			Assert.Single(app.Log("BundleReceived"));
			Assert.Empty(app.Log("Move"));
			// A handshake answered after all this shows the receiver kept running.
			AssertHandshake();
		}

		private void AssertHandshake()
		{
			Rectangle screen = Screen.PrimaryScreen.Bounds;
			string version = typeof(MainForm).Assembly.GetName().Version.ToString();
			// Bound to loopback on a free port so the server's reply returns to this socket; no
			// reply within 5 s throws and fails the test.
			using (UdpClient client = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
			{
				client.Client.ReceiveTimeout = 5000;
				byte[] request = App.Osc("/control");
				client.Send(request, request.Length, new IPEndPoint(IPAddress.Loopback, Convert.ToInt32(VTProtocol.PORT_OUT)));
				IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
				// Compared byte for byte, so the reply must carry width and height as ints and the
				// version as a string, with exactly this padding.
				Assert.Equal(App.Osc("/control", screen.Width, screen.Height, version), client.Receive(ref from));
			}
		}
	}
}
