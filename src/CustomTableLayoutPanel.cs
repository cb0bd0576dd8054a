/*
 * Paints a table layout panel's background as a linear gradient between two colors, which the
 * designer exposes under Appearance. The constructor sets fixed RGB defaults and a vertical
 * direction. On each paint, OnPaintBackground reads the three fields, lets the base class paint
 * first and then covers the whole client area with a gradient brush.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace PingApps
{
    public class CustomTableLayoutPanel : TableLayoutPanel
    {

        /// <summary>
        /// Stays null unless InitializeComponent runs, and the constructor does not call it, so
        /// Dispose only disposes this container once it has been created.
        /// </summary>
        private Container components = null;

        public CustomTableLayoutPanel() : base()
        {
            topColor = Color.FromArgb(196, 229, 248);

            bottomColor = Color.FromArgb(156, 190, 215);

            mode = LinearGradientMode.Vertical;
        }


        /// <summary>
        /// Paints the gradient from TopColor to BottomColor over the whole panel.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // The base paint runs first, and the gradient fill that follows covers the full panel,
            // so only the gradient shows.
            base.OnPaintBackground(e);

            Graphics g = e.Graphics;
            Rectangle backgroundBounds = new Rectangle(0,0,this.Width, this.Height);

            LinearGradientBrush background = 
                new LinearGradientBrush(new Rectangle(0, 0, this.Width, this.Height),
                topColor, bottomColor, mode);

            g.FillRectangle(background, backgroundBounds);
            // A new brush is created on every paint and is released here once the fill is done.
            background.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        private LinearGradientMode mode;
        [Category("Appearance"), Description("Gradient direction")]
        public LinearGradientMode GradientMode
        {
            get { return mode; }
            // The setters only store the value, so a new color or direction shows the next time
            // the background is painted.
            set
            {
                mode = value;
            }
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

    }
}
