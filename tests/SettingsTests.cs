/*
 * Checks SettingsForm and its TimeWindowForm and CredentialsForm dialogs against SettingsStore.
 * Values entered and confirmed are read back by a new form or straight from the store, and values
 * put in the store are checked as the forms show them. FormTest removes the settings file before
 * each test, so every stored value comes from that test's own steps. Dialogs catches and names the
 * dialogs a click opens, and closes the message boxes that report the missing service as they
 * appear.
 */
using System;
using System.Windows.Forms;
using Xunit;

public class SettingsTests : FormTest
{
    [Fact]
    public void SettingsSavedWithOkComeBackOnTheNextOpen()
    {
        using (SettingsForm form = new SettingsForm())
        {
            form.Show();
            // Typed rather than assigned, so the box's keyboard limits apply; the reopened form
            // shows the text without its surrounding spaces.
            Type(Control<TextBox>(form, "txtEmail"), " robert.longfellow.the.third@example-company.net ");
            Control<TextBox>(form, "txtApiCalendar").Text = "Api B";
            Control<TextBox>(form, "txtEventCalendar").Text = "Events B";
            // Index 2 of the polling list reads back as "6 hours" on the next open.
            Control<ComboBox>(form, "cboPollingInterval").SelectedIndex = 2;
            Control<CheckBox>(form, "chkLogging").Checked = true;
            // The values are stored before the service is told; where there is none to tell, the
            // error is shown and closed here.
            Dialogs(Control<Button>(form, "btnOk").PerformClick);
        }
        using (SettingsForm form = new SettingsForm())
        {
            form.Show();
            Assert.Equal("robert.longfellow.the.third@example-company.net", Control<TextBox>(form, "txtEmail").Text);
            Assert.Equal("Api B", Control<TextBox>(form, "txtApiCalendar").Text);
            Assert.Equal("Events B", Control<TextBox>(form, "txtEventCalendar").Text);
            Assert.Equal("6 hours", Control<ComboBox>(form, "cboPollingInterval").Text);
            Assert.True(Control<CheckBox>(form, "chkLogging").Checked);
            // The instance label shows the connector's machine id as decimal text.
            Assert.Equal(IxneRel.Connector.GetUniqueId().ToString(), Control<Label>(form, "lblInstanceID").Text);
            LinkLabel calendar = Control<LinkLabel>(form, "linkGoogle");
            // The last link area of the label is the embedded one, and its Start and Length must
            // cover exactly the word "link" in the label's text.
            LinkLabel.Link embedded = calendar.Links[calendar.Links.Count - 1];
            Assert.Equal("link", calendar.Text.Substring(embedded.Start, embedded.Length));
            // A changed sync interval alone is also handed to the service, which is missing here.
            SettingsStore.SetSetting("SyncIntervalMinutes", "360");
            // Assert.Single requires exactly one dialog, the error message box, and its text must
            // start with the save error.
            Assert.StartsWith("Error saving settings.", Assert.Single(Dialogs(Control<Button>(form, "btnOk").PerformClick)));
        }
    }

    [Fact]
    public void AnEmptyNameIsRefusedWithItsMessageAndNothingIsStored()
    {
        // fields[i] pairs with messages[i]. Each pass fills one field with spaces only and the
        // others with a name, so when empty is 1 the API calendar is blank and its message is
        // expected.
        string[] fields = { "txtEmail", "txtApiCalendar", "txtEventCalendar" };
        string[] messages = {
            "Please enter your Google account email address.",
            "Please enter the name of a valid Google calendar",
            "Please enter the name of an existing Google calendar",
        };
        for (int empty = 0; empty < fields.Length; empty++)
        {
            using (SettingsForm form = new SettingsForm())
            {
                form.Show();
                for (int i = 0; i < fields.Length; i++)
                {
                    Control<TextBox>(form, fields[i]).Text = i == empty ? "  " : "name";
                }
                Assert.StartsWith(messages[empty], Assert.Single(Dialogs(Control<Button>(form, "btnOk").PerformClick)));
                // The refusal keeps the form open and, as the next line checks, writes no settings
                // file.
                Assert.True(form.Visible);
                Assert.False(SettingsFileExists);
            }
        }
    }

    [Fact]
    public void WithoutTheServiceAStoredPollingBelow90ShowsAs90AndAnUnofferedOneAs24Hours()
    {
        // The no-service state is checked first. A stored 15 then shows as 90 minutes, and 100,
        // which the list does not offer, shows as 24 hours.
        Assert.Equal(0, Helpers.GetServiceState());
        SettingsStore.SetSetting("PollingIntervalMinutes", "15");
        Assert.Equal("90 minutes", ShownPolling());
        SettingsStore.SetSetting("PollingIntervalMinutes", "100");
        Assert.Equal("24 hours", ShownPolling());
    }

    /// <summary>
    /// Opens a fresh form so that it loads the stored value, returns the polling box's text, and
    /// disposes of the form.
    /// </summary>
    private static string ShownPolling()
    {
        using (SettingsForm form = new SettingsForm())
        {
            form.Show();
            return Control<ComboBox>(form, "cboPollingInterval").Text;
        }
    }

