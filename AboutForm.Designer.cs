using System;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class AboutForm
{
	private void InitializeComponent()
	{
		this.lblAppName = new Label();
		this.lblVersion = new Label();
		this.linkWebsite1 = new LinkLabel();
		this.linkWebsite2 = new LinkLabel();
		this.linkWebsite3 = new LinkLabel();
		this.linkProject = new LinkLabel();
		this.linkAuthor = new LinkLabel();
		this.btnOk = new Button();
		this.SuspendLayout();
		// 
		// lblAppName
		// 
		this.lblAppName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.lblAppName.Location = new Point(19, 20);
		this.lblAppName.Name = "lblAppName";
		this.lblAppName.Size = new Size(392, 20);
		this.lblAppName.TabIndex = 0;
		this.lblAppName.Text = "FMEEGui";
		// 
		// lblVersion
		// 
		this.lblVersion.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.lblVersion.Location = new Point(19, 45);
		this.lblVersion.Name = "lblVersion";
		this.lblVersion.Size = new Size(392, 16);
		this.lblVersion.TabIndex = 1;
		this.lblVersion.Text = "Version";
		// 
		// linkWebsite1
		// 
		this.linkWebsite1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.linkWebsite1.Location = new Point(19, 80);
		this.linkWebsite1.Name = "linkWebsite1";
		this.linkWebsite1.Size = new Size(392, 16);
		this.linkWebsite1.TabIndex = 2;
		this.linkWebsite1.TabStop = true;
		this.linkWebsite1.Text = "Website 1";
		// 
		// linkWebsite2
		// 
		this.linkWebsite2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.linkWebsite2.Location = new Point(19, 100);
		this.linkWebsite2.Name = "linkWebsite2";
		this.linkWebsite2.Size = new Size(392, 16);
		this.linkWebsite2.TabIndex = 3;
		this.linkWebsite2.TabStop = true;
		this.linkWebsite2.Text = "Website 2";
		// 
		// linkWebsite3
		// 
		this.linkWebsite3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.linkWebsite3.Location = new Point(19, 120);
		this.linkWebsite3.Name = "linkWebsite3";
		this.linkWebsite3.Size = new Size(392, 16);
		this.linkWebsite3.TabIndex = 4;
		this.linkWebsite3.TabStop = true;
		this.linkWebsite3.Text = "Website 3";
		// 
		// linkProject
		// 
		this.linkProject.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.linkProject.Location = new Point(19, 145);
		this.linkProject.Name = "linkProject";
		this.linkProject.Size = new Size(392, 16);
		this.linkProject.TabIndex = 5;
		this.linkProject.TabStop = true;
		this.linkProject.Text = "Project";
		// 
		// linkAuthor
		// 
		this.linkAuthor.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.linkAuthor.Location = new Point(19, 165);
		this.linkAuthor.Name = "linkAuthor";
		this.linkAuthor.Size = new Size(392, 16);
		this.linkAuthor.TabIndex = 6;
		this.linkAuthor.TabStop = true;
		this.linkAuthor.Text = "Author";
		// 
		// btnOk
		// 
		this.btnOk.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.btnOk.Location = new Point(177, 200);
		this.btnOk.Name = "btnOk";
		this.btnOk.Size = new Size(75, 25);
		this.btnOk.TabIndex = 7;
		this.btnOk.Text = "OK";
		this.btnOk.UseVisualStyleBackColor = true;
		this.btnOk.Click += new EventHandler(this.btnOk_Click);
		// 
		// AboutForm
		// 
		this.AutoScaleDimensions = new SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.ClientSize = new Size(430, 240);
		this.Controls.Add(this.btnOk);
		this.Controls.Add(this.linkAuthor);
		this.Controls.Add(this.linkProject);
		this.Controls.Add(this.linkWebsite3);
		this.Controls.Add(this.linkWebsite2);
		this.Controls.Add(this.linkWebsite1);
		this.Controls.Add(this.lblVersion);
		this.Controls.Add(this.lblAppName);
		this.FormBorderStyle = FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.Name = "AboutForm";
		this.Text = "About";
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
