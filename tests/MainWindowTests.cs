/*
 * Drives MainForm as a user would. The first test checks the title and the read-only status box,
 * opens Settings and About through their buttons with Dialogs, and closes the window with Exit.
 * The second test minimizes the window, then sends messages straight to its WndProc to show that
 * only NativeMethods.ActivateMessage restores it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class MainWindowTests : FormTest
{
    [Fact]
    public void MainWindowShowsTheServiceStateAndOpensItsDialogs()
    {
        using (MainForm form = new MainForm())
        {
            form.Show();
            Assert.Equal("FMEEGui", form.Text);
            TextBox status = Control<TextBox>(form, "txtStatus");
            Assert.True(status.ReadOnly);
            // This machine has no service manager, so the service's state can't be read.
            Assert.Equal("The IxneRel service is not available.", status.Text);
            Assert.Equal(new[] { "SettingsForm" }, Dialogs(Control<Button>(form, "btnSettings").PerformClick));
            // About is the first form shown, so it goes to the handler, which checks its labels
            // and closes it with OK; had it stayed open, Dialogs would name it with " left open".
            Assert.Equal(new[] { "AboutForm" }, Dialogs(Control<Button>(form, "btnAbout").PerformClick, about =>
            {
                Assert.Equal("FMEEGui", Control<Label>(about, "lblAppName").Text);
                Assert.Equal("Version 1.0.0.0", Control<Label>(about, "lblVersion").Text);
                Control<Button>(about, "btnOk").PerformClick();
            }));
            Control<Button>(form, "btnExit").PerformClick();
            Assert.True(form.IsDisposed);
        }
    }

    [Fact]
    public void OnlyTheActivateMessageBringsBackTheMinimizedWindow()
    {
        using (MainForm form = new MainForm())
        {
            form.Show();
            form.WindowState = FormWindowState.Minimized;
            Assert.True(Pump(() => form.WindowState == FormWindowState.Minimized, 5000));
            Send(form, 0x0400);
            // False here means the window was still minimized for the whole half second after the
            // other message.
            Assert.False(Pump(() => form.WindowState == FormWindowState.Normal, 500));
            Send(form, NativeMethods.ActivateMessage);
            Assert.True(Pump(() => form.WindowState == FormWindowState.Normal, 5000));
        }
    }

    /// <summary>
    /// Calls the form's WndProc through reflection, so the message is handled before Send returns.
    /// </summary>
    private static void Send(MainForm form, int msg)
    {
        typeof(MainForm).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(form, new object[] { Message.Create(form.Handle, msg, IntPtr.Zero, IntPtr.Zero) });
    }
}