    [Fact]
    public void TimeWindowsStoreMinutesSinceMidnightAndTheSwitchAndShowThemAgain()
    {
        // Only each picker's time of day matters. The minutes are 540 for 9:00, 1050 for 17:30,
        // 615 for 10:15 and 1425 for 23:45, each stored under the key at the same index.
        DateTime day = new DateTime(2000, 1, 1);
        string[] pickers = { "workStartPicker", "workEndPicker", "weekendStartPicker", "weekendEndPicker" };
        string[] keys = { "RuleStartTimeWorkingDayMinutes", "RuleEndTimeWorkingDayMinutes", "RuleStartTimeWeekendMinutes", "RuleEndTimeWeekendMinutes" };
        int[] minutes = { 540, 1050, 615, 1425 };
        using (SettingsForm settings = new SettingsForm())
        {
            settings.Show();
            Assert.Equal(new[] { "TimeWindowForm" }, Dialogs(() => ClickLink(Control<LinkLabel>(settings, "linkTimeWindows")), form =>
            {
                Control<CheckBox>(form, "schedEnabledChk").Checked = true;
                for (int i = 0; i < pickers.Length; i++)
                {
                    Control<DateTimePicker>(form, pickers[i]).Value = day.AddMinutes(minutes[i]);
                }
                Control<Button>(form, "okButton").PerformClick();
            }));
        }
        // OK on the time window form stored the switch as "1" and each time as minutes since
        // midnight.
        Assert.Equal("1", SettingsStore.GetSetting("RuleScheduleEnabled", null));
        for (int i = 0; i < keys.Length; i++)
        {
            Assert.Equal(minutes[i].ToString(), SettingsStore.GetSetting(keys[i], null));
        }
        // Overwrites only the first time with text that is not a number, so the other three
        // pickers must still load their stored minutes.
        SettingsStore.SetSetting(keys[0], "9 am");
        using (TimeWindowForm form = new TimeWindowForm())
        {
            Assert.True(Control<CheckBox>(form, "schedEnabledChk").Checked);
            // A stored value that is not a number shows as the default, 8:00 AM.
            Assert.Equal(day.AddHours(8), Control<DateTimePicker>(form, pickers[0]).Value);
            for (int i = 1; i < pickers.Length; i++)
            {
                Assert.Equal(day.AddMinutes(minutes[i]), Control<DateTimePicker>(form, pickers[i]).Value);
            }
            // Each time stands beside the label that names it.
            Assert.Equal(Control<Label>(form, "weekendStartLabel").Top, Control<DateTimePicker>(form, "weekendStartPicker").Top);
            Assert.Equal(Control<Label>(form, "weekendEndLabel").Top, Control<DateTimePicker>(form, "weekendEndPicker").Top);
            form.Show();
            // Unticking the switch and confirming with OK replaces the stored "1" with "0".
            Control<CheckBox>(form, "schedEnabledChk").Checked = false;
            Control<Button>(form, "okButton").PerformClick();
        }
        Assert.Equal("0", SettingsStore.GetSetting("RuleScheduleEnabled", null));
    }

    [Fact]
    public void CredentialsConfirmedWithOkAreThereOnTheNextOpenAndCancelStoresNothing()
    {
        // Each box is filled with its own name plus a round number, so a value read back shows
        // both which box and which round it came from.
        string[] fields = { "txtCode", "txtSecret", "txtToken" };
        using (SettingsForm settings = new SettingsForm())
        {
            settings.Show();
            Control<TextBox>(settings, "txtEventCalendar").Text = "Events C";
            LinkLabel signIn = Control<LinkLabel>(settings, "linkGoogleLogin");
            Assert.Equal(new[] { "CredentialsForm" }, Dialogs(() => ClickLink(signIn), form =>
            {
                foreach (string field in fields)
                {
                    Control<TextBox>(form, field).Text = field + " 1";
                }
                Control<Button>(form, "btnOk").PerformClick();
            }));
            // The second open must show the round 1 values. Cancel then drops the round 2 edits,
            // as the store checks below confirm.
            Assert.Equal(new[] { "CredentialsForm" }, Dialogs(() => ClickLink(signIn), form =>
            {
                foreach (string field in fields)
                {
                    Assert.Equal(field + " 1", Control<TextBox>(form, field).Text);
                    Control<TextBox>(form, field).Text = field + " 2";
                }
                Control<Button>(form, "btnCancel").PerformClick();
            }));
        }
        // The event calendar is stored before the credentials dialog opens, even when Settings is
        // not confirmed.
        Assert.Equal("Events C", SettingsStore.GetSetting("GoogleCalendarName", null));
        Assert.Equal("txtCode 1", SettingsStore.GetSetting("Code", null));
        Assert.Equal("txtSecret 1", SettingsStore.GetSetting("Secret", null));
        Assert.Equal("txtToken 1", SettingsStore.GetSetting("Token", null));
    }
}
