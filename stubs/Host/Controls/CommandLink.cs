// Stand-in for the host program's command link control (GenericCommandLink), written from the module's calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GenericCommandLink
{
    /// <summary>
    /// A clickable link showing its image, then its header text with the description below it.
    /// setActive highlights it.
    /// </summary>
    public class CommandLink : UserControl
    {
        public enum VerticalAlign
        {
            Top,
            Middle,
            Bottom
        }

        private const int Gap = 5;
        private string headerText = "";
        private string descriptionText = "";
        private Image image;
        private VerticalAlign imageVerticalAlign = VerticalAlign.Middle;

        public CommandLink()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public string HeaderText
        {
            get { return headerText; }
            set { headerText = value ?? ""; Changed(); }
        }

        public string DescriptionText
        {
            get { return descriptionText; }
            set { descriptionText = value ?? ""; Changed(); }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; Changed(); }
        }

        public VerticalAlign ImageVerticalAlign
        {
            get { return imageVerticalAlign; }
            set { imageVerticalAlign = value; Invalidate(); }
        }

        public bool IsActive { get; private set; }

        /// <summary>
        /// Shows the link highlighted (true) or plain (false).
        /// </summary>
        public void setActive(bool active)
        {
            IsActive = active;
            Invalidate();
        }

        private void Changed()
        {
            if (AutoSize && Parent != null)
            {
                Parent.PerformLayout(this, "PreferredSize");
            }
            Invalidate();
        }

        private Font DescriptionFont
        {
            get { return new Font(Font.FontFamily, Font.Size * 0.85f); }
        }

        private Size TextSize()
        {
            Size header = TextRenderer.MeasureText(headerText, Font);
            if (descriptionText.Length == 0)
            {
                return header;
            }
            using (Font font = DescriptionFont)
            {
                Size description = TextRenderer.MeasureText(descriptionText, font);
                return new Size(Math.Max(header.Width, description.Width), header.Height + description.Height);
            }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size text = TextSize();
            int imageWidth = image == null ? 0 : image.Width + Gap;
            int imageHeight = image == null ? 0 : image.Height;
            return new Size(Padding.Horizontal + 2 * Gap + imageWidth + text.Width,
                Padding.Vertical + 2 * Gap + Math.Max(imageHeight, text.Height));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle area = new Rectangle(0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            if (IsActive)
            {
                using (Brush fill = new SolidBrush(Color.FromArgb(80, SystemColors.Highlight)))
                using (Pen border = new Pen(SystemColors.Highlight))
                {
                    e.Graphics.FillRectangle(fill, area);
                    e.Graphics.DrawRectangle(border, area);
                }
            }
            int x = Padding.Left + Gap;
            if (image != null)
            {
                int y;
                switch (imageVerticalAlign)
                {
                    case VerticalAlign.Top:
                        y = Padding.Top + Gap;
                        break;
                    case VerticalAlign.Bottom:
                        y = ClientSize.Height - Padding.Bottom - Gap - image.Height;
                        break;
                    default:
                        y = (ClientSize.Height - image.Height) / 2;
                        break;
                }
                e.Graphics.DrawImage(image, x, y, image.Width, image.Height);
                x += image.Width + Gap;
            }
            Size text = TextSize();
            int top = (ClientSize.Height - text.Height) / 2;
            TextRenderer.DrawText(e.Graphics, headerText, Font, new Point(x, top), ForeColor);
            if (descriptionText.Length > 0)
            {
                using (Font font = DescriptionFont)
                {
                    TextRenderer.DrawText(e.Graphics, descriptionText, font, new Point(x, top + TextRenderer.MeasureText(headerText, Font).Height), SystemColors.GrayText);
                }
            }
        }
    }
}
