/*
 * Win32 imports for posting and registering window messages. ActivateMessage is an id registered
 * by name, so every process that registers that string gets the same value.
 */
using System;
using System.Runtime.InteropServices;

internal sealed class NativeMethods
{
	[DllImport("user32")]
	public static extern bool PostMessage(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);
	[DllImport("user32")]
	public static extern int RegisterWindowMessage(string lpString);
	public NativeMethods()
	{
	}

	public static readonly int ActivateMessage = RegisterWindowMessage("FMEEGuiRestoreIcon");
}
