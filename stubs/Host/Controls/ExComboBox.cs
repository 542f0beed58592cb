// Stand-in for the host program's combo box (ExControls), written from the module's calls.
using System;
using System.Windows.Forms;

namespace ExControls
{
    public class ExComboBox : ComboBox
    {
        private bool sorting;

        /// <summary>
        /// When true the user cannot change the selection.
        /// </summary>
        public bool ReadOnly { get; set; }

        /// <summary>
        /// Sorts the items by their text, ascending unless descending is true. The selected item
        /// stays selected, and sorting raises no SelectedIndexChanged.
        /// </summary>
        public void sortItems(bool descending)
        {
            object selected = SelectedItem;
            object[] items = new object[Items.Count];
            Items.CopyTo(items, 0);
            string[] keys = Array.ConvertAll(items, item => GetItemText(item));
            Array.Sort(keys, items, StringComparer.CurrentCulture);
            if (descending)
            {
                Array.Reverse(items);
            }
            sorting = true;
            try
            {
                BeginUpdate();
                Items.Clear();
                Items.AddRange(items);
                SelectedItem = selected;
                EndUpdate();
            }
            finally
            {
                sorting = false;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!sorting)
            {
                base.OnSelectedIndexChanged(e);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (ReadOnly)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }
            base.OnKeyDown(e);
        }

        protected override void WndProc(ref Message m)
        {
            // Mouse clicks would open the list.
            const int WM_LBUTTONDOWN = 0x201, WM_LBUTTONDBLCLK = 0x203;
            if (ReadOnly && (m.Msg == WM_LBUTTONDOWN || m.Msg == WM_LBUTTONDBLCLK))
            {
                return;
            }
            base.WndProc(ref m);
        }
    }
}
