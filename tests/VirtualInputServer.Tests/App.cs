/*
 * Gives the tests one running MainForm and helpers to drive it. The window is built and run on a
 * background STA thread of its own. Every touch of a control goes through On, which marshals the
 * call onto that thread with Invoke, and Get reaches the form's private control fields by
 * reflection. Until polls a condition for about five seconds. The static helpers build OSC packets
 * by hand and send them, or a discovery request, over loopback UDP to the server's ports.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using VirtualInput;
using Xunit;

namespace VirtualInputServer.Tests
{
	/// <summary>
	/// xUnit makes one App for every test class in the "App" collection and runs those classes one
	/// after another, so they all share one window and must not assume its state is fresh.
	/// </summary>
	[CollectionDefinition("App")]
	public class AppCollection : ICollectionFixture<App>
	{
	}

	/// <summary>
	/// The program's main window, made and run as Main does on a UI thread of its own, started
	/// anew when a test has ended it.
	/// </summary>
	public class App
	{
		/// <summary>
		/// Assigned on the UI thread while the window is built; null or disposed means the next
		/// Form access builds a new one.
		/// </summary>
		private MainForm form;

		public MainForm Form
		{
			get
			{
				// A disposed form means a test quit the program, so a new window is made rather
				// than handing back a dead one.
				if (form == null || form.IsDisposed)
				{
					ManualResetEvent shown = new ManualResetEvent(false);
					Exception failure = null;
					Thread ui = new Thread(() =>
					{
						try
						{
							form = new MainForm();
						}
						catch (Exception exception)
						{
							failure = exception;
							// The event is set on failure too, so the wait below ends at once and
							// Assert.Null reports the constructor's exception instead of a
							// 20-second timeout.
							shown.Set();
							return;
						}
						form.Shown += delegate { shown.Set(); };
						// Application.Run returns only when the window's loop ends, so this thread
						// lives as long as the form.
						Application.Run(form);
					});
					// WinForms needs a single-threaded apartment; being a background thread lets
					// the test process end while the window is still open.
					ui.SetApartmentState(ApartmentState.STA);
					ui.IsBackground = true;
					ui.Start();
					// Shown fires when the window first appears, by which time its handle exists
					// and Invoke can be used on it.
					Assert.True(shown.WaitOne(20000), "the main window did not open");
					Assert.Null(failure);
				}
				return form;
			}
		}

		public T Get<T>(string field)
		{
			// Looks up a private instance field of MainForm by name; a wrong name makes GetField
			// return null and the call throw NullReferenceException. Callers use it inside On so
			// the control is read on its own thread.
			return (T)typeof(MainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
		}

		public void On(Action action)
		{
			// Invoke runs the action on the window's UI thread and blocks until it is done, since
			// controls may only be touched there.
			Form.Invoke(action);
		}

		public T On<T>(Func<T> func)
		{
			return (T)Form.Invoke(func);
		}

		public static bool Until(Func<bool> condition)
		{
			// Checks up to 100 times with 50 ms pauses, about 5 seconds, then once more for the
			// result, so a condition that turns true during the last sleep still passes.
			for (int i = 0; i < 100 && !condition(); i++)
			{
				Thread.Sleep(50);
			}
			return condition();
		}

		/// <summary>
		/// Turns logging on with no tag filter and clears the log.
		/// </summary>
		public void ClearLog()
		{
			// Logging is switched on before Clear, so the list is emptied and later entries are
			// kept.
			On(() =>
			{
				Get<CheckBox>("checkBoxEnableLog").Checked = true;
				Get<TextBox>("textBoxTagFilter").Text = "";
				Get<Button>("buttonClearLog").PerformClick();
			});
		}

		public string[] Log(string tag)
		{
			// Matches on the first column (the tag) and returns the second column's text, read on
			// the UI thread.
			return On(() => Get<ListView>("listViewLog").Items.Cast<ListViewItem>()
				.Where(item => item.Text == tag).Select(item => item.SubItems[1].Text).ToArray());
		}

		public static void Send(byte[] packet)
		{
			using (UdpClient client = new UdpClient())
			{
				// Each packet goes from a fresh socket to the server's port on loopback; nothing
				// waits for a reply.
				client.Send(packet, packet.Length, new IPEndPoint(IPAddress.Loopback, Convert.ToInt32(VTProtocol.PORT_OUT)));
			}
		}

		/// <summary>
		/// Sends text to the discovery port and returns the answer on port 60923, or null.
		/// </summary>
		public static string Discover(string request)
		{
			// The answer port is bound before the request is sent, so a quick reply can't arrive
			// before anyone listens; the same socket sends the request.
			using (UdpClient listener = new UdpClient(60923))
			{
				listener.Client.ReceiveTimeout = 1500;
				byte[] data = Encoding.UTF8.GetBytes(request);
				listener.Send(data, data.Length, new IPEndPoint(IPAddress.Loopback, 59923));
				IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
				try
				{
					return Encoding.UTF8.GetString(listener.Receive(ref from));
				}
				catch (SocketException)
				{
					// Receive throws SocketException once 1500 ms pass with no answer, which is
					// how a request the server ignores shows up as null.
					return null;
				}
			}
		}

		public static byte[] Osc(string address, params object[] arguments)
		{
			List<byte> packet = new List<byte>();
			AddString(packet, address);
			// A comma, then i, f or s per argument. Example: Osc("/control") gives 12 bytes for
			// the address ("/control" plus four zeros) and 4 for "," plus three zeros, 16 in all.
			AddString(packet, "," + string.Concat(arguments.Select(a => a is int ? "i" : a is float ? "f" : "s")));
			foreach (object argument in arguments)
			{
				if (argument is string)
				{
					AddString(packet, (string)argument);
					continue;
				}
				byte[] bytes = argument is int ? BitConverter.GetBytes((int)argument) : BitConverter.GetBytes((float)argument);
				// BitConverter gives the machine's byte order, little-endian on x86 and x64;
				// reversing gives the big-endian order OSC sends.
				Array.Reverse(bytes);
				packet.AddRange(bytes);
			}
			return packet.ToArray();
		}

		public static byte[] Bundle(byte[] element)
		{
			List<byte> packet = new List<byte>();
			AddString(packet, "#bundle");
			// A time tag of 0 seconds and fraction 1 is OSC's "immediately". The element size
			// follows as a 4-byte big-endian int with only its low byte filled, so the element
			// must be under 256 bytes. Example: Osc("/button", 1) is 16 bytes, so the size bytes
			// are 0, 0, 0, 16.
			packet.AddRange(new byte[] { 0, 0, 0, 0, 0, 0, 0, 1, 0, 0, 0, (byte)element.Length });
			packet.AddRange(element);
			return packet.ToArray();
		}

		private static void AddString(List<byte> packet, string value)
		{
			packet.AddRange(Encoding.ASCII.GetBytes(value));
			// Adding 4 - length % 4 zero bytes always gives at least one terminator and at most
			// four: "#bundle" (7) gets one, "/control" (8) gets four. The count uses characters,
			// which equal bytes only for ASCII.
			packet.AddRange(new byte[4 - value.Length % 4]);
		}
	}
}
