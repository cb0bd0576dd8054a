/*
 * Label whose background can be a linear gradient between TopColor and BottomColor in the chosen
 * direction, switched on or off by GradientEnabled. Both colors start as the label's BackColor at
 * construction, so the fill is a single color until one of them is set. OnPaintBackground reads
 * these fields on each paint and skips the gradient when it is disabled.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace PingApps
{
    public class GradientLabel : Label 
    {
        public GradientLabel() : base()
        {
            // BackColor is copied once here, so later BackColor changes do not update TopColor or
            // BottomColor.
            topColor = this.BackColor;

            bottomColor = this.BackColor;

            mode = LinearGradientMode.Vertical;
        }

        Color NormalBorderColor = Color.FromArgb(109, 197, 245);

        /*
         * Label Gradient
         */
        private bool gradientEnabled = true;

        private LinearGradientMode mode;

        [Category("Appearance"), Description("To determine Gradient / Not-Gradient")]
        public LinearGradientMode GradientMode
        {
            get { return mode; }
            set {
                mode = value;
            }
        }

        [Category("Appearance"), Description("To determine Gradient / Not-Gradient")]
        public bool GradientEnabled
        {
            get { return gradientEnabled; }
            set { gradientEnabled = value; }
        }

        private Color topColor;

        [Category("Appearance"), Description("Gradient top color")]
        public Color TopColor
        {
            get { return this.topColor; }
            set 
            {
                topColor = value;
            }
        }

        private Color bottomColor;

        [Category("Appearance"), Description("Gradient bottom color")]
        public Color BottomColor
        {
            get { return this.bottomColor; }
            set
            {
                bottomColor = value;
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);

            // With the gradient off, only the base class background remains; with it on, the fill
            // covers the whole label, including what the base class painted.
            if (gradientEnabled == true)
            {
                Graphics g = e.Graphics;
                Rectangle backgroundBounds = new Rectangle(0, 0, this.Width, this.Height);
                
                LinearGradientBrush background = 
                    new LinearGradientBrush(new Rectangle(0, 0, this.Width, this.Height),
                    topColor, bottomColor, mode);
                
                // This sets the label fill color
                g.FillRectangle(background, backgroundBounds);
                // A new brush is built for each paint and released right after the fill.
                background.Dispose();
            }
        }
    }
}
