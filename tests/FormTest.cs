using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The forms share one settings file and one display: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts and ends without a settings file, and reaches the forms' controls and
/// dialogs as a user would.
/// </summary>
public abstract class FormTest : IDisposable
{
    private static readonly string SettingsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, n.ei(1893147539));

    protected FormTest()
    {
        File.Delete(SettingsFile);
    }

    public void Dispose()
    {
        File.Delete(SettingsFile);
    }

    protected static bool SettingsFileExists
    {
        get { return File.Exists(SettingsFile); }
    }

    protected static T Control<T>(Form form, string name) where T : Control
    {
        return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    /// <summary>
    /// Types text into box one character at a time, as the keyboard does, so that its limits hold.
    /// </summary>
    protected static void Type(TextBox box, string text)
    {
        MethodInfo wndProc = typeof(TextBoxBase).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
        foreach (char c in text)
        {
            // 0x0102 is WM_CHAR, the message a key press becomes.
            wndProc.Invoke(box, new object[] { Message.Create(box.Handle, 0x0102, (IntPtr)c, IntPtr.Zero) });
        }
    }

    /// <summary>
    /// Clicks the link of a LinkLabel, raising the LinkClicked event that its form listens to.
    /// </summary>
    protected static void ClickLink(LinkLabel link)
    {
        typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
    }

    /// <summary>
    /// Runs open, which may show modal dialogs, and names each one that shows: a message box by
    /// its text, a form by its type. The first form shown is handed to handle, which is to close
    /// it; every other dialog is closed here, and so is a handled form that stayed open, named
    /// with " left open".
    /// </summary>
    protected static List<string> Dialogs(Action open, Action<Form> handle = null)
    {
        List<string> seen = new List<string>();
        Form handled = null;
        ExceptionDispatchInfo failure = null;
        using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
        {
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    string name = text != null ? (string)text.GetValue(form) : form.GetType().Name;
                    if (handle == null || text != null || handled != null)
                    {
                        seen.Add(form == handled ? name + " left open" : name);
                        form.Close();
                        continue;
                    }
                    seen.Add(name);
                    handled = form;
                    try
                    {
                        handle(form);
                    }
                    catch (Exception e)
                    {
                        failure = ExceptionDispatchInfo.Capture(e);
                    }
                }
            };
            timer.Start();
            open();
        }
        if (failure != null)
        {
            failure.Throw();
        }
        return seen;
    }

    /// <summary>
    /// Lets the window system work until done holds or the time runs out; tells whether it held.
    /// </summary>
    protected static bool Pump(Func<bool> done, int milliseconds)
    {
        for (DateTime end = DateTime.Now.AddMilliseconds(milliseconds); DateTime.Now < end; Thread.Sleep(20))
        {
            Application.DoEvents();
            if (done())
            {
                return true;
            }
        }
        return false;
    }
}
