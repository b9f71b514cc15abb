/*
 * Checks the main window through the shared App: its labels at start, settings that survive an
 * exit and restart, and the log's filter, clear and on/off. It also covers the Refresh button,
 * hiding to the tray and quitting from it, the About dialog and the updater control. Tests that
 * end the window rely on App.Form opening a fresh one on its next use.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VirtualInputServer.Properties;
using Xunit;

namespace VirtualInputServer.Tests
{
	[Collection("App")]
	public class WindowTests
	{
		private readonly App app;

		public WindowTests(App app)
		{
			this.app = app;
		}

		[Fact]
		public void StartShowsServerNameAndScreenSize()
		{
			Rectangle screen = Screen.PrimaryScreen.Bounds;
			Assert.Equal(Environment.MachineName, app.On(() => app.Get<Label>("labelServerName").Text));
			Assert.Equal(screen.Width + " x " + screen.Height, app.On(() => app.Get<Label>("labelPrimaryScreenBound").Text));
		}

		[Fact]
		public void ChangedSettingsComeBackAtNextStart()
		{
			app.On(() => app.Get<RadioButton>("radioButtonPen").Checked = true);
			// The pen and mouse option groups are expected to swap visibility with the selected
			// mode.
			Assert.True(app.On(() => app.Get<GroupBox>("groupBoxPen").Visible && !app.Get<GroupBox>("groupBoxMouse").Visible));
			app.On(() =>
			{
				app.Get<RadioButton>("radioButtonMouse").Checked = true;
				// Choosing "all" then "primary", and turning the log off then on, makes each
				// setting change whatever it was before, so the stored values must be these last
				// ones.
				app.Get<RadioButton>("radioButtonPenOptionAll").Checked = true;
				app.Get<RadioButton>("radioButtonPenOptionPrimary").Checked = true;
				app.Get<CheckBox>("checkBoxEnableLog").Checked = false;
				app.Get<CheckBox>("checkBoxEnableLog").Checked = true;
				// If Exit disposes this window, the next app.Get goes through App.Form and opens a
				// new one, so the checks below read what a fresh window loaded.
				app.Get<Button>("buttonExit").PerformClick();
			});
			// Reload drops the in-memory setting values and rereads the stored ones, so the checks
			// see what was saved, not what was cached.
			Settings.Default.Reload();

			Assert.True(app.On(() => app.Get<RadioButton>("radioButtonMouse").Checked));
			Assert.True(app.On(() => app.Get<RadioButton>("radioButtonPenOptionPrimary").Checked));
			Assert.True(app.On(() => app.Get<CheckBox>("checkBoxEnableLog").Checked));
		}

		[Fact]
		public void LogShowsEntriesKeepsFilteredTagClearsAndTurnsOff()
		{
			app.ClearLog();
			app.On(() =>
			{
				app.Get<TextBox>("textBoxTagFilter").Text = "Move";
				// Refresh adds a "Refresh ScreenBound" entry, which a filter of "Move" must keep
				// out of the list.
				app.Get<Button>("buttonRefresh").PerformClick();
			});
			Assert.Empty(app.Log("Refresh ScreenBound"));

			app.On(() =>
			{
				app.Get<TextBox>("textBoxTagFilter").Text = "Refresh ScreenBound";
				// With the filter set to that tag, the same entry is kept.
				app.Get<Button>("buttonRefresh").PerformClick();
			});
			Assert.Single(app.Log("Refresh ScreenBound"));

			app.On(() => app.Get<Button>("buttonClearLog").PerformClick());
			Assert.Equal(0, app.On(() => app.Get<ListView>("listViewLog").Items.Count));

			app.On(() =>
			{
				// With logging off, a refresh must add nothing and the whole log group must be
				// disabled.
				app.Get<CheckBox>("checkBoxEnableLog").Checked = false;
				app.Get<TextBox>("textBoxTagFilter").Text = "";
				app.Get<Button>("buttonRefresh").PerformClick();
			});
			Assert.Equal(0, app.On(() => app.Get<ListView>("listViewLog").Items.Count));
			Assert.False(app.On(() => app.Get<GroupBox>("groupBoxLog").Enabled));
		}

		[Fact]
		public void RefreshRereadsScreenSize()
		{
			Rectangle screen = Screen.PrimaryScreen.Bounds;
			app.ClearLog();
			app.On(() =>
			{
				// Blanking the label first means the size shown afterwards comes from this
				// refresh.
				app.Get<Label>("labelPrimaryScreenBound").Text = "";
				app.Get<Button>("buttonRefresh").PerformClick();
			});
			Assert.Equal(screen.Width + " x " + screen.Height, app.On(() => app.Get<Label>("labelPrimaryScreenBound").Text));
			Assert.Equal(new[] { "Display Resolution: " + screen.Width + " x " + screen.Height }, app.Log("Refresh ScreenBound"));
		}

		[Fact]
		public void CloseHidesToTrayAndTrayExitQuitsAndStopsDiscovery()
		{
			// Kept in a local because app.Form would open a new window once this one is disposed.
			MainForm form = app.Form;
			// Close is expected only to hide the window to the tray, so it stays undisposed and
			// can still be invoked on.
			app.On(() => form.Close());
			Assert.True(App.Until(() => !app.On(() => form.Visible)));

			app.On(() => app.Get<ToolStripMenuItem>("exitToolStripMenuItem").PerformClick());
			// Polls the local form directly; app.On here would start a new window after disposal.
			Assert.True(App.Until(() => form.IsDisposed));
			// After quitting, discovery is expected to go unanswered; the next test that uses
			// app.Form starts the window again.
			Assert.Null(App.Discover("VirtualInput:IsServerThere"));
		}

		[Fact]
		public void AboutOpensCentredDialogThatCloses()
		{
			AboutDialog dialog = null;
			// BeginInvoke queues the click without waiting for it, so this thread can poll for the
			// dialog while the click's handler still runs.
			app.Form.BeginInvoke((Action)(() => app.Get<Button>("buttonAbout").PerformClick()));
			// Application.OpenForms is read on the UI thread, and polling repeats until the dialog
			// appears.
			Assert.True(App.Until(() => (dialog = app.On(() => Application.OpenForms.OfType<AboutDialog>().FirstOrDefault())) != null));
			Assert.Equal(FormStartPosition.CenterScreen, dialog.StartPosition);

			// The accept button is the dialog's OK button, which returns DialogResult.OK.
			app.On(() => ((Button)dialog.AcceptButton).PerformClick());
			Assert.True(App.Until(() => !app.On(() => dialog.Visible)));
		}

		[Fact]
		public void UpdaterHidesItselfWhenUpToDate()
		{
			// Holds when no update-version.txt newer than the program sits beside it, the case in
			// which the stub updater's check raises UpToDate rather than UpdateAvailable.
			Assert.False(app.On(() => app.Get<wyDay.Controls.AutomaticUpdater>("automaticUpdater").Visible));
		}
	}
}
