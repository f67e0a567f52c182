using System;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class MainForm
{
	private void InitializeComponent()
	{
		this.lblServiceStatus = new Label();
		this.txtStatus = new TextBox();
		this.btnSettings = new Button();
		this.btnAbout = new Button();
		this.btnExit = new Button();
		this.SuspendLayout();
		// 
		// lblServiceStatus
		// 
		this.lblServiceStatus.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.lblServiceStatus.Location = new Point(19, 20);
		this.lblServiceStatus.Name = "lblServiceStatus";
		this.lblServiceStatus.Size = new Size(148, 16);
		this.lblServiceStatus.TabIndex = 0;
		this.lblServiceStatus.Text = "Service status:";
		// 
		// txtStatus
		// 
		this.txtStatus.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.txtStatus.Location = new Point(19, 42);
		this.txtStatus.Multiline = true;
		this.txtStatus.Name = "txtStatus";
		this.txtStatus.ReadOnly = true;
		this.txtStatus.Size = new Size(368, 50);
		this.txtStatus.TabIndex = 1;
		// 
		// btnSettings
		// 
		this.btnSettings.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.btnSettings.Location = new Point(150, 110);
		this.btnSettings.Name = "btnSettings";
		this.btnSettings.Size = new Size(75, 25);
		this.btnSettings.TabIndex = 2;
		this.btnSettings.Text = "Settings";
		this.btnSettings.UseVisualStyleBackColor = true;
		this.btnSettings.Click += new EventHandler(this.btnSettings_Click);
		// 
		// btnAbout
		// 
		this.btnAbout.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.btnAbout.Location = new Point(231, 110);
		this.btnAbout.Name = "btnAbout";
		this.btnAbout.Size = new Size(75, 25);
		this.btnAbout.TabIndex = 3;
		this.btnAbout.Text = "About";
		this.btnAbout.UseVisualStyleBackColor = true;
		this.btnAbout.Click += new EventHandler(this.btnAbout_Click);
		// 
		// btnExit
		// 
		this.btnExit.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.btnExit.Location = new Point(312, 110);
		this.btnExit.Name = "btnExit";
		this.btnExit.Size = new Size(75, 25);
		this.btnExit.TabIndex = 4;
		this.btnExit.Text = "Exit";
		this.btnExit.UseVisualStyleBackColor = true;
		this.btnExit.Click += new EventHandler(this.btnExit_Click);
		// 
		// MainForm
		// 
		this.AutoScaleDimensions = new SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.ClientSize = new Size(406, 155);
		this.Controls.Add(this.btnExit);
		this.Controls.Add(this.btnAbout);
		this.Controls.Add(this.btnSettings);
		this.Controls.Add(this.txtStatus);
		this.Controls.Add(this.lblServiceStatus);
		this.FormBorderStyle = FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.Name = "MainForm";
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
