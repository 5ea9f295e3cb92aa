// Stand-in for the Paway.Windows.Forms control library, which no package registry serves: the window base,
// the tool bar, the image button and the text box with a watermark, with only the members the program uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Paway.Windows.Forms
{
    public class _360Form : Form
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(8, 6), ForeColor);
        }
    }

    public class ToolItem
    {
        public Image Image { get; set; }
        public object Tag { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; }
    }

    public class ToolBar : Control
    {
        private int selectedIndex;

        public event EventHandler SelectedIndexChanged;

        public List<ToolItem> Items { get; } = new List<ToolItem>();

        public int ItemSpace { get; set; }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                selectedIndex = value;
                Invalidate();
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        // the visible items side by side, each a square as high as the bar, ItemSpace apart
        private IEnumerable<KeyValuePair<int, Rectangle>> ItemBounds()
        {
            var x = ItemSpace;
            for (var i = 0; i < Items.Count; i++)
            {
                if (!Items[i].Visible) continue;
                yield return new KeyValuePair<int, Rectangle>(i, new Rectangle(x, 0, Height, Height));
                x += Height + ItemSpace;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var item in ItemBounds())
            {
                var bounds = item.Value;
                if (item.Key == selectedIndex)
                    using (var brush = new SolidBrush(Color.FromArgb(60, Color.White))) e.Graphics.FillRectangle(brush, bounds);
                var image = Items[item.Key].Image;
                if (image != null)
                    e.Graphics.DrawImage(image, bounds.X + (bounds.Width - 48) / 2, 6, 48, 48);
                TextRenderer.DrawText(e.Graphics, Items[item.Key].Text, Font,
                    new Rectangle(bounds.X, bounds.Bottom - 22, bounds.Width, 20), ForeColor, TextFormatFlags.HorizontalCenter);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (var item in ItemBounds())
                if (item.Value.Contains(e.Location)) SelectedIndex = item.Key;
        }
    }

    public class QQButton : Button
    {
        private Image current;

        public Image NormalImage { get; set; }
        public Image MoveImage { get; set; }
        public Image DownImage { get; set; }
        public bool IsShowBorder { get; set; }

        private void Show(Image image)
        {
            current = image;
            Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e) { Show(MoveImage); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { Show(NormalImage); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { Show(DownImage); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { Show(MoveImage); base.OnMouseUp(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            var image = current ?? NormalImage;
            if (image != null) e.Graphics.DrawImage(image, ClientRectangle);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            if (IsShowBorder) ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    public class QQTextBoxBase : TextBox
    {
        private readonly Label water = new Label { AutoSize = true, Location = new Point(2, 2), BackColor = SystemColors.Window };

        public QQTextBoxBase()
        {
            Controls.Add(water);
            water.Click += (s, e) => Focus();
        }

        public string WaterText { get { return water.Text; } set { water.Text = value; } }
        public Color WaterColor { get { return water.ForeColor; } set { water.ForeColor = value; } }

        protected override void OnTextChanged(EventArgs e)
        {
            water.Visible = TextLength == 0;
            base.OnTextChanged(e);
        }
    }
}
