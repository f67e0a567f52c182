/*
 * Dialog that edits a scheduling flag and start and end times for working days and weekends. The
 * times are stored through SettingsStore as minutes since midnight and converted to and from
 * picker values by offsetting from a fixed base date. The constructor loads the settings once the
 * controls exist. OK writes all five settings and closes, and Cancel closes without writing.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Microsoft.VisualBasic;

public sealed class TimeWindowForm : Form
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.CheckBox schedEnabledChk;
    private System.Windows.Forms.DateTimePicker workStartPicker;
    private System.Windows.Forms.Label workStartLabel;
    private System.Windows.Forms.Label workEndLabel;
    private System.Windows.Forms.DateTimePicker workEndPicker;
    private System.Windows.Forms.Label weekendStartLabel;
    private System.Windows.Forms.DateTimePicker weekendStartPicker;
    private System.Windows.Forms.Label weekendEndLabel;
    private System.Windows.Forms.DateTimePicker weekendEndPicker;
    private System.Windows.Forms.Label infoLabel;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.Button okButton;
    /// <summary>
    /// Every picker value is built from and measured against this date. For example, 480 minutes
    /// gives 8:00 AM on it.
    /// </summary>
    private static DateTime BaseDate = new DateTime(2000, 1, 1);
    public TimeWindowForm()
    {
        InitializeComponent();
        // Replaces the Time format set in InitializeComponent with a 12-hour custom format and
        // spin buttons instead of a calendar.
        workStartPicker.CustomFormat = "h:mm tt";
        workStartPicker.Format = DateTimePickerFormat.Custom;
        workStartPicker.ShowUpDown = true;
        workEndPicker.CustomFormat = "h:mm tt";
        workEndPicker.Format = DateTimePickerFormat.Custom;
        workEndPicker.ShowUpDown = true;
        weekendEndPicker.CustomFormat = "h:mm tt";
        weekendEndPicker.Format = DateTimePickerFormat.Custom;
        weekendEndPicker.ShowUpDown = true;
        weekendStartPicker.CustomFormat = "h:mm tt";
        weekendStartPicker.Format = DateTimePickerFormat.Custom;
        weekendStartPicker.ShowUpDown = true;
        // Only the exact text "1" enables scheduling. Any other stored value, or none, leaves the
        // box unchecked.
        if (SettingsStore.GetSetting("RuleScheduleEnabled", "0").Equals("1"))
        {
            schedEnabledChk.Checked = true;
        }
        else
        {
            schedEnabledChk.Checked = false;
        }
        int minutesSinceMidnight;
        // TryParse catches stored text that is not an integer. Values are not clamped to one day;
        // the picker shows only the time, while the full offset from BaseDate is what gets saved
        // back.
        if (!int.TryParse(SettingsStore.GetSetting("RuleStartTimeWorkingDayMinutes", "480"), out minutesSinceMidnight))
        {
            minutesSinceMidnight = 480; // 480 = 8:00 AM, default
        }
        workStartPicker.Value = BaseDate.AddMinutes(minutesSinceMidnight);

        if (!int.TryParse(SettingsStore.GetSetting("RuleEndTimeWorkingDayMinutes", "1020"), out minutesSinceMidnight))
        {
            minutesSinceMidnight = 1020; // 1020 = 5:00 PM, default
        }
        workEndPicker.Value = BaseDate.AddMinutes(minutesSinceMidnight);

        if (!int.TryParse(SettingsStore.GetSetting("RuleStartTimeWeekendMinutes", "480"), out minutesSinceMidnight))
        {
            minutesSinceMidnight = 480; // 480 = 8:00 AM, default
        }
        weekendStartPicker.Value = BaseDate.AddMinutes(minutesSinceMidnight);

        if (!int.TryParse(SettingsStore.GetSetting("RuleEndTimeWeekendMinutes", "1020"), out minutesSinceMidnight))
        {
            minutesSinceMidnight = 1020; // 1020 = 5:00 PM, default
        }
        weekendEndPicker.Value = BaseDate.AddMinutes(minutesSinceMidnight);
    }

    private void okButtonClick(object sender, EventArgs e)
    {
        // Each SetSetting call reloads and rewrites the file, so this handler saves five times. A
        // failure in one call shows its own message box, and the remaining calls still run.
        if (schedEnabledChk.Checked)
        {
            SettingsStore.SetSetting("RuleScheduleEnabled", "1");
        }
        else
        {
            SettingsStore.SetSetting("RuleScheduleEnabled", "0");
        }
        // For example, 5:30 PM on BaseDate gives 17×60+30 = 1050. The cast drops any fractional
        // minute.
        int minSinceMidnight = (int)workStartPicker.Value.Subtract(BaseDate).TotalMinutes;
        SettingsStore.SetSetting("RuleStartTimeWorkingDayMinutes", minSinceMidnight.ToString());
        minSinceMidnight = (int)workEndPicker.Value.Subtract(BaseDate).TotalMinutes;
        SettingsStore.SetSetting("RuleEndTimeWorkingDayMinutes", minSinceMidnight.ToString());
        minSinceMidnight = (int)weekendStartPicker.Value.Subtract(BaseDate).TotalMinutes;
        SettingsStore.SetSetting("RuleStartTimeWeekendMinutes", minSinceMidnight.ToString());
        minSinceMidnight = (int)weekendEndPicker.Value.Subtract(BaseDate).TotalMinutes;
        SettingsStore.SetSetting("RuleEndTimeWeekendMinutes", minSinceMidnight.ToString());

        Cursor.Current = Cursors.Default;
        Close();
    }

    private void cancelButtonClick(object sender, EventArgs e)
    {
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out the controls and wires OK and Cancel to their handlers. The constructor
    /// then overwrites the picker formats and times set here.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeWindowForm));
        this.schedEnabledChk = new System.Windows.Forms.CheckBox();
        this.workStartPicker = new System.Windows.Forms.DateTimePicker();
        this.workStartLabel = new System.Windows.Forms.Label();
        this.workEndLabel = new System.Windows.Forms.Label();
        this.workEndPicker = new System.Windows.Forms.DateTimePicker();
        this.weekendStartLabel = new System.Windows.Forms.Label();
        this.weekendEndPicker = new System.Windows.Forms.DateTimePicker();
        this.weekendEndLabel = new System.Windows.Forms.Label();
        this.weekendStartPicker = new System.Windows.Forms.DateTimePicker();
        this.infoLabel = new System.Windows.Forms.Label();
        this.cancelButton = new System.Windows.Forms.Button();
        this.okButton = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // schedEnabledChk
        // 
        this.schedEnabledChk.AutoSize = true;
        this.schedEnabledChk.Location = new System.Drawing.Point(41, 29);
        this.schedEnabledChk.Name = "schedEnabledChk";
        this.schedEnabledChk.Size = new System.Drawing.Size(152, 17);
        this.schedEnabledChk.TabIndex = 0;
        this.schedEnabledChk.Text = "Enable scheduled pausing";
        this.schedEnabledChk.UseVisualStyleBackColor = true;
        // 
        // workStartPicker
        // 
        this.workStartPicker.Cursor = System.Windows.Forms.Cursors.Default;
        this.workStartPicker.CustomFormat = "h:mm tt";
        this.workStartPicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
        this.workStartPicker.Location = new System.Drawing.Point(158, 63);
        this.workStartPicker.Name = "workStartPicker";
        this.workStartPicker.Size = new System.Drawing.Size(120, 20);
        this.workStartPicker.TabIndex = 1;
        this.workStartPicker.Value = new System.DateTime(2000, 1, 1, 8, 0, 0, 0);
        // 
        // workStartLabel
        // 
        this.workStartLabel.AutoSize = true;
        this.workStartLabel.Location = new System.Drawing.Point(41, 63);
        this.workStartLabel.Name = "workStartLabel";
        this.workStartLabel.Size = new System.Drawing.Size(78, 13);
        this.workStartLabel.TabIndex = 2;
        this.workStartLabel.Text = "Work day start";
        // 
        // workEndLabel
        // 
        this.workEndLabel.AutoSize = true;
        this.workEndLabel.Location = new System.Drawing.Point(41, 97);
        this.workEndLabel.Name = "workEndLabel";
        this.workEndLabel.Size = new System.Drawing.Size(78, 13);
        this.workEndLabel.TabIndex = 4;
        this.workEndLabel.Text = "Work day end";
        // 
        // workEndPicker
        // 
        this.workEndPicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
        this.workEndPicker.Location = new System.Drawing.Point(158, 97);
        this.workEndPicker.Name = "workEndPicker";
        this.workEndPicker.Size = new System.Drawing.Size(120, 20);
        this.workEndPicker.TabIndex = 3;
        this.workEndPicker.Value = new System.DateTime(2000, 1, 1, 17, 0, 0, 0);
        // 
        // weekendStartLabel
        // 
        this.weekendStartLabel.AutoSize = true;
        this.weekendStartLabel.Location = new System.Drawing.Point(41, 148);
        this.weekendStartLabel.Name = "weekendStartLabel";
        this.weekendStartLabel.Size = new System.Drawing.Size(79, 13);
        this.weekendStartLabel.TabIndex = 8;
        this.weekendStartLabel.Text = "Weekend start";
        // 
        // weekendEndPicker
        // 
        this.weekendEndPicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
        this.weekendEndPicker.Location = new System.Drawing.Point(158, 184);
        this.weekendEndPicker.Name = "weekendEndPicker";
        this.weekendEndPicker.Size = new System.Drawing.Size(120, 20);
        this.weekendEndPicker.TabIndex = 5;
        this.weekendEndPicker.Value = new System.DateTime(2000, 1, 1, 17, 0, 0, 0);
        // 
        // weekendEndLabel
        // 
        this.weekendEndLabel.AutoSize = true;
        this.weekendEndLabel.Location = new System.Drawing.Point(41, 184);
        this.weekendEndLabel.Name = "weekendEndLabel";
        this.weekendEndLabel.Size = new System.Drawing.Size(79, 13);
        this.weekendEndLabel.TabIndex = 6;
        this.weekendEndLabel.Text = "Weekend end";
        // 
        // weekendStartPicker
        // 
        this.weekendStartPicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
        this.weekendStartPicker.Location = new System.Drawing.Point(158, 148);
        this.weekendStartPicker.Name = "weekendStartPicker";
        this.weekendStartPicker.Size = new System.Drawing.Size(120, 20);
        this.weekendStartPicker.TabIndex = 4;
        this.weekendStartPicker.Value = new System.DateTime(2000, 1, 1, 8, 0, 0, 0);
        // 
        // infoLabel
        // 
        this.infoLabel.Location = new System.Drawing.Point(29, 223);
        this.infoLabel.Name = "infoLabel";
        this.infoLabel.Size = new System.Drawing.Size(309, 52);
        this.infoLabel.TabIndex = 9;
        this.infoLabel.Text = "Please note that changes to the above form will only take effect after restarting" +
        " the FME Engine or FME Rule Manager";
        // 
        // cancelButton
        // 
        this.cancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cancelButton.Location = new System.Drawing.Point(239, 294);
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Size = new System.Drawing.Size(75, 25);
        this.cancelButton.TabIndex = 11;
        this.cancelButton.Text = "Cancel";
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new EventHandler(this.cancelButtonClick);
        // 
        // okButton
        // 
        this.okButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.okButton.Location = new System.Drawing.Point(158, 294);
        this.okButton.Name = "okButton";
        this.okButton.Size = new System.Drawing.Size(75, 25);
        this.okButton.TabIndex = 10;
        this.okButton.Text = "OK";
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new EventHandler(this.okButtonClick);
        // 
        // TimeWindowForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(364, 358);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.infoLabel);
        this.Controls.Add(this.weekendStartLabel);
        this.Controls.Add(this.weekendEndPicker);
        this.Controls.Add(this.weekendEndLabel);
        this.Controls.Add(this.weekendStartPicker);
        this.Controls.Add(this.workEndLabel);
        this.Controls.Add(this.workEndPicker);
        this.Controls.Add(this.workStartLabel);
        this.Controls.Add(this.workStartPicker);
        this.Controls.Add(this.schedEnabledChk);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.Name = "TimeWindowForm";
        this.Text = "Configure listener scheduling";
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
