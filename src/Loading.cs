using System;
using System.Windows.Forms;

namespace PingApps
{
	/// <summary>
	/// A small form that says "Loading...".
	/// </summary>
	public class Loading : System.Windows.Forms.Form
	{
		private Label lbl_loading;

		public Loading()
		{
			InitializeComponent();
		}

#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lbl_loading = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lbl_loading
			// 
			this.lbl_loading.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbl_loading.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_loading.ForeColor = System.Drawing.Color.Blue;
			this.lbl_loading.Name = "lbl_loading";
			this.lbl_loading.TabIndex = 0;
			this.lbl_loading.Text = "Loading...";
			this.lbl_loading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Loading
			// 
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(200, 60);
			this.Controls.Add(this.lbl_loading);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Loading";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
#endregion
	}
}
