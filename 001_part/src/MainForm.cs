using System.ComponentModel;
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
	/// <summary>
	/// Posted by a second launch of the program; it brings this existing window back instead of
	/// opening another.
	/// </summary>
	protected override void WndProc(ref Message message)
	{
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
