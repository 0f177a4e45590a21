// Small replacement for Steema TeeChart (not served by any registry): only the members solroLin
// calls, drawing for real. This file: the axes and the value-to-pixel mapping.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Steema.TeeChart
{
    public enum AxisLabelStyle { Value }

    public class AxisLabels
    {
        /// <summary>
        /// Pixels kept for the labels across the axis; 0 = the font's height.
        /// </summary>
        public int CustomSize { get; set; }
        public string DateTimeFormat { get; set; } = "";
        public bool MultiLine { get; set; }
        /// <summary>
        /// Extra room between neighbouring labels, in percent of a label's size.
        /// </summary>
        public int Separation { get; set; } = 10;
        public AxisLabelStyle Style { get; set; }
        public StringAlignment TextAlign { get; set; } = StringAlignment.Center;
        public string ValueFormat { get; set; } = "#,##0.###";
    }

    public class Axes
    {
        public Axis Left { get; } = new Axis();
        public Axis Right { get; } = new Axis();
        public Axis Top { get; } = new Axis();
        public Axis Bottom { get; } = new Axis();
    }

    /// <summary>
    /// Maps Minimum..Maximum linearly onto the pixels the chart gave it at its last layout
    /// (MinimumOffset/MaximumOffset pixels in from the ends of the back wall). An automatic end
    /// is set from the series data at each drawing.
    /// </summary>
    public class Axis
    {
        private double startPos;
        private double endPos;

        public bool AutomaticMinimum { get; set; } = true;
        public bool AutomaticMaximum { get; set; } = true;
        public double Minimum { get; set; }
        public double Maximum { get; set; }
        public int MinimumOffset { get; set; }
        public int MaximumOffset { get; set; }
        public AxisLabels Labels { get; } = new AxisLabels();
        public bool Visible { get; set; } = true;

        public int CalcPosValue(double value)
        {
            return (int)Math.Round(Pos(value));
        }

        public double CalcPosPoint(int pos)
        {
            if (endPos == startPos)
            {
                return Minimum;
            }
            return Minimum + (pos - startPos) * (Maximum - Minimum) / (endPos - startPos);
        }

        internal double Pos(double value)
        {
            double range = Maximum - Minimum;
            if (range == 0)
            {
                return startPos;
            }
            return startPos + (value - Minimum) * (endPos - startPos) / range;
        }

        /// <summary>
        /// start is the pixel of Minimum, end the pixel of Maximum.
        /// </summary>
        internal void SetPixels(double start, double end)
        {
            startPos = start;
            endPos = end;
        }

        internal void Fit(IEnumerable<Styles.Line> series, bool horizontal)
        {
            double min = double.MaxValue;
            double max = double.MinValue;
            foreach (Styles.Line s in series)
            {
                foreach (double v in horizontal ? s.X : s.Y)
                {
                    min = Math.Min(min, v);
                    max = Math.Max(max, v);
                }
            }
            if (min > max)
            {
                return;
            }
            if (AutomaticMinimum)
            {
                Minimum = min;
            }
            if (AutomaticMaximum)
            {
                Maximum = max;
            }
        }

        internal string Label(double value)
        {
            return value.ToString(Labels.ValueFormat);
        }

        /// <summary>
        /// Values at a round step (1, 2 or 5 times a power of ten) such that labels of the given
        /// pixel size, plus Separation, do not overlap.
        /// </summary>
        internal List<double> LabelValues(int labelSize)
        {
            List<double> values = new List<double>();
            double range = Maximum - Minimum;
            double length = Math.Abs(endPos - startPos);
            if (range <= 0 || length < 1)
            {
                values.Add(Minimum);
                return values;
            }
            double wanted = Math.Max(1, labelSize * (1 + Labels.Separation / 100.0));
            double raw = range * wanted / length;
            double mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double step = mag;
            if (raw > step)
            {
                step = 2 * mag;
            }
            if (raw > step)
            {
                step = 5 * mag;
            }
            if (raw > step)
            {
                step = 10 * mag;
            }
            long first = (long)Math.Ceiling(Minimum / step - 1e-9);
            for (long k = first; k * step <= Maximum + step * 1e-9; k++)
            {
                values.Add(k * step);
            }
            return values;
        }
    }
}
