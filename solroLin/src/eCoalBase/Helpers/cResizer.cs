using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace eCoalBase.Helpers
{
    /// <summary>
    /// Skaluje kontrolki położone na obrazku razem z nim: położenia i rozmiary z chwili Add
    /// odnoszą się do rozmiaru odniesienia podanego w konstruktorze. Prostokąty dla
    /// Resize(Rectangle) są w pikselach obrazka (ImageSize), tak jak go rozciąga rysowanie.
    /// </summary>
    public class cResizer
    {
        readonly Size reference;
        Size current;
        readonly Dictionary<Control, Rectangle> controls = new Dictionary<Control, Rectangle>();

        /// <summary>Rozmiar samego obrazka; domyślnie rozmiar odniesienia.</summary>
        public Size ImageSize { get; set; }

        public cResizer(Size referenceSize)
        {
            reference = referenceSize;
            current = referenceSize;
            ImageSize = referenceSize;
        }

        public void Add(Control c)
        {
            controls[c] = c.Bounds;
        }

        /// <summary>Przesuwa i skaluje dodane kontrolki do nowego rozmiaru obrazka.</summary>
        public void Resize(Size newSize)
        {
            current = newSize;
            foreach (KeyValuePair<Control, Rectangle> c in controls)
            {
                c.Key.Bounds = Resize(c.Value, reference);
            }
        }

        /// <summary>Prostokąt w pikselach obrazka przeliczony na bieżący rozmiar.</summary>
        public Rectangle Resize(Rectangle r)
        {
            return Resize(r, ImageSize);
        }

        Rectangle Resize(Rectangle r, Size from)
        {
            double x = (double)current.Width / from.Width;
            double y = (double)current.Height / from.Height;
            return Rectangle.FromLTRB((int)(r.Left * x), (int)(r.Top * y), (int)(r.Right * x), (int)(r.Bottom * y));
        }
    }
}
