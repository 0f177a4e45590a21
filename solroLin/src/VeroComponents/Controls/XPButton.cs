// Small replacement for the missing VeroComponents library: a plain Button that keeps the
// designers' XP-style settings (they do not change how it looks).
using System.Drawing;
using System.Windows.Forms;

namespace VeroComponents.Controls
{
    public class XPButton : Button
    {
        public Point AdjustImageLocation { get; set; }
        public emunType.BtnShape BtnShape { get; set; }
        public emunType.XPStyle BtnStyle { get; set; }
    }

    public class emunType
    {
        public enum BtnShape { Rectangle, Standard }

        public enum XPStyle { Default, Standard, Office2007 }
    }
}
