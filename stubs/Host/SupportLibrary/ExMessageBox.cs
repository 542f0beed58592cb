// Stand-in for the host program's message box (SupportLibrary), written from the module's calls.
using System;
using System.Windows.Forms;

namespace SupportLibrary.Forms
{
    public static class ExMessageBox
    {
        /// <summary>
        /// When set (tests only), Show hands the text to it and returns its answer instead of
        /// opening a modal box.
        /// </summary>
        public static Func<string, DialogResult> Intercept { get; set; }

        public static DialogResult Show(string text)
        {
            if (Intercept != null)
            {
                return Intercept(text);
            }
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            if (Intercept != null)
            {
                return Intercept(text);
            }
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
