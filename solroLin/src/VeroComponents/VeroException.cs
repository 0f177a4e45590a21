// Small replacement for the missing VeroComponents library: shows an exception to the user.
using System;
using System.Windows.Forms;

namespace VeroComponents
{
    public static class VeroException
    {
        public static void ShowException(Exception ex)
        {
            MessageBox.Show(ex.ToString(), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
