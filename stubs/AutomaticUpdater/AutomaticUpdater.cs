// Stand-in for the outside auto-updater control (wyDay.Controls.AutomaticUpdater), whose update
// server can't be had here. Its "update server" is a file update-version.txt beside the program
// holding the newest version; there is nothing to download or install.
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace wyDay.Controls
{
	public enum UpdateType
	{
		DoNothing
	}

	public class SuccessArgs : EventArgs
	{
	}

	public delegate void SuccessHandler(object sender, SuccessArgs e);

	public class AutomaticUpdater : Control, ISupportInitialize
	{
		public event EventHandler ClosingAborted;
		public event EventHandler ReadyToBeInstalled;
		public event EventHandler UpdateAvailable;
		public event SuccessHandler UpdateSuccessful;
		public event SuccessHandler UpToDate;

		public Form ContainerForm { get; set; }
		public int DaysBetweenChecks { get; set; }
		public string GUID { get; set; }
		public UpdateType UpdateType { get; set; }
		public int WaitBeforeCheckSecs { get; set; }
		public string wyUpdateCommandline { get; set; }

		public bool ClosingForInstall
		{
			get { return false; }
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		/// <summary>
		/// Compares the version in update-version.txt beside the program with the program's own.
		/// </summary>
		public void ForceCheckForUpdate()
		{
			Assembly program = ContainerForm.GetType().Assembly;
			string file = Path.Combine(Path.GetDirectoryName(program.Location), "update-version.txt");
			if (File.Exists(file) && new Version(File.ReadAllText(file).Trim()) > program.GetName().Version)
			{
				if (UpdateAvailable != null)
				{
					UpdateAvailable(this, EventArgs.Empty);
				}
			}
			else if (UpToDate != null)
			{
				UpToDate(this, new SuccessArgs());
			}
		}

		public void InstallNow()
		{
			if (UpdateSuccessful != null)
			{
				UpdateSuccessful(this, new SuccessArgs());
			}
		}
	}
}
