/*
 * Builds a fixed-size About window in code. A label shows the app name from Strings and, on a
 * second line, the version of the assembly holding this class. The OK button returns
 * DialogResult.OK and is also the accept button, so Enter presses it.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace VirtualInputServer
{
	/// <summary>
	/// Shows the program's name and version, with a button that closes it.
	/// </summary>
	public class AboutDialog : Form
	{
		public AboutDialog()
		{
			Label labelName = new Label();
			labelName.Text = Strings.txt_app_name + "\nVersion " + Assembly.GetExecutingAssembly().GetName().Version;
			labelName.SetBounds(12, 12, 260, 40);
			Button buttonOK = new Button();
			buttonOK.Text = "OK";
			buttonOK.DialogResult = DialogResult.OK;
			buttonOK.SetBounds(197, 60, 75, 23);
			Controls.Add(labelName);
			Controls.Add(buttonOK);
			AcceptButton = buttonOK;
			ClientSize = new Size(284, 95);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Text = "About";
		}
	}
}
