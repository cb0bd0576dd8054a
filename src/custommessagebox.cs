using System;
using System.Windows.Forms;

namespace PingApps
{
	/// <summary>
	/// A small modal notice. The caller sets lbl_show.Text; the OK button only closes it, so
	/// ShowDialog returns Cancel and the caller's window stays open.
	/// </summary>
	public class custommessagebox : System.Windows.Forms.Form
	{
		public Label lbl_show;
		private Button ok_btn;

		public custommessagebox()
		{
			InitializeComponent();
		}

		private void ok_btn_Click(object sender, EventArgs e)
		{
			Close();
		}

#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lbl_show = new System.Windows.Forms.Label();
			this.ok_btn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbl_show
			// 
			this.lbl_show.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_show.ForeColor = System.Drawing.Color.FromArgb(27, 79, 116);
			this.lbl_show.Location = new System.Drawing.Point(12, 12);
			this.lbl_show.Name = "lbl_show";
			this.lbl_show.Size = new System.Drawing.Size(296, 48);
			this.lbl_show.TabIndex = 0;
			this.lbl_show.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ok_btn
			// 
			this.ok_btn.Location = new System.Drawing.Point(122, 68);
			this.ok_btn.Name = "ok_btn";
			this.ok_btn.Size = new System.Drawing.Size(75, 24);
			this.ok_btn.TabIndex = 1;
			this.ok_btn.Text = "OK";
			this.ok_btn.Click += new System.EventHandler(this.ok_btn_Click);
			// 
			// custommessagebox
			// 
			this.AcceptButton = this.ok_btn;
			this.BackColor = System.Drawing.Color.FromArgb(230, 244, 255);
			this.ClientSize = new System.Drawing.Size(320, 104);
			this.Controls.Add(this.lbl_show);
			this.Controls.Add(this.ok_btn);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "custommessagebox";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Ping Tool";
			this.ResumeLayout(false);
		}
#endregion
	}
}
