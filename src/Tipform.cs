using System;
using System.Windows.Forms;

namespace PingApps
{
	/// <summary>
	/// Shows one tip; loadTip puts its text into the label.
	/// </summary>
	public class Tipform : System.Windows.Forms.Form
	{
		private Label lbl_tip;
		private Button close_btn;

		public Tipform()
		{
			InitializeComponent();
		}

		public void loadTip(string tip)
		{
			lbl_tip.Text = tip;
		}

		private void close_btn_Click(object sender, EventArgs e)
		{
			Close();
		}

#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lbl_tip = new System.Windows.Forms.Label();
			this.close_btn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbl_tip
			// 
			this.lbl_tip.ForeColor = System.Drawing.Color.FromArgb(27, 79, 116);
			this.lbl_tip.Location = new System.Drawing.Point(12, 12);
			this.lbl_tip.Name = "lbl_tip";
			this.lbl_tip.Size = new System.Drawing.Size(296, 60);
			this.lbl_tip.TabIndex = 0;
			// 
			// close_btn
			// 
			this.close_btn.Location = new System.Drawing.Point(233, 80);
			this.close_btn.Name = "close_btn";
			this.close_btn.Size = new System.Drawing.Size(75, 24);
			this.close_btn.TabIndex = 1;
			this.close_btn.Text = "Close";
			this.close_btn.Click += new System.EventHandler(this.close_btn_Click);
			// 
			// Tipform
			// 
			this.BackColor = System.Drawing.Color.FromArgb(230, 244, 255);
			this.ClientSize = new System.Drawing.Size(320, 116);
			this.Controls.Add(this.lbl_tip);
			this.Controls.Add(this.close_btn);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "Tipform";
			this.Text = "Tip of the day";
			this.ResumeLayout(false);
		}
#endregion
	}
}
