using System;
using System.Windows.Forms;

namespace PingApps
{
	/// <summary>
	/// The mail server dialog: server name, port, user name and password. OK returns
	/// DialogResult.OK and Cancel DialogResult.Cancel.
	/// </summary>
	public class pingEmail : System.Windows.Forms.Form
	{
		public TextBox txt_servername;
		public TextBox txt_serverport;
		public TextBox txt_username;
		public TextBox txt_password;
		private Label lbl_servername;
		private Label lbl_serverport;
		private Label lbl_username;
		private Label lbl_password;
		private Button ok_btn;
		private Button cancel_btn;

		public pingEmail()
		{
			InitializeComponent();
		}

#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lbl_servername = new System.Windows.Forms.Label();
			this.lbl_serverport = new System.Windows.Forms.Label();
			this.lbl_username = new System.Windows.Forms.Label();
			this.lbl_password = new System.Windows.Forms.Label();
			this.txt_servername = new System.Windows.Forms.TextBox();
			this.txt_serverport = new System.Windows.Forms.TextBox();
			this.txt_username = new System.Windows.Forms.TextBox();
			this.txt_password = new System.Windows.Forms.TextBox();
			this.ok_btn = new System.Windows.Forms.Button();
			this.cancel_btn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbl_servername
			// 
			this.lbl_servername.Location = new System.Drawing.Point(12, 15);
			this.lbl_servername.Name = "lbl_servername";
			this.lbl_servername.Size = new System.Drawing.Size(100, 20);
			this.lbl_servername.Text = "Server Name :";
			// 
			// lbl_serverport
			// 
			this.lbl_serverport.Location = new System.Drawing.Point(12, 45);
			this.lbl_serverport.Name = "lbl_serverport";
			this.lbl_serverport.Size = new System.Drawing.Size(100, 20);
			this.lbl_serverport.Text = "Server Port :";
			// 
			// lbl_username
			// 
			this.lbl_username.Location = new System.Drawing.Point(12, 75);
			this.lbl_username.Name = "lbl_username";
			this.lbl_username.Size = new System.Drawing.Size(100, 20);
			this.lbl_username.Text = "User Name :";
			// 
			// lbl_password
			// 
			this.lbl_password.Location = new System.Drawing.Point(12, 105);
			this.lbl_password.Name = "lbl_password";
			this.lbl_password.Size = new System.Drawing.Size(100, 20);
			this.lbl_password.Text = "Password :";
			// 
			// txt_servername
			// 
			this.txt_servername.Location = new System.Drawing.Point(118, 12);
			this.txt_servername.Name = "txt_servername";
			this.txt_servername.Size = new System.Drawing.Size(190, 20);
			this.txt_servername.TabIndex = 0;
			// 
			// txt_serverport
			// 
			this.txt_serverport.Location = new System.Drawing.Point(118, 42);
			this.txt_serverport.Name = "txt_serverport";
			this.txt_serverport.Size = new System.Drawing.Size(190, 20);
			this.txt_serverport.TabIndex = 1;
			// 
			// txt_username
			// 
			this.txt_username.Location = new System.Drawing.Point(118, 72);
			this.txt_username.Name = "txt_username";
			this.txt_username.Size = new System.Drawing.Size(190, 20);
			this.txt_username.TabIndex = 2;
			// 
			// txt_password
			// 
			this.txt_password.Location = new System.Drawing.Point(118, 102);
			this.txt_password.Name = "txt_password";
			this.txt_password.PasswordChar = '*';
			this.txt_password.Size = new System.Drawing.Size(190, 20);
			this.txt_password.TabIndex = 3;
			// 
			// ok_btn
			// 
			this.ok_btn.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ok_btn.Location = new System.Drawing.Point(152, 136);
			this.ok_btn.Name = "ok_btn";
			this.ok_btn.Size = new System.Drawing.Size(75, 24);
			this.ok_btn.TabIndex = 4;
			this.ok_btn.Text = "OK";
			// 
			// cancel_btn
			// 
			this.cancel_btn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel_btn.Location = new System.Drawing.Point(233, 136);
			this.cancel_btn.Name = "cancel_btn";
			this.cancel_btn.Size = new System.Drawing.Size(75, 24);
			this.cancel_btn.TabIndex = 5;
			this.cancel_btn.Text = "Cancel";
			// 
			// pingEmail
			// 
			this.AcceptButton = this.ok_btn;
			this.BackColor = System.Drawing.Color.FromArgb(230, 244, 255);
			this.CancelButton = this.cancel_btn;
			this.ClientSize = new System.Drawing.Size(320, 172);
			this.Controls.Add(this.lbl_servername);
			this.Controls.Add(this.lbl_serverport);
			this.Controls.Add(this.lbl_username);
			this.Controls.Add(this.lbl_password);
			this.Controls.Add(this.txt_servername);
			this.Controls.Add(this.txt_serverport);
			this.Controls.Add(this.txt_username);
			this.Controls.Add(this.txt_password);
			this.Controls.Add(this.ok_btn);
			this.Controls.Add(this.cancel_btn);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "pingEmail";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Mail Server";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
#endregion
	}
}
