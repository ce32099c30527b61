/*
 * Paints a flat look for tool strips, menu bars and drop-down menus by overriding
 * ToolStripRenderer hooks. Strips get a plain Control-colored background, and strips that are not
 * drop-downs get one gray line along the bottom. A selected item gets a light blue fill with a
 * darker blue outline, and text is dark or gray depending on whether the item is enabled. Arrows
 * are drawn as small filled triangles and plain separators as a gray rule. Each hook draws
 * straight onto the Graphics that WinForms passes in and keeps no state between calls.
 */
namespace DALMELIN.QR
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    internal class DALMELINToolStripRenderer : ToolStripRenderer
    {
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            Rectangle rect = new Rectangle(0, 0, e.ToolStrip.Width, e.ToolStrip.Height);
            e.Graphics.FillRectangle(SystemBrushes.Control, rect);
        }

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            // Items inside a drop-down, or owned by another item, are always filled at full
            // height. Top-level menu bar items take the else branch and draw only when selected,
            // so an unselected bar item shows the strip background.
            if (e.Item.IsOnDropDown || e.Item.OwnerItem != null)
            {
                // Width-1 and Height-1 keep the DrawRectangle outline inside the item, because a
                // pen rectangle covers one pixel past its width and height.
                Rectangle rect = new Rectangle(0, 0, e.Item.Width - 1, e.Item.Height - 1);
                if (e.Item.Selected)
                {
                    using (SolidBrush brush = new SolidBrush(Color.FromArgb(0x89, 0xd0, 0xf5)))
                    {
                        e.Graphics.FillRectangle(brush, rect);
                    }
                    using (Pen pen = new Pen(Color.FromArgb(0x26, 160, 0xd9)))
                    {
                        e.Graphics.DrawRectangle(pen, rect);
                    }
                }
                else
                {
                    using (SolidBrush brush = new SolidBrush(Color.FromArgb(0xf5, 0xf5, 0xf5)))
                    {
                        e.Graphics.FillRectangle(brush, rect);
                    }
                    // Draws a two-pixel strip in the InactiveCaptionText system color down the
                    // left edge of every unselected drop-down item.
                    e.Graphics.FillRectangle(SystemBrushes.InactiveCaptionText, new Rectangle(0, 0, 2, e.Item.Height));
                }
            }
            else
            {
                // Top-level items are inset one pixel at the top and bottom. For example, a
                // 24-pixel-high item gets a rectangle starting at y=1 with height 22, and its
                // outline reaches y=23.
                Rectangle rect = new Rectangle(0, 1, e.Item.Width - 1, e.Item.Height - 2);
                if (e.Item.Selected)
                {
                    using (SolidBrush brush = new SolidBrush(Color.FromArgb(0x89, 0xd0, 0xf5)))
                    {
                        e.Graphics.FillRectangle(brush, rect);
                    }
                    using (Pen pen = new Pen(Color.FromArgb(0x26, 160, 0xd9)))
                    {
                        e.Graphics.DrawRectangle(pen, rect);
                    }
                }
            }
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            // Drop-downs get no border from this hook. Every other strip gets a single line on its
            // last pixel row.
            if (!e.ToolStrip.IsDropDown)
            {
                using (Pen pen = new Pen(Color.FromArgb(160, 160, 160)))
                {
                    e.Graphics.DrawLine(pen, 0, e.ToolStrip.Height - 1, e.ToolStrip.Width - 1, e.ToolStrip.Height - 1);
                }
            }
        }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            // The color is set on the event args before the base call so that the base renderer
            // draws the text in it.
            e.TextColor = e.Item.Enabled ? Color.FromArgb(0x27, 0x27, 0x27) : Color.Gray;
            base.OnRenderItemText(e);
        }

        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {
            // Submenu arrow: a right-pointing triangle that starts two pixels in from the arrow
            // rectangle's left edge and reaches three pixels above and below its vertical middle.
            if ((e.Item is ToolStripMenuItem) && !(e.Item.OwnerItem is MenuStrip))
            {
                int x = e.ArrowRectangle.Left + 2;
                int y = (e.ArrowRectangle.Top + e.ArrowRectangle.Bottom) / 2;
                using (GraphicsPath path = new GraphicsPath())
                using (Pen pen = new Pen(Color.FromArgb(0x27, 0x27, 0x27)))
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(0x27, 0x27, 0x27)))
                {
                    // The path goes from top to tip, then from bottom back to top. FillPath closes
                    // it into the triangle (x,y-3), (x+3,y), (x,y+3).
                    path.AddLine(new Point(x, y - 3), new Point(x + 3, y));
                    path.AddLine(new Point(x, y + 3), new Point(x, y - 3));
                    e.Graphics.DrawPath(pen, path);
                    e.Graphics.FillPath(brush, path);
                }
            }
            else if (e.Item.Owner != null)
            {
                // Other owned items get a downward triangle as wide as the arrow rectangle.
                // Example: Left=10, Width=8, Top=0, Height=16 gives y=8 and the corners (10,5),
                // (17,5), (13,10).
                int x = e.ArrowRectangle.Left;
                int right = x + e.ArrowRectangle.Width;
                int y = e.ArrowRectangle.Top + (e.ArrowRectangle.Height / 2);
                Point[] points = new Point[] { new Point(x, y - 3), new Point(right - 1, y - 3), new Point((x + (e.ArrowRectangle.Width / 2)) - 1, y + 2) };
                using (Pen pen = new Pen(Color.FromArgb(0x27, 0x27, 0x27)))
                {
                    e.Graphics.DrawPolygon(pen, points);
                }
                e.Graphics.FillPolygon(Brushes.Black, points);
            }
        }

        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            // Only exact ToolStripSeparator instances are painted. Subclasses pass the first test
            // but fail the exact-type test, so this override draws nothing for them.
            if ((e.Item is ToolStripSeparator) && e.Item.GetType().Equals(typeof(ToolStripSeparator)))
            {
                e.Graphics.FillRectangle(Brushes.White, 0, 0, e.Item.Width, e.Item.Height);
                // The one-pixel rule starts 30 pixels in, runs to the right edge and sits at half
                // the item's height.
                Rectangle rect = new Rectangle(30, e.Item.Bounds.Height / 2, e.Item.Bounds.Width - 30, 1);
                e.Graphics.FillRectangle(Brushes.DarkGray, rect);
            }
        }
    }
}
