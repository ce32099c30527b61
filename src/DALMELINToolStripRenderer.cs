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
            if (e.Item.IsOnDropDown || e.Item.OwnerItem != null)
            {
                Rectangle rect = new Rectangle(0, 0, e.Item.Width - 1, e.Item.Height - 1);
                if (e.Item.Selected)
                {
                    Color c = Color.FromArgb(0x89, 0xd0, 0xf5);
                    using (SolidBrush brush = new SolidBrush(c))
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
                    using (SolidBrush brush3 = new SolidBrush(Color.FromArgb(0xf5, 0xf5, 0xf5)))
                    {
                        e.Graphics.FillRectangle(brush3, rect);
                    }
                    e.Graphics.FillRectangle(SystemBrushes.InactiveCaptionText, new Rectangle(0, 0, 2, e.Item.Height));
                }
            }
            else
            {
                Rectangle rectangle4 = new Rectangle(0, 1, e.Item.Width - 1, e.Item.Height - 2);
                if (e.Item.Selected)
                {
                    Color color2 = Color.FromArgb(0x89, 0xd0, 0xf5);
                    using (SolidBrush brush4 = new SolidBrush(color2))
                    {
                        e.Graphics.FillRectangle(brush4, rectangle4);
                    }
                    using (Pen pen2 = new Pen(Color.FromArgb(0x26, 160, 0xd9)))
                    {
                        e.Graphics.DrawRectangle(pen2, rectangle4);
                    }
                }
            }
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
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
            e.TextColor = e.Item.Enabled ? Color.FromArgb(0x27, 0x27, 0x27) : Color.Gray;
            base.OnRenderItemText(e);
        }

        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {
            if ((e.Item is ToolStripMenuItem) && !(e.Item.OwnerItem is MenuStrip))
            {
                int x = e.ArrowRectangle.Left + 2;
                int y = (e.ArrowRectangle.Top + e.ArrowRectangle.Bottom) / 2;
                using (GraphicsPath path = new GraphicsPath())
                using (Pen pen = new Pen(Color.FromArgb(0x27, 0x27, 0x27)))
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(0x27, 0x27, 0x27)))
                {
                    path.AddLine((PointF) new Point(x, y - 3), (PointF) new Point(x + 3, y));
                    path.AddLine((PointF) new Point(x, y + 3), (PointF) new Point(x, y - 3));
                    e.Graphics.DrawPath(pen, path);
                    e.Graphics.FillPath(brush, path);
                }
            }
            else if (e.Item.Owner != null)
            {
                int x = e.ArrowRectangle.Left;
                int num3 = x + e.ArrowRectangle.Width;
                int num4 = e.ArrowRectangle.Top + (e.ArrowRectangle.Height / 2);
                Point[] pointArray1 = new Point[] { new Point(x, num4 - 3), new Point(num3 - 1, num4 - 3), new Point((x + (e.ArrowRectangle.Width / 2)) - 1, num4 + 2) };
                using (Pen pen = new Pen(Color.FromArgb(0x27, 0x27, 0x27)))
                {
                    e.Graphics.DrawPolygon(pen, pointArray1);
                }
                e.Graphics.FillPolygon(Brushes.Black, pointArray1);
            }
        }

        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            if ((e.Item is ToolStripSeparator) && e.Item.GetType().Equals(typeof(ToolStripSeparator)))
            {
                e.Graphics.FillRectangle(Brushes.White, 0, 0, e.Item.Width, e.Item.Height);
                Rectangle rect = new Rectangle(30, e.Item.Bounds.Height / 2, e.Item.Bounds.Width - 30, 1);
                e.Graphics.FillRectangle(Brushes.DarkGray, rect);
            }
        }
    }
}
