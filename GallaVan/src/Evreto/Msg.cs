using System.Drawing;
using System.Windows.Forms;

namespace Evreto
{
    public static class Msg
    {
        /// <summary>Colours the form with the theme: the theme's name is a colour name.</summary>
        public static void ChangeTheme(string themeName, Form form)
        {
            form.BackColor = Color.FromName(themeName);
        }
    }
}
