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
		Load += new global::System.EventHandler(OnLoad);
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}
