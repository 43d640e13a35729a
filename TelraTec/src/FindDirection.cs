/*
 * Two search directions numbered from one, so the default zero matches neither.
 */
namespace TelraTec
{
    using System.Windows.Forms;
    using TXTextControl;

    internal enum FindDirection
    {
        Up = 1,
        Down = 2
    }
}
