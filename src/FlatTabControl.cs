namespace DALMELIN.QR
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 扁平风格的标签页控件
    /// </summary>
    public class FlatTabControl : TabControl
    {
        public FlatTabControl()
        {
            // Without owner drawing the system paints the tabs and OnDrawItem below is never
            // called.
            base.DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            Rectangle rect = base.GetTabRect(e.Index);
            bool selected = base.SelectedIndex == e.Index;
            // The selected tab gets the accent fill and white text; the others get a light fill
            // and dark text.
            using (SolidBrush brush = new SolidBrush(selected ? Color.FromArgb(0x26, 160, 0xd9) : Color.FromArgb(0xf5, 0xf5, 0xf5)))
            {
                e.Graphics.FillRectangle(brush, rect);
            }
            // Text is drawn with GDI through TextRenderer, centred in the tab rectangle by
            // default.
            TextRenderer.DrawText(e.Graphics, base.TabPages[e.Index].Text, this.Font, rect, selected ? Color.White : Color.FromArgb(0x27, 0x27, 0x27));
        }
    }
}
