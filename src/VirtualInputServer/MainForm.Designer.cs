namespace VirtualInputServer
{
	partial class MainForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.label1 = new System.Windows.Forms.Label();
			this.listViewLog = new System.Windows.Forms.ListView();
			this.colTag = new System.Windows.Forms.ColumnHeader();
			this.colMsg = new System.Windows.Forms.ColumnHeader();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.labelStatus = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.labelServerName = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.buttonRefresh = new System.Windows.Forms.Button();
			this.labelPrimaryScreenBound = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.labelIP = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBoxLog = new System.Windows.Forms.GroupBox();
			this.buttonClearLog = new System.Windows.Forms.Button();
			this.labelTagFilter = new System.Windows.Forms.Label();
			this.textBoxTagFilter = new System.Windows.Forms.TextBox();
			this.checkBoxEnableLog = new System.Windows.Forms.CheckBox();
			this.groupBoxPen = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.radioButtonPenOptionPrimary = new System.Windows.Forms.RadioButton();
			this.radioButtonPenOptionAll = new System.Windows.Forms.RadioButton();
			this.groupBoxInputMode = new System.Windows.Forms.GroupBox();
			this.groupBoxMouse = new System.Windows.Forms.GroupBox();
			this.trackBarSensitivity = new System.Windows.Forms.TrackBar();
			this.label4 = new System.Windows.Forms.Label();
			this.trackBarAcceleration = new System.Windows.Forms.TrackBar();
			this.label3 = new System.Windows.Forms.Label();
			this.radioButtonMouse = new System.Windows.Forms.RadioButton();
			this.radioButtonPen = new System.Windows.Forms.RadioButton();
			this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.contextMenuStripTray = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.buttonAbout = new System.Windows.Forms.Button();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.toolTipPenMode = new System.Windows.Forms.ToolTip(this.components);
			this.buttonExit = new System.Windows.Forms.Button();
			this.automaticUpdater = new wyDay.Controls.AutomaticUpdater();
			this.groupBox1.SuspendLayout();
			this.groupBoxLog.SuspendLayout();
			this.groupBoxPen.SuspendLayout();
			this.groupBoxInputMode.SuspendLayout();
			this.groupBoxMouse.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarSensitivity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarAcceleration)).BeginInit();
			this.contextMenuStripTray.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.automaticUpdater)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// listViewLog
			// 
			this.listViewLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTag,
            this.colMsg});
			this.listViewLog.FullRowSelect = true;
			this.listViewLog.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			resources.ApplyResources(this.listViewLog, "listViewLog");
			this.listViewLog.Name = "listViewLog";
			this.listViewLog.UseCompatibleStateImageBehavior = false;
			this.listViewLog.View = System.Windows.Forms.View.Details;
			// 
			// colTag
			// 
			resources.ApplyResources(this.colTag, "colTag");
			// 
			// colMsg
			// 
			resources.ApplyResources(this.colMsg, "colMsg");
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.labelStatus);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.labelServerName);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.buttonRefresh);
			this.groupBox1.Controls.Add(this.labelPrimaryScreenBound);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.labelIP);
			this.groupBox1.Controls.Add(this.label2);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// labelStatus
			// 
			resources.ApplyResources(this.labelStatus, "labelStatus");
			this.labelStatus.Name = "labelStatus";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// labelServerName
			// 
			resources.ApplyResources(this.labelServerName, "labelServerName");
			this.labelServerName.Name = "labelServerName";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// buttonRefresh
			// 
			resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonRefresh.UseVisualStyleBackColor = true;
			this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
			// 
			// labelPrimaryScreenBound
			// 
			resources.ApplyResources(this.labelPrimaryScreenBound, "labelPrimaryScreenBound");
			this.labelPrimaryScreenBound.Name = "labelPrimaryScreenBound";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// labelIP
			// 
			resources.ApplyResources(this.labelIP, "labelIP");
			this.labelIP.Name = "labelIP";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// groupBoxLog
			// 
			this.groupBoxLog.Controls.Add(this.buttonClearLog);
			this.groupBoxLog.Controls.Add(this.labelTagFilter);
			this.groupBoxLog.Controls.Add(this.textBoxTagFilter);
			this.groupBoxLog.Controls.Add(this.listViewLog);
			resources.ApplyResources(this.groupBoxLog, "groupBoxLog");
			this.groupBoxLog.Name = "groupBoxLog";
			this.groupBoxLog.TabStop = false;
			// 
			// buttonClearLog
			// 
			resources.ApplyResources(this.buttonClearLog, "buttonClearLog");
			this.buttonClearLog.Name = "buttonClearLog";
			this.buttonClearLog.UseVisualStyleBackColor = true;
			this.buttonClearLog.Click += new System.EventHandler(this.buttonClearLog_Click);
			// 
			// labelTagFilter
			// 
			resources.ApplyResources(this.labelTagFilter, "labelTagFilter");
			this.labelTagFilter.Name = "labelTagFilter";
			// 
			// textBoxTagFilter
			// 
			resources.ApplyResources(this.textBoxTagFilter, "textBoxTagFilter");
			this.textBoxTagFilter.Name = "textBoxTagFilter";
			this.textBoxTagFilter.TextChanged += new System.EventHandler(this.textBoxTagFilter_TextChanged);
			// 
			// checkBoxEnableLog
			// 
			resources.ApplyResources(this.checkBoxEnableLog, "checkBoxEnableLog");
			this.checkBoxEnableLog.Name = "checkBoxEnableLog";
			this.checkBoxEnableLog.UseVisualStyleBackColor = true;
			this.checkBoxEnableLog.CheckedChanged += new System.EventHandler(this.checkBoxEnableLog_CheckedChanged);
			// 
			// groupBoxPen
			// 
			this.groupBoxPen.Controls.Add(this.label5);
			this.groupBoxPen.Controls.Add(this.radioButtonPenOptionPrimary);
			this.groupBoxPen.Controls.Add(this.radioButtonPenOptionAll);
			resources.ApplyResources(this.groupBoxPen, "groupBoxPen");
			this.groupBoxPen.Name = "groupBoxPen";
			this.groupBoxPen.TabStop = false;
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// radioButtonPenOptionPrimary
			// 
			resources.ApplyResources(this.radioButtonPenOptionPrimary, "radioButtonPenOptionPrimary");
			this.radioButtonPenOptionPrimary.Name = "radioButtonPenOptionPrimary";
			this.toolTipPenMode.SetToolTip(this.radioButtonPenOptionPrimary, resources.GetString("radioButtonPenOptionPrimary.ToolTip"));
			this.radioButtonPenOptionPrimary.UseVisualStyleBackColor = true;
			// 
			// radioButtonPenOptionAll
			// 
			resources.ApplyResources(this.radioButtonPenOptionAll, "radioButtonPenOptionAll");
			this.radioButtonPenOptionAll.Checked = true;
			this.radioButtonPenOptionAll.Name = "radioButtonPenOptionAll";
			this.radioButtonPenOptionAll.TabStop = true;
			this.toolTipPenMode.SetToolTip(this.radioButtonPenOptionAll, resources.GetString("radioButtonPenOptionAll.ToolTip"));
			this.radioButtonPenOptionAll.UseVisualStyleBackColor = true;
			this.radioButtonPenOptionAll.CheckedChanged += new System.EventHandler(this.radioButtonPenOptionAll_CheckedChanged);
			// 
			// groupBoxInputMode
			// 
			this.groupBoxInputMode.Controls.Add(this.groupBoxMouse);
			this.groupBoxInputMode.Controls.Add(this.radioButtonMouse);
			this.groupBoxInputMode.Controls.Add(this.groupBoxPen);
			this.groupBoxInputMode.Controls.Add(this.radioButtonPen);
			resources.ApplyResources(this.groupBoxInputMode, "groupBoxInputMode");
			this.groupBoxInputMode.Name = "groupBoxInputMode";
			this.groupBoxInputMode.TabStop = false;
			// 
			// groupBoxMouse
			// 
			this.groupBoxMouse.Controls.Add(this.trackBarSensitivity);
			this.groupBoxMouse.Controls.Add(this.label4);
			this.groupBoxMouse.Controls.Add(this.trackBarAcceleration);
			this.groupBoxMouse.Controls.Add(this.label3);
			resources.ApplyResources(this.groupBoxMouse, "groupBoxMouse");
			this.groupBoxMouse.Name = "groupBoxMouse";
			this.groupBoxMouse.TabStop = false;
			// 
			// trackBarSensitivity
			// 
			resources.ApplyResources(this.trackBarSensitivity, "trackBarSensitivity");
			this.trackBarSensitivity.LargeChange = 1;
			this.trackBarSensitivity.Name = "trackBarSensitivity";
			this.trackBarSensitivity.Scroll += new System.EventHandler(this.trackBarSensitivity_Scroll);
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// trackBarAcceleration
			// 
			this.trackBarAcceleration.LargeChange = 1;
			resources.ApplyResources(this.trackBarAcceleration, "trackBarAcceleration");
			this.trackBarAcceleration.Name = "trackBarAcceleration";
			this.trackBarAcceleration.Scroll += new System.EventHandler(this.trackBarAcceleration_Scroll);
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// radioButtonMouse
			// 
			resources.ApplyResources(this.radioButtonMouse, "radioButtonMouse");
			this.radioButtonMouse.Name = "radioButtonMouse";
			this.toolTipPenMode.SetToolTip(this.radioButtonMouse, resources.GetString("radioButtonMouse.ToolTip"));
			this.radioButtonMouse.UseVisualStyleBackColor = true;
			this.radioButtonMouse.CheckedChanged += new System.EventHandler(this.radioButtonMouse_CheckedChanged);
			// 
			// radioButtonPen
			// 
			resources.ApplyResources(this.radioButtonPen, "radioButtonPen");
			this.radioButtonPen.Checked = true;
			this.radioButtonPen.Name = "radioButtonPen";
			this.radioButtonPen.TabStop = true;
			this.toolTipPenMode.SetToolTip(this.radioButtonPen, resources.GetString("radioButtonPen.ToolTip"));
			this.radioButtonPen.UseVisualStyleBackColor = true;
			// 
			// trayIcon
			// 
			this.trayIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			resources.ApplyResources(this.trayIcon, "trayIcon");
			this.trayIcon.ContextMenuStrip = this.contextMenuStripTray;
			this.trayIcon.DoubleClick += new System.EventHandler(this.trayIcon_DoubleClick);
			// 
			// contextMenuStripTray
			// 
			this.contextMenuStripTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.exitToolStripMenuItem});
			this.contextMenuStripTray.Name = "contextMenuStripTray";
			resources.ApplyResources(this.contextMenuStripTray, "contextMenuStripTray");
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
			this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// buttonAbout
			// 
			resources.ApplyResources(this.buttonAbout, "buttonAbout");
			this.buttonAbout.Name = "buttonAbout";
			this.buttonAbout.UseVisualStyleBackColor = true;
			this.buttonAbout.Click += new System.EventHandler(this.buttonAbout_Click);
			// 
			// buttonHelp
			// 
			resources.ApplyResources(this.buttonHelp, "buttonHelp");
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.UseVisualStyleBackColor = true;
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// toolTipPenMode
			// 
			this.toolTipPenMode.ToolTipTitle = "Tip:";
			// 
			// buttonExit
			// 
			resources.ApplyResources(this.buttonExit, "buttonExit");
			this.buttonExit.Name = "buttonExit";
			this.buttonExit.UseVisualStyleBackColor = true;
			this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
			// 
			// automaticUpdater
			// 
			this.automaticUpdater.ContainerForm = this;
			this.automaticUpdater.DaysBetweenChecks = 0;
			this.automaticUpdater.GUID = "00000000-0000-0000-0000-000000000000";
			resources.ApplyResources(this.automaticUpdater, "automaticUpdater");
			this.automaticUpdater.Name = "automaticUpdater";
			this.automaticUpdater.UpdateType = wyDay.Controls.UpdateType.DoNothing;
			this.automaticUpdater.WaitBeforeCheckSecs = 1;
			this.automaticUpdater.wyUpdateCommandline = null;
			this.automaticUpdater.ClosingAborted += new System.EventHandler(this.automaticUpdater_ClosingAborted);
			this.automaticUpdater.ReadyToBeInstalled += new System.EventHandler(this.automaticUpdater_ReadyToBeInstalled);
			this.automaticUpdater.UpdateAvailable += new System.EventHandler(this.automaticUpdater_UpdateAvailable);
			this.automaticUpdater.UpdateSuccessful += new wyDay.Controls.SuccessHandler(this.automaticUpdater_UpdateSuccessful);
			this.automaticUpdater.UpToDate += new wyDay.Controls.SuccessHandler(this.automaticUpdater_UpToDate);
			// 
			// MainForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.automaticUpdater);
			this.Controls.Add(this.buttonExit);
			this.Controls.Add(this.buttonHelp);
			this.Controls.Add(this.buttonAbout);
			this.Controls.Add(this.groupBoxInputMode);
			this.Controls.Add(this.groupBoxLog);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.checkBoxEnableLog);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MainForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.Resize += new System.EventHandler(this.MainForm_Resize);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBoxLog.ResumeLayout(false);
			this.groupBoxLog.PerformLayout();
			this.groupBoxPen.ResumeLayout(false);
			this.groupBoxPen.PerformLayout();
			this.groupBoxInputMode.ResumeLayout(false);
			this.groupBoxInputMode.PerformLayout();
			this.groupBoxMouse.ResumeLayout(false);
			this.groupBoxMouse.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarSensitivity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarAcceleration)).EndInit();
			this.contextMenuStripTray.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.automaticUpdater)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListView listViewLog;
		private System.Windows.Forms.ColumnHeader colTag;
		private System.Windows.Forms.ColumnHeader colMsg;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBoxLog;
		private System.Windows.Forms.CheckBox checkBoxEnableLog;
		private System.Windows.Forms.TextBox textBoxTagFilter;
		private System.Windows.Forms.Label labelTagFilter;
		private System.Windows.Forms.Button buttonClearLog;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label labelIP;
		private System.Windows.Forms.GroupBox groupBoxPen;
		private System.Windows.Forms.GroupBox groupBoxInputMode;
		private System.Windows.Forms.RadioButton radioButtonMouse;
		private System.Windows.Forms.RadioButton radioButtonPen;
		private System.Windows.Forms.GroupBox groupBoxMouse;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TrackBar trackBarSensitivity;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TrackBar trackBarAcceleration;
		private System.Windows.Forms.RadioButton radioButtonPenOptionPrimary;
		private System.Windows.Forms.RadioButton radioButtonPenOptionAll;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label labelPrimaryScreenBound;
		private System.Windows.Forms.NotifyIcon trayIcon;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripTray;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.Button buttonAbout;
		private System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.Button buttonRefresh;
		private System.Windows.Forms.ToolTip toolTipPenMode;
		private System.Windows.Forms.Button buttonExit;
		private System.Windows.Forms.Label labelServerName;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label labelStatus;
		private System.Windows.Forms.Label label9;
		private wyDay.Controls.AutomaticUpdater automaticUpdater;
	}
}
