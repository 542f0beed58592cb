// Stand-in for the host program's number and text boxes (WindowsControlLibrary1, CtrlLib,
// TextBoxEditorControl), written from the module's calls.
using System.Globalization;
using System.Windows.Forms;

namespace WindowsControlLibrary1
{
    /// <summary>
    /// A text box that takes digits only.
    /// </summary>
    public class ControlNumberEdit : TextBox
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }
}

namespace CtrlLib
{
    /// <summary>
    /// A text box for numbers of InputType: typed keys that would not make such a number, or
    /// would make one above Max (or, when negative, below Min), are refused.
    /// </summary>
    public class NumEdit : TextBox
    {
        public enum NumEditType
        {
            Currency,
            Decimal,
            Single,
            Double,
            SmallInteger,
            Integer,
            LargeInteger
        }

        public NumEditType InputType { get; set; }

        public double Min { get; set; } = double.MinValue;

        public double Max { get; set; } = double.MaxValue;

        public float MinOfValue { get; set; }

        public float MaxOfValue { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar))
            {
                string text = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, e.KeyChar.ToString());
                e.Handled = !Accepts(text);
            }
            base.OnKeyPress(e);
        }

        private bool Accepts(string text)
        {
            if (text == "-")
            {
                return Min < 0;
            }
            bool integer = InputType == NumEditType.SmallInteger || InputType == NumEditType.Integer || InputType == NumEditType.LargeInteger;
            NumberStyles style = integer ? NumberStyles.AllowLeadingSign : NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint;
            double number;
            // Only the bound on the number's own side is checked, so a partly typed number that
            // will end up in range is not refused.
            return double.TryParse(text, style, CultureInfo.CurrentCulture, out number) && (number >= 0 ? number <= Max : number >= Min);
        }
    }
}

namespace TextBoxEditorControl
{
    public class TextBoxEditor : TextBox
    {
    }
}

namespace ControlLibrary
{
    // The module imports this namespace without using anything from it.
    public static class NamespaceMarker
    {
    }
}
