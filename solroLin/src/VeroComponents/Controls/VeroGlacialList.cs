// Small replacement for the missing VeroComponents library: the list frm_ExportArchToFile uses;
// everything it calls is in GlacialList (stubs/GlacialList).
namespace VeroComponents.Controls
{
    public class VeroGlacialList : GlacialComponents.Controls.GlacialList
    {
    }
}
