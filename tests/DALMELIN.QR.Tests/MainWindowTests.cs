using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static DALMELIN.QR.Tests.TestKit;

namespace DALMELIN.QR.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void DraggingTitleMovesWindowByPointerOffset()
        {
            using (QRMain main = new QRMain())
            {
                main.Location = new Point(100, 100);
                Panel title = Get<Panel>(main, "panelTitle");
                // Pointer offset (40 − 10, 25 − 10) = (30, 15) moves the window from (100, 100) to
                // (130, 115).
                Call(main, "panelTitle_MouseDown", title, Mouse(MouseButtons.Left, 10, 10));
                Call(main, "panelTitle_MouseMove", title, Mouse(MouseButtons.Left, 40, 25));
                Assert.Equal(new Point(130, 115), main.Location);
                Call(main, "panelTitle_MouseUp", title, Mouse(MouseButtons.Left, 40, 25));
                // Once the button is released, moves no longer drag the window.
                Call(main, "panelTitle_MouseMove", title, Mouse(MouseButtons.None, 80, 80));
                Assert.Equal(new Point(130, 115), main.Location);
            }
        }

        [Fact]
        public void MaximizeButtonTogglesWindowState()
        {
            using (QRMain main = new QRMain())
            {
                PictureBox max = Get<PictureBox>(main, "picMaximize");
                // Each click on the maximize picture flips between Maximized and Normal.
                Call(main, "PiC_MouseDown", max, Mouse(MouseButtons.Left, 1, 1));
                Assert.Equal(FormWindowState.Maximized, main.WindowState);
                Call(main, "PiC_MouseDown", max, Mouse(MouseButtons.Left, 1, 1));
                Assert.Equal(FormWindowState.Normal, main.WindowState);
            }
        }

        [Fact]
        public void SetColLocationByOtherPlacesControlAfterAnother()
        {
            using (Form form = new Form())
            {
                Label label = new Label { Location = new Point(10, 20), Size = new Size(50, 20) };
                TextBox box = new TextBox { Height = 24 };
                form.Controls.Add(label);
                form.Controls.Add(box);
                QRMain.SetColLocationByOther(box, label, form, 6, form);
                // x = label right edge 60 + gap 6 = 66. y centres the box on the label with
                // integer division: 20 + (20 − 24) / 2 = 18.
                Assert.Equal(new Point(66, 20 + (20 - box.Height) / 2), box.Location);
            }
        }

        [Fact]
        public void CardScrollBarMovesVCardPanelWithinRange()
        {
            using (QRMain main = NewMain())
            {
                main.Show();
                QRMain.QRCard = 1;
                Get<TabControl>(main, "tabControl1").SelectedIndex = 3;
                ZZYvScrollbar bar = Get<ZZYvScrollbar>(main, "vScrollbarCard");
                Panel vcard = Get<Panel>(main, "panelVCard");
                Assert.True(bar.Visible);
                // Value clamps to Maximum − LargeChange at the top end and to 0 at the bottom, and
                // the panel's Top follows as −Value.
                bar.Value = 10000;
                Assert.Equal(bar.Maximum - bar.LargeChange, bar.Value);
                Assert.True(bar.Value > 0);
                Assert.Equal(-bar.Value, vcard.Top);
                // A wheel turn already at the limit leaves the position unchanged.
                Call(main, "panel_MouseWheel", vcard, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
                Assert.Equal(-bar.Value, vcard.Top);
                bar.Value = -50;
                Assert.Equal(0, bar.Value);
                Assert.Equal(0, vcard.Top);
                //在拇指下部按下开始拖动：值随指针位置，同一位置再移动不变
                int y = 10 + Get<int>(bar, "moThumbHeight");
                Cursor.Position = bar.PointToScreen(new Point(6, y));
                Call(bar, "OnMouseDown", Mouse(MouseButtons.Left, 6, y));
                Assert.Equal(0, bar.Value);
                Call(bar, "OnMouseMove", Mouse(MouseButtons.Left, 6, y + 5));
                int value = bar.Value;
                Call(bar, "OnMouseMove", Mouse(MouseButtons.Left, 6, y + 5));
                Assert.Equal(value, bar.Value);
                Assert.InRange(value, 1, bar.Maximum - bar.LargeChange - 1);
                //鼠标离开箭头后恢复原背景色
                Panel down = Get<Panel>(bar, "panelDownArrow");
                Call(bar, "Panel_MouseEnter", down, EventArgs.Empty);
                Call(bar, "Panel_MouseLeave", down, EventArgs.Empty);
                Assert.Equal(bar.ArrowDownBackColor, down.BackColor);
                Assert.Equal(Color.FromArgb(0xe8, 0xe8, 0xe8), down.BackColor);
                //上限等于LargeChange时改变大小
                bar.Maximum = bar.LargeChange;
                bar.Height += 10;
            }
            NewMain().Dispose();
        }
    }
}
