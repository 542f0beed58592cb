// Stand-in for the host program's date picker (ExControls), written from the module's calls.
using System;
using System.Windows.Forms;

namespace ExControls
{
    /// <summary>
    /// A date picker whose value may be null; null shows no date. The user picks a date to set
    /// it, and Delete or Backspace clears it.
    /// </summary>
    public class ExDateTimePicker : DateTimePicker
    {
        private DateTime? value;
        private bool updating;
        private bool calendarOpen;

        public ExDateTimePicker()
        {
            Format = DateTimePickerFormat.Custom;
            DropDown += delegate { calendarOpen = true; };
            ShowValue();
        }

        public new DateTime? Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
                ShowValue();
            }
        }

        /// <summary>
        /// Setting empty text clears the value.
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    Value = null;
                }
                else
                {
                    base.Text = value;
                }
            }
        }

        private void ShowValue()
        {
            updating = true;
            if (value.HasValue)
            {
                base.Value = value.Value;
                CustomFormat = "dd/MM/yyyy";
            }
            else
            {
                CustomFormat = " ";
            }
            // Mono's picker does not repaint when only the format changes.
            Invalidate();
            updating = false;
        }

        protected override void OnValueChanged(EventArgs e)
        {
            if (!updating)
            {
                Value = base.Value;
            }
            base.OnValueChanged(e);
        }

        protected override void OnCloseUp(EventArgs e)
        {
            TakePicked();
            base.OnCloseUp(e);
        }

        // Mono never raises CloseUp: its picker takes the focus back when the calendar closes.
        protected override void OnGotFocus(EventArgs e)
        {
            if (calendarOpen)
            {
                TakePicked();
            }
            base.OnGotFocus(e);
        }

        // Picking the date already held underneath raises no ValueChanged.
        private void TakePicked()
        {
            calendarOpen = false;
            if (!value.HasValue)
            {
                Value = base.Value;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                Value = null;
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }
    }
}
