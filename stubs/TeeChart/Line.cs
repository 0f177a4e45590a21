// Small replacement for Steema TeeChart (not served by any registry): only the members solroLin
// calls, drawing for real. This file: the Line series.
using System.Collections.Generic;
using System.Drawing;
using Steema.TeeChart.Drawing;

namespace Steema.TeeChart.Styles
{
    /// <summary>
    /// Points joined in the order they were added. A point added with a colour draws the segment
    /// that ends at it in that colour; the others use the series Color.
    /// </summary>
    public class Line
    {
        internal readonly List<double> X = new List<double>();
        internal readonly List<double> Y = new List<double>();
        internal readonly List<Color> Colors = new List<Color>();

        public ChartPen LinePen { get; } = new ChartPen { Color = Color.Red };

        public Color Color
        {
            get { return LinePen.Color; }
            set { LinePen.Color = value; }
        }

        public string Title { get; set; } = "";
        public bool ShowInLegend { get; set; } = true;

        public void Add(double x, double y)
        {
            Add(x, y, Color.Empty);
        }

        public void Add(double x, double y, Color color)
        {
            X.Add(x);
            Y.Add(y);
            Colors.Add(color);
        }

        public void Clear()
        {
            X.Clear();
            Y.Clear();
            Colors.Clear();
        }
    }
}
