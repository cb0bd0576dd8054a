using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace PingApps
{
    /// <summary>
    /// A TextBox with a border in NormalBorderColor, drawn on its parent one pixel outside the box.
    /// Its background is NormalColorB, and NormalColorA while it has the focus.
    /// </summary>
    public class BorderedTextField : TextBox
    {
        public BorderedTextField() : base()
        {
            this.BorderStyle = BorderStyle.None;
        }

        private Color normalBorderColor = Color.FromArgb(109, 197, 245);
        [Category("Appearance"), Description("Border color")]
        public Color NormalBorderColor
        {
            get { return normalBorderColor; }
            set { normalBorderColor = value; }
        }

        private Color normalColorA = Color.White;
        [Category("Appearance"), Description("Back color while focused")]
        public Color NormalColorA
        {
            get { return normalColorA; }
            set { normalColorA = value; }
        }

        private Color normalColorB = Color.White;
        [Category("Appearance"), Description("Back color")]
        public Color NormalColorB
        {
            get { return normalColorB; }
            set
            {
                normalColorB = value;
                this.BackColor = value;
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            this.BackColor = normalColorA;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            this.BackColor = normalColorB;
            base.OnLeave(e);
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);

            if (this.Parent != null)
            {
                this.Parent.Paint += new PaintEventHandler(ParentPaint);
            }
        }

        private void ParentPaint(object sender, PaintEventArgs e)
        {
            Rectangle border = new Rectangle(this.Left - 2, this.Top - 2, this.Width + 3, this.Height + 3);

            using (Pen borderPen = new Pen(normalBorderColor))
            {
                e.Graphics.DrawRectangle(borderPen, border);
            }
        }
    }
}
