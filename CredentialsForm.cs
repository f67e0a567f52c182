/*
 * Edits the three stored values Code, Secret and Token through SettingsStore. OnLoad fills the
 * text boxes from the store, OK writes each trimmed value back and closes the form, and Cancel
 * closes the form without writing.
 */
using System;
using System.ComponentModel;
using System.ServiceProcess;
using System.Windows.Forms;

public sealed partial class CredentialsForm : Form
{
	private IContainer components;
	private Label lblInfo;
	private LinkLabel linkGetCode;
	private Label Label1;
	private TextBox txtCode;
	private Label Label2;
	private TextBox txtSecret;
	private Label Label3;
	private Button btnOk;
	private Button btnCancel;
	private Label Label4;
	private LinkLabel linkRefreshToken;
	private TextBox txtToken;
	private Label Label5;
	public CredentialsForm()
	{
		InitializeComponent();
		// Load handler is attached after the controls are built.
		Load += OnLoad;
	}
	private void OnLoad(object sender, EventArgs e)
	{
		// A missing key falls back to an empty string, so the box shows blank.
		txtCode.Text = SettingsStore.GetSetting("Code", string.Empty);
		txtSecret.Text = SettingsStore.GetSetting("Secret", string.Empty);
		txtToken.Text = SettingsStore.GetSetting("Token", string.Empty);
	}
	private void btnOk_Click(object sender, EventArgs e)
	{
		// All three keys are written on every OK, even when unchanged; trimming keeps leading and
		// trailing spaces out of the store.
		SettingsStore.SetSetting("Code", txtCode.Text.Trim());
		SettingsStore.SetSetting("Secret", txtSecret.Text.Trim());
		SettingsStore.SetSetting("Token", txtToken.Text.Trim());
		Close();
	}
	private void btnCancel_Click(object sender, EventArgs e)
	{
		Close();
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}
