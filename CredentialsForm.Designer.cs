using System;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class CredentialsForm
{
	private void InitializeComponent()
	{
		this.lblInfo = new Label();
		this.Label3 = new Label();
		this.linkGetCode = new LinkLabel();
		this.Label1 = new Label();
		this.txtCode = new TextBox();
		this.Label2 = new Label();
		this.txtSecret = new TextBox();
		this.Label4 = new Label();
		this.linkRefreshToken = new LinkLabel();
		this.Label5 = new Label();
		this.txtToken = new TextBox();
		this.btnOk = new Button();
		this.btnCancel = new Button();
		this.SuspendLayout();
		// 
		// lblInfo
		// 
		this.lblInfo.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.lblInfo.Location = new Point(19, 15);
		this.lblInfo.Name = "lblInfo";
		this.lblInfo.Size = new Size(392, 36);
		this.lblInfo.TabIndex = 0;
		this.lblInfo.Text = "Enter the Google API credentials that the IxneRel service signs in with.";
		// 
		// Label3
		// 
		this.Label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.Label3.Location = new Point(19, 65);
		this.Label3.Name = "Label3";
		this.Label3.Size = new Size(120, 16);
		this.Label3.TabIndex = 1;
		this.Label3.Text = "Step 1:";
		this.Label3.TextAlign = ContentAlignment.TopRight;
		// 
		// linkGetCode
		// 
		this.linkGetCode.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.linkGetCode.Location = new Point(150, 65);
		this.linkGetCode.Name = "linkGetCode";
		this.linkGetCode.Size = new Size(240, 16);
		this.linkGetCode.TabIndex = 2;
		this.linkGetCode.TabStop = true;
		this.linkGetCode.Text = "Get a client code and secret";
		// 
		// Label1
		// 
		this.Label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.Label1.Location = new Point(19, 100);
		this.Label1.Name = "Label1";
		this.Label1.Size = new Size(120, 16);
		this.Label1.TabIndex = 3;
		this.Label1.Text = "Client code:";
		this.Label1.TextAlign = ContentAlignment.TopRight;
		// 
		// txtCode
		// 
		this.txtCode.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.txtCode.Location = new Point(150, 97);
		this.txtCode.Name = "txtCode";
		this.txtCode.Size = new Size(240, 22);
		this.txtCode.TabIndex = 4;
		// 
		// Label2
		// 
		this.Label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.Label2.Location = new Point(19, 135);
		this.Label2.Name = "Label2";
		this.Label2.Size = new Size(120, 16);
		this.Label2.TabIndex = 5;
		this.Label2.Text = "Client secret:";
		this.Label2.TextAlign = ContentAlignment.TopRight;
		// 
		// txtSecret
		// 
		this.txtSecret.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.txtSecret.Location = new Point(150, 132);
		this.txtSecret.Name = "txtSecret";
		this.txtSecret.PasswordChar = '*';
		this.txtSecret.Size = new Size(240, 22);
		this.txtSecret.TabIndex = 6;
		// 
		// Label4
		// 
		this.Label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.Label4.Location = new Point(19, 175);
		this.Label4.Name = "Label4";
		this.Label4.Size = new Size(120, 16);
		this.Label4.TabIndex = 7;
		this.Label4.Text = "Step 2:";
		this.Label4.TextAlign = ContentAlignment.TopRight;
		// 
		// linkRefreshToken
		// 
		this.linkRefreshToken.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.linkRefreshToken.Location = new Point(150, 175);
		this.linkRefreshToken.Name = "linkRefreshToken";
		this.linkRefreshToken.Size = new Size(240, 16);
		this.linkRefreshToken.TabIndex = 8;
		this.linkRefreshToken.TabStop = true;
		this.linkRefreshToken.Text = "Get a refresh token";
		// 
		// Label5
		// 
		this.Label5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.Label5.Location = new Point(19, 210);
		this.Label5.Name = "Label5";
		this.Label5.Size = new Size(120, 16);
		this.Label5.TabIndex = 9;
		this.Label5.Text = "Refresh token:";
		this.Label5.TextAlign = ContentAlignment.TopRight;
		// 
		// txtToken
		// 
		this.txtToken.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.txtToken.Location = new Point(150, 207);
		this.txtToken.Name = "txtToken";
		this.txtToken.Size = new Size(240, 22);
		this.txtToken.TabIndex = 10;
		// 
		// btnOk
		// 
		this.btnOk.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.btnOk.Location = new Point(150, 255);
		this.btnOk.Name = "btnOk";
		this.btnOk.Size = new Size(75, 25);
		this.btnOk.TabIndex = 11;
		this.btnOk.Text = "OK";
		this.btnOk.UseVisualStyleBackColor = true;
		this.btnOk.Click += new EventHandler(this.btnOk_Click);
		// 
		// btnCancel
		// 
		this.btnCancel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.btnCancel.Location = new Point(231, 255);
		this.btnCancel.Name = "btnCancel";
		this.btnCancel.Size = new Size(75, 25);
		this.btnCancel.TabIndex = 12;
		this.btnCancel.Text = "Cancel";
		this.btnCancel.UseVisualStyleBackColor = true;
		this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
		// 
		// CredentialsForm
		// 
		this.AutoScaleDimensions = new SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.ClientSize = new Size(430, 300);
		this.Controls.Add(this.btnCancel);
		this.Controls.Add(this.btnOk);
		this.Controls.Add(this.txtToken);
		this.Controls.Add(this.Label5);
		this.Controls.Add(this.linkRefreshToken);
		this.Controls.Add(this.Label4);
		this.Controls.Add(this.txtSecret);
		this.Controls.Add(this.Label2);
		this.Controls.Add(this.txtCode);
		this.Controls.Add(this.Label1);
		this.Controls.Add(this.linkGetCode);
		this.Controls.Add(this.Label3);
		this.Controls.Add(this.lblInfo);
		this.FormBorderStyle = FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.Name = "CredentialsForm";
		this.Text = "Credentials";
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
