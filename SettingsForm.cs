/*
 * Shows and edits the settings the IxneRel service uses, kept through SettingsStore. OnLoad fills
 * the polling and sync dropdowns, adding the shorter intervals only when Helpers.GetServiceState
 * returns above zero, then loads stored values into the controls. OK runs NamesOk and, if all
 * three names are filled, SaveSettings, which writes changed keys plus the logging flag and sends
 * custom command 128 to a running service when a key it uses changed. The links open a browser
 * page, the credentials dialog or the time window dialog, and ComboItem pairs each dropdown text
 * with its minutes value.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.ServiceProcess;
using System.Windows.Forms;

public sealed class SettingsForm : Form
{
	private IContainer components;
	private LinkLabel linkGoogle;
	private Label Label1;
	private TextBox txtEmail;
	private Label Label2;
	private Label Label4;
	private TextBox txtApiCalendar;
	/// <summary>
	/// Holds ComboItem entries whose Interval is in minutes; it stays empty until OnLoad fills it.
	/// </summary>
	private ComboBox cboPollingInterval;
	private Button btnOk;
	private Button btnCancel;
	private TextBox txtEventCalendar;
	private Label Label3;
	private ComboBox cboSyncInterval;
	private Label Label5;
	private CheckBox chkLogging;
	private Label Label6;
	private LinkLabel linkGoogleLogin;
	private Label Label7;
	/// <summary>
	/// Shows the id from IxneRel.Connector.GetUniqueId, or "not running" when that id is 10 or
	/// below.
	/// </summary>
	private Label lblInstanceID;
	private Button btnGoogle;
	private LinkLabel linkTimeWindows;
	public SettingsForm()
	{
		InitializeComponent();
		Load += OnLoad;
	}
	/// <summary>
	/// The dropdowns must be filled before the selection loops run, because those loops search the
	/// Items for the stored minutes.
	/// </summary>
	private void OnLoad(object sender, EventArgs e)
	{
		MaximizeBox = false;

		// serviceState is read once and decides which dropdown items exist, whether a short
		// polling value is raised, and whether the stored sync value is read.
		int serviceState = Helpers.GetServiceState();

		// Define link text and attributes.
		string linkText = "Google Event Calendar (The embedded link will open the\nlist of \"Event Calendars\" in your Google account.)";
		linkGoogle.Text = linkText;
		// The link covers the word "link", 4 characters starting at index 36 of linkText; editing
		// that text moves the clickable span.
		linkGoogle.Links.Add(36, 4, @"https://www.google.com/calendar/render?tab=wc&mode=month#event-edit");
		// Replaces the MiddleCenter alignment set in InitializeComponent.
		linkGoogle.TextAlign = ContentAlignment.TopCenter;

		string hours = "hours";
		string minutes = "minutes";

		// Init the Services Polling dropdown.
		if (serviceState > 0) {
			// Items are added shortest first, so the last item is the longest, 24 hours; the
			// default selection later relies on this.
			cboPollingInterval.Items.Add(new ComboItem("1 " + minutes, 1));
			cboPollingInterval.Items.Add(new ComboItem("2 " + minutes, 2));
			cboPollingInterval.Items.Add(new ComboItem("5 " + minutes, 5));
			cboPollingInterval.Items.Add(new ComboItem("10 " + minutes, 10));
			cboPollingInterval.Items.Add(new ComboItem("15 " + minutes, 15));
			cboPollingInterval.Items.Add(new ComboItem("30 " + minutes, 30));
			cboPollingInterval.Items.Add(new ComboItem("60 " + minutes, 60));
		}
		// These five items are always added, so the list is never empty and index Count - 1 is
		// valid.
		cboPollingInterval.Items.Add(new ComboItem("90 " + minutes, 90));
		cboPollingInterval.Items.Add(new ComboItem("3 " + hours, 180));
		cboPollingInterval.Items.Add(new ComboItem("6 " + hours, 360));
		cboPollingInterval.Items.Add(new ComboItem("12 " + hours, 720));
		cboPollingInterval.Items.Add(new ComboItem("24 " + hours, 1440));
		
		// Init the Sync dropdown.
		if (serviceState > 0) {
			// With serviceState at zero or below, the sync list holds only the 24 hours item.
			cboSyncInterval.Items.Add(new ComboItem("1 hour", 60));
			cboSyncInterval.Items.Add(new ComboItem("2 " + hours, 120));
			cboSyncInterval.Items.Add(new ComboItem("6 " + hours, 360));
			cboSyncInterval.Items.Add(new ComboItem("12 " + hours, 720));
		}		
		cboSyncInterval.Items.Add(new ComboItem("24 " + hours, 1440));

		// Grab the current settings from the settings file.
		try {
			txtEmail.Text = SettingsStore.GetSetting("GoogleEmail", string.Empty);
			txtApiCalendar.Text = SettingsStore.GetSetting("ApiCalendarName", string.Empty);
			// int.Parse throws on a non-numeric stored value; the catch below shows the message
			// and leaves later fields unloaded.
			int interval = int.Parse(SettingsStore.GetSetting("PollingIntervalMinutes", "15"));
			// Brings a stored polling value below 90 up to 90 when serviceState is 0, since the
			// shorter items were not added; e.g. a stored 15 shows as 90 minutes.
			if (serviceState == 0 && interval < 90) {
				interval = 90;
			}
			// Defaults to the last item, 24 hours, when the stored value matches no item.
			cboPollingInterval.SelectedIndex = cboPollingInterval.Items.Count - 1;
			// This is a linear search for an exact minutes match. For example, a stored 30 with
			// the service available selects index 5. With a negative serviceState no value is
			// raised, so a stored 15 matches nothing and 24 hours stays selected.
			for (int i = 0; i < cboPollingInterval.Items.Count; i++) {
				if (((ComboItem)cboPollingInterval.Items[i]).Interval == interval) {
					cboPollingInterval.SelectedIndex = i;
					break;
				}
			}

			// The sync value is read only when serviceState is above zero; otherwise 24 hours, the
			// only item, stays selected.
			cboSyncInterval.SelectedIndex = cboSyncInterval.Items.Count - 1;
			if (serviceState > 0) {
				// The default 360 matches the "6 hours" item at index 2.
				interval = int.Parse(SettingsStore.GetSetting("SyncIntervalMinutes", "360"));
				for (int i = 0; i < cboSyncInterval.Items.Count; i++) {
					if (((ComboItem)cboSyncInterval.Items[i]).Interval == interval) {
						cboSyncInterval.SelectedIndex = i;
						break;
					}
				}
			}

			// A missing name falls back to the application title, the same default that
			// SaveSettings compares against.
			txtEventCalendar.Text = SettingsStore.GetSetting("GoogleCalendarName", Helpers.GetApplicationTitle());
			// The "GoogleCredentialStoreFullPath" key holds the logging switch as the text "True"
			// or "False"; any other value reads as unchecked.
			if (SettingsStore.GetSetting("GoogleCredentialStoreFullPath", "False").Equals("True")) {
				chkLogging.Checked = true;
			} else {
				chkLogging.Checked = false;
			}
			// Verify the core service is on and insert the running instance's unique id.
			long instanceId = IxneRel.Connector.GetUniqueId();
			// Ids of 10 or below are shown as "not running".
			if (instanceId > 10) {
				lblInstanceID.Text = instanceId.ToString();
			} else {
				lblInstanceID.Text = "not running";
			}

		} catch (Exception ex) {
			// Any failure stops loading at that step. Fields set before it keep their values, and
			// the form stays open.
			MessageBox.Show("Error loading settings." + Environment.NewLine + Environment.NewLine + ex.Message);
		}
	}
	/// <summary>
	/// LinkData is the URL added for the link span in OnLoad; it is passed to the browser as its
	/// command-line argument.
	/// </summary>
	private void linkGoogle_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		Process p = new Process();
		string link = e.Link.LinkData.ToString();

		// The link always opens in this named browser, not the system default.
		p.StartInfo.FileName = "IExplore.exe";
		p.StartInfo.Arguments = link;

		// Launch the browser.
		p.Start();
	}
	/// <summary>
	/// This handler is wired to the OK button. Nothing is saved while any of the three names is
	/// missing.
	/// </summary>
	private void btnConfirmNames_Click(object sender, EventArgs e)
	{
		if (NamesOk()) {
			SaveSettings();
		}
	}
	
	#region Methods
	/// <summary>
	/// Checks the three text fields in order and focuses the first empty one; whitespace-only
	/// counts as empty.
	/// </summary>
	private bool NamesOk()
	{
		if (txtEmail.Text.Trim().Length == 0) {
			MessageBox.Show("Please enter your Google account email address.");
			txtEmail.Focus();
			return false;
		} else if (txtApiCalendar.Text.Trim().Length == 0) {
			MessageBox.Show("Please enter the name of a valid Google calendar that the current login has write access to for the API integration interface.");
			txtApiCalendar.Focus();
			return false;
		} else if (txtEventCalendar.Text.Trim().Length == 0) {
			MessageBox.Show("Please enter the name of an existing Google calendar that will receive the scheduled FileMaker events. Do not put the event calendar id.");
			txtEventCalendar.Focus();
			return false;
		}
		// Reached only when all three fields hold text other than whitespace.
		return true;
	}

	// Store the changed settings and signal the service when needed.
	private void SaveSettings()
	{
		// The save and the service call run on the UI thread. The wait cursor shows that work is
		// in progress, and disabling OK stops a second click from starting another save.
		System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
		btnOk.Enabled = false;
		// closeForm turns false on any reported error so the user can retry. serviceChanged tracks
		// only the four keys that trigger a service notice.
		bool closeForm = true;
		bool serviceChanged = false;

		try {
			string stored = SettingsStore.GetSetting("GoogleEmail", string.Empty);
			// The trimmed text is compared with the stored value, so adding only surrounding
			// spaces counts as no change.
			if (!txtEmail.Text.Trim().Equals(stored)) {
				serviceChanged = true;
				SettingsStore.SetSetting("GoogleEmail", txtEmail.Text.Trim());
			}
			stored = SettingsStore.GetSetting("ApiCalendarName", string.Empty);
			if (!txtApiCalendar.Text.Trim().Equals(stored)) {
				serviceChanged = true;
				SettingsStore.SetSetting("ApiCalendarName", txtApiCalendar.Text.Trim());
			}
			stored = SettingsStore.GetSetting("PollingIntervalMinutes", "15");
			// If OnLoad stopped before making a selection, SelectedItem is null and this line
			// throws; the outer catch reports that as a save error.
			int interval = ((ComboItem)cboPollingInterval.SelectedItem).Interval;
			// int.Parse throws if the stored value is not a number, which ends the save with an
			// error and keeps the form open.
			if (interval != int.Parse(stored)) {
				serviceChanged = true;
				// The value is stored as decimal text, which OnLoad and this method parse back
				// with int.Parse.
				SettingsStore.SetSetting("PollingIntervalMinutes", interval.ToString());
			}
			stored = SettingsStore.GetSetting("SyncIntervalMinutes", "360");
			interval = ((ComboItem)cboSyncInterval.SelectedItem).Interval;
			// For example, with 360 stored and 12 hours chosen, 720 != 360, so 720 is written and
			// serviceChanged is set.
			if (interval != int.Parse(stored)) {
				serviceChanged = true;
				SettingsStore.SetSetting("SyncIntervalMinutes", interval.ToString());
			}
			stored = SettingsStore.GetSetting("GoogleCalendarName", Helpers.GetApplicationTitle());
			// A new event calendar name is stored but does not set serviceChanged, so changing
			// only this name sends no command.
			if (!txtEventCalendar.Text.Trim().Equals(stored)) {
				SettingsStore.SetSetting("GoogleCalendarName", txtEventCalendar.Text.Trim());
			}
			// The logging key is written on every save, whether or not it changed.
			if (chkLogging.Checked) {
				SettingsStore.SetSetting("GoogleCredentialStoreFullPath", "True");
			} else {
				SettingsStore.SetSetting("GoogleCredentialStoreFullPath", "False");
			}

			if (serviceChanged) {
				// The controller targets the service named IxneRel on the local machine. If no
				// such service exists, reading Status throws, and the outer catch reports a save
				// error after the values were already stored.
				using (ServiceController service = new ServiceController("IxneRel")) {
					// The service is signalled only while running; a stopped service picks up the new
					// values when it next starts.
					if (service.Status == ServiceControllerStatus.Running) {
						IxneRel.Connector.Initialize();
						try {
							// 128 is the lowest custom command code a Windows service accepts; codes
							// below it are reserved.
							service.ExecuteCommand(128);
						} catch (Exception commandEx) {
							MessageBox.Show("Unable to notify the service." + Environment.NewLine + Environment.NewLine + commandEx.Message);
							// A failed notification keeps the form open even though the settings were
							// already written.
							closeForm = false;
						}
					}
				}
			}
		} catch (Exception ex) {
			// Any exception from reading, parsing or writing a setting ends here. Keys written
			// before the failure stay written.
			MessageBox.Show("Error saving settings." + Environment.NewLine + Environment.NewLine + ex.Message);
			closeForm = false;
		}

		// Cursor and button are restored on every path before the form may close.
		System.Windows.Forms.Cursor.Current = Cursors.Default;
		// This runs on every path, so a retry after an error finds OK enabled again.
		btnOk.Enabled = true;
		if (closeForm) {
			Close();
		}
	}

	#endregion
	#region Buttons
	private void linkGoogleLogin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		// Saves a non-empty event calendar name before showing the credentials dialog, even if
		// Settings is later cancelled.
		if (txtEventCalendar.Text.Trim().Length > 0) {
			SettingsStore.SetSetting("GoogleCalendarName", txtEventCalendar.Text.Trim());
		}
		Helpers.ShowCredentials(this);
	}
	private void btnCancel_Click(object sender, EventArgs e)
	{
		Close();
	}
	private void btnGoogle_Click(object sender, EventArgs e)
	{
		// Process.Start with a URL goes through the shell, so this page opens in the default
		// browser, unlike linkGoogle.
		Process.Start("https://accounts.google.com/b/0/DelegateAccess?hl=en#delegate_dashboard");
	}
	private void linkTimeWindows_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		// The dialog is shown with no owner, and the using block disposes it once it closes.
		using (TimeWindowForm win = new TimeWindowForm()) {
			win.ShowDialog();
		}
	}
	#endregion

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds and places the controls and attaches the handlers. OK is wired to
	/// btnConfirmNames_Click, and the form icon is loaded from this form's resources.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(SettingsForm));
		this.linkGoogle = new LinkLabel();
		this.Label1 = new Label();
		this.txtEmail = new TextBox();
		this.Label2 = new Label();
		this.Label4 = new Label();
		this.txtApiCalendar = new TextBox();
		this.cboPollingInterval = new ComboBox();
		this.btnOk = new Button();
		this.btnCancel = new Button();
		this.txtEventCalendar = new TextBox();
		this.Label3 = new Label();
		this.cboSyncInterval = new ComboBox();
		this.Label5 = new Label();
		this.chkLogging = new CheckBox();
		this.Label6 = new Label();
		this.linkGoogleLogin = new LinkLabel();
		this.Label7 = new Label();
		this.lblInstanceID = new Label();
		this.btnGoogle = new Button();
		this.linkTimeWindows = new LinkLabel();
		this.SuspendLayout();
		// 
		// linkGoogle
		// 
		this.linkGoogle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.linkGoogle.Location = new Point(0, 37);
		this.linkGoogle.Name = "linkGoogle";
		this.linkGoogle.Size = new Size(465, 23);
		this.linkGoogle.TabIndex = 0;
		this.linkGoogle.TabStop = true;
		this.linkGoogle.Text = "Google Event Calendar";
		this.linkGoogle.TextAlign = ContentAlignment.MiddleCenter;
		this.linkGoogle.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkGoogle_LinkClicked);
		// 
		// Label1
		// 
		this.Label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.Label1.Location = new Point(84, 87);
		this.Label1.Name = "Label1";
		this.Label1.Size = new Size(83, 16);
		this.Label1.TabIndex = 1;
		this.Label1.Text = "Email:";
		this.Label1.TextAlign = ContentAlignment.TopRight;
		// 
		// txtEmail
		// 
		this.txtEmail.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.txtEmail.Location = new Point(195, 84);
		this.txtEmail.MaxLength = 254;
		this.txtEmail.Name = "txtEmail";
		this.txtEmail.Size = new Size(192, 22);
		this.txtEmail.TabIndex = 2;
		// 
		// Label2
		// 
		this.Label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.Label2.Location = new Point(93, 126);
		this.Label2.Name = "Label2";
		this.Label2.Size = new Size(74, 16);
		this.Label2.TabIndex = 3;
		this.Label2.Text = "API calendar:";
		this.Label2.TextAlign = ContentAlignment.TopRight;
		// 
		// Label4
		// 
		this.Label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.Label4.Location = new Point(72, 205);
		this.Label4.Name = "Label4";
		this.Label4.Size = new Size(95, 16);
		this.Label4.TabIndex = 4;
		this.Label4.Text = "Polling interval:";
		this.Label4.TextAlign = ContentAlignment.TopRight;
		// 
		// txtApiCalendar
		// 
		this.txtApiCalendar.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.txtApiCalendar.Location = new Point(195, 124);
		this.txtApiCalendar.MaxLength = 64;
		this.txtApiCalendar.Name = "txtApiCalendar";
		this.txtApiCalendar.PasswordChar = '*';
		this.txtApiCalendar.Size = new Size(192, 22);
		this.txtApiCalendar.TabIndex = 3;
		// 
		// cboPollingInterval
		// 
		this.cboPollingInterval.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.cboPollingInterval.FormattingEnabled = true;
		this.cboPollingInterval.ItemHeight = 16;
		this.cboPollingInterval.Location = new Point(195, 202);
		this.cboPollingInterval.Name = "cboPollingInterval";
		this.cboPollingInterval.Size = new Size(192, 24);
		this.cboPollingInterval.TabIndex = 5;
		// 
		// btnOk
		// 
		this.btnOk.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.btnOk.Location = new Point(150, 491);
		this.btnOk.Name = "btnOk";
		this.btnOk.Size = new Size(75, 25);
		this.btnOk.TabIndex = 11;
		this.btnOk.Text = "OK";
		this.btnOk.UseVisualStyleBackColor = true;
		this.btnOk.Click += new EventHandler(this.btnConfirmNames_Click);
		// 
		// btnCancel
		// 
		this.btnCancel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.btnCancel.Location = new Point(231, 491);
		this.btnCancel.Name = "btnCancel";
		this.btnCancel.Size = new Size(75, 25);
		this.btnCancel.TabIndex = 12;
		this.btnCancel.Text = "Cancel";
		this.btnCancel.UseVisualStyleBackColor = true;
		this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
		// 
		// txtEventCalendar
		// 
		this.txtEventCalendar.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.txtEventCalendar.Location = new Point(195, 342);
		this.txtEventCalendar.MaxLength = 64;
		this.txtEventCalendar.Name = "txtEventCalendar";
		this.txtEventCalendar.Size = new Size(192, 22);
		this.txtEventCalendar.TabIndex = 8;
		// 
		// Label3
		// 
		this.Label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.Label3.Location = new Point(70, 342);
		this.Label3.Name = "Label3";
		this.Label3.Size = new Size(97, 16);
		this.Label3.TabIndex = 13;
		this.Label3.Text = "Event calendar:";
		this.Label3.TextAlign = ContentAlignment.TopRight;
		// 
		// cboSyncInterval
		// 
		this.cboSyncInterval.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.cboSyncInterval.FormattingEnabled = true;
		this.cboSyncInterval.ItemHeight = 16;
		this.cboSyncInterval.Location = new Point(195, 292);
		this.cboSyncInterval.Name = "cboSyncInterval";
		this.cboSyncInterval.Size = new Size(192, 24);
		this.cboSyncInterval.TabIndex = 7;
		// 
		// Label5
		// 
		this.Label5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.Label5.Location = new Point(19, 292);
		this.Label5.Name = "Label5";
		this.Label5.Size = new Size(148, 16);
		this.Label5.TabIndex = 15;
		this.Label5.Text = "Sync interval:";
		this.Label5.TextAlign = ContentAlignment.TopRight;
		// 
		// chkLogging
		// 
		this.chkLogging.AutoSize = true;
		this.chkLogging.Location = new Point(195, 390);
		this.chkLogging.Name = "chkLogging";
		this.chkLogging.Size = new Size(15, 14);
		this.chkLogging.TabIndex = 9;
		this.chkLogging.UseVisualStyleBackColor = true;
		// 
		// Label6
		// 
		this.Label6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.Label6.Location = new Point(19, 388);
		this.Label6.Name = "Label6";
		this.Label6.Size = new Size(148, 16);
		this.Label6.TabIndex = 18;
		this.Label6.Text = "Logging:";
		this.Label6.TextAlign = ContentAlignment.TopRight;
		// 
		// linkGoogleLogin
		// 
		this.linkGoogleLogin.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.linkGoogleLogin.Location = new Point(-16, 159);
		this.linkGoogleLogin.Name = "linkGoogleLogin";
		this.linkGoogleLogin.Size = new Size(462, 31);
		this.linkGoogleLogin.TabIndex = 4;
		this.linkGoogleLogin.TabStop = true;
		this.linkGoogleLogin.Text = "Sign in to Google";
		this.linkGoogleLogin.TextAlign = ContentAlignment.MiddleCenter;
		this.linkGoogleLogin.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkGoogleLogin_LinkClicked);
		// 
		// Label7
		// 
		this.Label7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.Label7.Location = new Point(94, 431);
		this.Label7.Name = "Label7";
		this.Label7.Size = new Size(73, 16);
		this.Label7.TabIndex = 19;
		this.Label7.Text = "Instance ID:";
		this.Label7.TextAlign = ContentAlignment.TopRight;
		// 
		// lblInstanceID
		// 
		this.lblInstanceID.AutoSize = true;
		this.lblInstanceID.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.lblInstanceID.Location = new Point(192, 431);
		this.lblInstanceID.Name = "lblInstanceID";
		this.lblInstanceID.Size = new Size(31, 16);
		this.lblInstanceID.TabIndex = 20;
		this.lblInstanceID.Text = "not running";
		// 
		// btnGoogle
		// 
		this.btnGoogle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.btnGoogle.Location = new Point(312, 491);
		this.btnGoogle.Name = "btnGoogle";
		this.btnGoogle.Size = new Size(75, 25);
		this.btnGoogle.TabIndex = 13;
		this.btnGoogle.Text = "Google";
		this.btnGoogle.UseVisualStyleBackColor = true;
		this.btnGoogle.Click += new EventHandler(this.btnGoogle_Click);
		// 
		// linkTimeWindows
		// 
		this.linkTimeWindows.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.linkTimeWindows.Location = new Point(-16, 240);
		this.linkTimeWindows.Name = "linkTimeWindows";
		this.linkTimeWindows.Size = new Size(462, 31);
		this.linkTimeWindows.TabIndex = 6;
		this.linkTimeWindows.TabStop = true;
		this.linkTimeWindows.Text = "Time windows";
		this.linkTimeWindows.TextAlign = ContentAlignment.MiddleCenter;
		this.linkTimeWindows.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkTimeWindows_LinkClicked);
		// 
		// SettingsForm
		// 
		this.AutoScaleDimensions = new SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.ClientSize = new Size(430, 547);
		this.Controls.Add(this.linkTimeWindows);
		this.Controls.Add(this.btnGoogle);
		this.Controls.Add(this.lblInstanceID);
		this.Controls.Add(this.Label7);
		this.Controls.Add(this.linkGoogleLogin);
		this.Controls.Add(this.Label6);
		this.Controls.Add(this.chkLogging);
		this.Controls.Add(this.cboSyncInterval);
		this.Controls.Add(this.Label5);
		this.Controls.Add(this.txtEventCalendar);
		this.Controls.Add(this.Label3);
		this.Controls.Add(this.btnCancel);
		this.Controls.Add(this.btnOk);
		this.Controls.Add(this.cboPollingInterval);
		this.Controls.Add(this.txtApiCalendar);
		this.Controls.Add(this.Label4);
		this.Controls.Add(this.Label2);
		this.Controls.Add(this.txtEmail);
		this.Controls.Add(this.Label1);
		this.Controls.Add(this.linkGoogle);
		this.FormBorderStyle = FormBorderStyle.FixedSingle;
		this.Icon = (Icon)resources.GetObject("$this.Icon");
		this.Name = "SettingsForm";
		this.Text = "Settings";
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	/// <summary>
	/// Dropdown entry pairing a display text with an interval in minutes; ToString gives the shown
	/// text.
	/// </summary>
	private sealed class ComboItem
	{
		private string text;
		private int interval;

		/// <summary>
		/// This constructor leaves Text null and Interval at 0, so ToString then returns null.
		/// </summary>
		public ComboItem()
		{
		}

		public ComboItem(string text, int interval)
		{
			Text = text;
			Interval = interval;
		}

		public string Text
		{
			get { return text; }
			set { text = value; }
		}

		public int Interval
		{
			get { return interval; }
			set { interval = value; }
		}

		/// <summary>
		/// The dropdowns set no DisplayMember, so each item is shown by this text.
		/// </summary>
		public override string ToString()
		{
			return Text;
		}
	}
}
