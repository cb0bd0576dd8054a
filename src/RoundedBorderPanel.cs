using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace PingApps
{
    /// <summary>
    /// A Panel that paints its background as a TopColor-to-BottomColor gradient when
    /// GradientModeEnabled is true, else in its BackColor, and rounds each corner whose Round flag
    /// is set with that corner's radius.
    /// </summary>
    public class RoundedBorderPanel : Panel
    {
        private Color topColor;
        [Category("Appearance"), Description("Gradient top color")]
        public Color TopColor
        {
            get { return this.topColor; }
            set { topColor = value; }
        }

        private Color bottomColor;
        [Category("Appearance"), Description("Gradient bottom color")]
        public Color BottomColor
        {
            get { return this.bottomColor; }
            set { bottomColor = value; }
        }

        private LinearGradientMode mode = LinearGradientMode.Vertical;
        [Category("Appearance"), Description("Gradient direction")]
        public LinearGradientMode GradientMode
        {
            get { return mode; }
            set { mode = value; }
        }

        private bool gradientModeEnabled = false;
        [Category("Appearance"), Description("To determine Gradient / Not-Gradient")]
        public bool GradientModeEnabled
        {
            get { return gradientModeEnabled; }
            set { gradientModeEnabled = value; }
        }

        private bool topLeftRound, topRightRound, bottomLeftRound, bottomRightRound;
        private int topLeftRadius, topRightRadius, bottomLeftRadius, bottomRightRadius;

        [Category("Appearance"), Description("Round the top left corner")]
        public bool TopLeftRound
        {
            get { return topLeftRound; }
            set { topLeftRound = value; }
        }

        [Category("Appearance"), Description("Round the top right corner")]
        public bool TopRightRound
        {
            get { return topRightRound; }
            set { topRightRound = value; }
        }

        [Category("Appearance"), Description("Round the bottom left corner")]
        public bool BottomLeftRound
        {
            get { return bottomLeftRound; }
            set { bottomLeftRound = value; }
        }

        [Category("Appearance"), Description("Round the bottom right corner")]
        public bool BottomRightRound
        {
            get { return bottomRightRound; }
            set { bottomRightRound = value; }
        }

        [Category("Appearance"), Description("Radius of the top left corner")]
        public int TopLeftCircleRadius
        {
            get { return topLeftRadius; }
            set { topLeftRadius = value; }
        }

        [Category("Appearance"), Description("Radius of the top right corner")]
        public int TopRightCircleRadius
        {
            get { return topRightRadius; }
            set { topRightRadius = value; }
        }

        [Category("Appearance"), Description("Radius of the bottom left corner")]
        public int BottomLeftCircleRadius
        {
            get { return bottomLeftRadius; }
            set { bottomLeftRadius = value; }
        }

        [Category("Appearance"), Description("Radius of the bottom right corner")]
        public int BottomRightCircleRadius
        {
            get { return bottomRightRadius; }
            set { bottomRightRadius = value; }
        }

        /// <summary>
        /// Outside the rounded outline the parent's back colour shows. A zero width or height makes
        /// the LinearGradientBrush constructor throw.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle backgroundBounds = new Rectangle(0, 0, this.Width, this.Height);

            if (this.Parent != null)
            {
                g.Clear(this.Parent.BackColor);
            }

            GraphicsPath outline = new GraphicsPath();
            AddCorner(outline, topLeftRound, topLeftRadius, 0, 0, 180);
            AddCorner(outline, topRightRound, topRightRadius, this.Width, 0, 270);
            AddCorner(outline, bottomRightRound, bottomRightRadius, this.Width, this.Height, 0);
            AddCorner(outline, bottomLeftRound, bottomLeftRadius, 0, this.Height, 90);
            outline.CloseFigure();

            Brush background;
            if (gradientModeEnabled == true)
            {
                background = new LinearGradientBrush(backgroundBounds, topColor, bottomColor, mode);
            }
            else
            {
                background = new SolidBrush(this.BackColor);
            }
            g.FillPath(background, outline);
            background.Dispose();
            outline.Dispose();
        }

        /// <summary>
        /// Adds the corner at (x, y): a quarter circle of the given radius inside it when round,
        /// else the corner point itself. startAngle names the corner: 180 top left, 270 top right,
        /// 0 bottom right, 90 bottom left.
        /// </summary>
        private static void AddCorner(GraphicsPath outline, bool round, int radius, int x, int y, float startAngle)
        {
            if (round && radius > 0)
            {
                int left = (startAngle == 180 || startAngle == 90) ? x : x - 2 * radius;
                int top = (startAngle == 180 || startAngle == 270) ? y : y - 2 * radius;
                outline.AddArc(left, top, 2 * radius, 2 * radius, startAngle, 90);
            }
            else
            {
                outline.AddLine(x, y, x, y);
            }
        }
    }
}
