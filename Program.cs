/*
 * Runs MainForm only when the named mutex can be taken. A second start instead broadcasts
 * ActivateMessage to all top-level windows (0xffff is HWND_BROADCAST), so the running window
 * restores itself.
 */
using System;
using System.Threading;
using System.Windows.Forms;

internal static class Program
{
	private static Mutex startupMutex = new Mutex(true, "FMEEGui");

	[STAThread]
	private static void Main()
	{
		if (startupMutex.WaitOne(TimeSpan.Zero, true)) {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
			startupMutex.ReleaseMutex();
		} else {
			NativeMethods.PostMessage((IntPtr)0xffff, NativeMethods.ActivateMessage, IntPtr.Zero, IntPtr.Zero);
		}
	}
}
