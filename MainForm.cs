/*
 * Main window that reports on Load whether the IxneRel service can be read, and in what state. It
 * opens the settings and about dialogs modally and returns to the front when the registered
 * activate message arrives. The service flag and the connector id live in static fields, which all
 * instances share.
 */
using System;
using System.ComponentModel;
using System.ServiceProcess;
using System.Windows.Forms;
public sealed partial class MainForm : Form
{
	private static long instanceId;
	private static bool serviceAvailable;
	private IContainer components;
	private Button btnSettings;
	private Button btnAbout;
	private Button btnExit;
	private Label lblServiceStatus;
	private TextBox txtStatus;
	public MainForm()
	{
		InitializeComponent();
		Load += OnLoad;
	}
	private void OnLoad(object sender, EventArgs e)
	{
		Text = Helpers.GetApplicationTitle();
		int serviceState = Helpers.GetServiceState();
		// GetServiceState returns 0 when the status can't be read. Every ServiceControllerStatus
		// value starts at 1 (Stopped), so any positive value means the service answered.
		serviceAvailable = serviceState > 0;
		instanceId = IxneRel.Connector.GetUniqueId();
		if (serviceAvailable) {
			txtStatus.Text = "The IxneRel service is " + (ServiceControllerStatus)serviceState + ".";
		} else {
			txtStatus.Text = "The IxneRel service is not available.";
		}
	}
	/// <summary>
	/// Shows the window again, restored if it was minimized, and brings it to the front.
	/// </summary>
	private void RestoreWindow()
	{
		Show();
		if (WindowState == FormWindowState.Minimized) {
			WindowState = FormWindowState.Normal;
		}
		Activate();
	}
	private void btnSettings_Click(object sender, EventArgs e)
	{
		using (SettingsForm form = new SettingsForm()) {
			form.ShowDialog(this);
		}
	}
	private void btnAbout_Click(object sender, EventArgs e)
	{
		using (AboutForm form = new AboutForm()) {
			form.ShowDialog(this);
		}
	}
	private void btnExit_Click(object sender, EventArgs e)
	{
		Close();
	}
	protected override void WndProc(ref Message message)
	{
		// The window is restored on the registered message, and the message is still passed to the
		// base procedure afterwards.
		if (message.Msg == NativeMethods.ActivateMessage) {
			RestoreWindow();
		}
		base.WndProc(ref message);
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}
