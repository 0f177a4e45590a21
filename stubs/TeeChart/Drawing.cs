// Small replacement for Steema TeeChart (not served by any registry): only the members solroLin
// calls, drawing for real. This file: pens, brushes and the Graphics3D given to AfterDraw.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Steema.TeeChart.Drawing
{
    public enum BevelStyles { None }

    public enum TextShapeStyle { RoundRectangle }

    public class ChartPen
    {
        public Color Color { get; set; } = Color.Black;
        public int Width { get; set; } = 1;
        public bool Visible { get; set; } = true;
    }

    public class Gradient
    {
        public bool Visible { get; set; }
        public LinearGradientMode Direction { get; set; }
        public Color StartColor { get; set; } = Color.White;
        public Color EndColor { get; set; } = Color.Gray;
        public bool GammaCorrection { get; set; }
    }

    public class ChartBrush
    {
        public Color Color { get; set; } = Color.White;
        public Gradient Gradient { get; } = new Gradient();
    }

    public class Shadow
    {
        public bool Visible { get; set; }
        public int Width { get; set; } = 3;
        public int Height { get; set; } = 3;
    }

    /// <summary>
    /// Colour and shadow of a chart text; the typeface is the control's Font.
    /// </summary>
    public class ChartFont
    {
        public ChartBrush Brush { get; } = new ChartBrush { Color = Color.Black };
        public Shadow Shadow { get; } = new Shadow();
    }

    public class Bevel
    {
        public BevelStyles Outer { get; set; }
    }

    /// <summary>
    /// Drawing surface handed to AfterDraw: draws on the chart's own Graphics, in pixels.
    /// </summary>
    public class Graphics3D
    {
        private readonly Graphics g;

        internal Graphics3D(Graphics g)
        {
            this.g = g;
        }

        public ChartPen Pen { get; } = new ChartPen();

        public void VerticalLine(int x, int y0, int y1)
        {
            if (!Pen.Visible)
            {
                return;
            }
            using (System.Drawing.Pen p = new System.Drawing.Pen(Pen.Color, Pen.Width))
            {
                g.DrawLine(p, x, y0, x, y1);
            }
        }
    }
}
