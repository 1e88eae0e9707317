/*
 * Passes each call unchanged to MessageBox.Show and returns the button the user chose; the
 * text-only overload gives a box with only an OK button.
 */
using System.Windows.Forms;

namespace FenvaNix
{
    public class SafeMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
