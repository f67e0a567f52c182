/*
 * Shows a modal About dialog whose application name and version are filled in on Load from the
 * assembly's title attribute and version. The OK button closes it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class AboutForm : Form
{
	private IContainer components;
	private Label lblVersion;
	private Label lblAppName;
	private LinkLabel linkWebsite1;
	private LinkLabel linkWebsite2;
	private LinkLabel linkProject;
	private LinkLabel linkWebsite3;
	private Button btnOk;
	private LinkLabel linkAuthor;
	public AboutForm()
	{
		InitializeComponent();
		Load += OnLoad;
	}
	private void OnLoad(object sender, EventArgs e)
	{
		lblAppName.Text = Helpers.GetApplicationTitle();
		lblVersion.Text = "Version " + typeof(AboutForm).Assembly.GetName().Version;
	}
	private void btnOk_Click(object sender, EventArgs e)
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
