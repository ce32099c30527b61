/*
 * A custom vertical scrollbar. Two docked panels act as the up and down arrows, and the thumb is
 * painted onto the control between them. SetValue keeps Value between Minimum and Maximum minus
 * LargeChange, recomputes the thumb's offset, and raises Scroll and ValueChanged on change. Thumb
 * height is recomputed only on resize, from LargeChange's share of the range. Holding an arrow
 * starts a 50 ms timer that steps by SmallChange until release, a click on the track pages by
 * LargeChange, and dragging maps the thumb's top back to a value. Several inherited events and
 * properties are hidden and made inert.
 */
namespace DALMELIN.QR
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class ZZYvScrollbar : UserControl
    {
        /// <summary>
        /// Thumb height in pixels. It stays 0 until the first SizeChanged, so until then the thumb
        /// fill has no height.
        /// </summary>
        private int moThumbHeight = 0;
        /// <summary>
        /// Lower bound that GetThumbHeight applies to the computed height.
        /// </summary>
        protected int minThumbHeight = 20;
        protected int _thumbWidth = 9;
        protected Color _thumbColor = Color.FromArgb(0xd0, 0xd1, 0xd7);
        protected Color moThumbMouseEnterColor = Color.FromArgb(0x88, 0x88, 0x88);
        protected Color _arrowDownBackColor = Color.FromArgb(0xe8, 0xe8, 0xe8);
        protected Color _arrowUpBackColor = Color.FromArgb(0xe8, 0xe8, 0xe8);
        protected int moLargeChange = 10;
        protected int moSmallChange = 1;
        protected int moMaximum = 100;
        protected int moMinimum = 0;
        protected int _value = 0;
        /// <summary>
        /// Thumb offset in pixels measured from the bottom of the up arrow, not from the top of the
        /// control.
        /// </summary>
        protected int moThumbTop;
        /// <summary>
        /// Set at press to e.Y - moThumbTop, so in OnMouseMove e.Y minus this gives the new thumb
        /// offset directly and keeps the grab point under the cursor. Reset to -1 on mouse up.
        /// </summary>
        private int nClickPoint;
        private bool thumbIsDown;
        private bool thumbIsEnter;
        /// <summary>
        /// 0 means no arrow is held, 1 the up arrow and 2 the down arrow. ArrowOnce reads it on
        /// each timer tick.
        /// </summary>
        private int IsMouseUpDownArrow;
        private IContainer components = null;
        private Panel panelDownArrow;
        private Panel panelUpArrow;
        private Timer timer1;

        /// <summary>
        /// The add and remove accessors are empty, so handlers attached through this event are
        /// dropped and never called. The other hidden events below work the same way.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public event EventHandler AutoSizeChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public event EventHandler Click
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        /// <summary>
        /// SetValue raises this with ScrollEventType.ThumbPosition for every value change, whether
        /// it came from a drag, an arrow, a track click or the Value setter.
        /// </summary>
        [Category("Action")]
        [Description("用户移动滚动框时发生.")]
        public event ScrollEventHandler Scroll;

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public event EventHandler DoubleClick
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public event EventHandler FontChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public event MouseEventHandler MouseClick
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public event MouseEventHandler MouseDoubleClick
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public event MouseEventHandler MouseDown
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public event MouseEventHandler MouseMove
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public event MouseEventHandler MouseUp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public event EventHandler ImeModeChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public event EventHandler TextChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        /// <summary>
        /// Raised right after Scroll, and only when the clamped value differs from the old one.
        /// </summary>
        [Category("Action")]
        [Description("在控件的值改变时发生.")]
        public event EventHandler ValueChanged;

        /// <summary>
        /// Amount added or subtracted on each timer tick while an arrow is held. Setting it does
        /// not move the thumb.
        /// </summary>
        [DefaultValue(1), Category("Behavior"), Description("单击滚动箭头或按箭头时,\u3000拇指位置变动的幅度"), EditorBrowsable(EditorBrowsableState.Always), Browsable(true)]
        public int SmallChange
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.moSmallChange;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.moSmallChange = value;
            }
        }

        /// <summary>
        /// Also sets the thumb's share of the range and is subtracted from Maximum to give the
        /// highest reachable value. A new value affects the thumb height only at the next resize.
        /// </summary>
        [DefaultValue(10), Category("Behavior"), Browsable(true), EditorBrowsable(EditorBrowsableState.Always), Description("单击滚动条或按 Page Up 或 Page Down 键时, 滚动框位置变动的幅度")]
        public int LargeChange
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.moLargeChange;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.moLargeChange = value;
            }
        }

        /// <summary>
        /// Lower clamp in SetValue. GetThumbHeight divides by Maximum minus Minimum, but the
        /// thumb-offset formulas do not subtract it.
        /// </summary>
        [Description("滚动范围下限值"), DefaultValue(0), EditorBrowsable(EditorBrowsableState.Always), Browsable(true), Category("Behavior")]
        public int Minimum
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.moMinimum;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.moMinimum = value;
            }
        }

        /// <summary>
        /// The highest reachable Value is Maximum - LargeChange; for example, 100 and 10 give 90.
        /// Setting Maximum neither re-clamps Value nor repaints.
        /// </summary>
        [Category("Behavior"), Browsable(true), EditorBrowsable(EditorBrowsableState.Always), Description("滚动范围上限值"), DefaultValue(100)]
        public int Maximum
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.moMaximum;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.moMaximum = value;
            }
        }

        /// <summary>
        /// The setter goes through SetValue, so the value is clamped, the thumb moves and the
        /// events fire.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Always), Category("Behavior"), Browsable(true), Description("动框位置表示的值"), DefaultValue(0)]
        public int Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(value);
            }
        }

        /// <summary>
        /// Always reports true, and assignments are ignored.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool AutoSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Used on the next paint. The setter does not invalidate the control.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Always), Category("Appearance"), Browsable(true), DefaultValue(typeof(Color), "208, 209, 215"), Description("滚动拇指颜色")]
        public Color ThumbColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._thumbColor;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._thumbColor = value;
            }
        }
        [Category("Appearance"), Browsable(true), DefaultValue(typeof(Color), "136, 136, 136"), EditorBrowsable(EditorBrowsableState.Always), Description("鼠标进入滚动拇指颜色")]
        public Color ThumbEnterColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.moThumbMouseEnterColor;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.moThumbMouseEnterColor = value;
            }
        }
        /// <summary>
        /// The thumb is centered horizontally within the up arrow panel's width.
        /// </summary>
        [Browsable(true), Category("Appearance"), Description("拇指的宽度"), EditorBrowsable(EditorBrowsableState.Always), DefaultValue(9)]
        public int ThumbWidth
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._thumbWidth;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._thumbWidth = value;
            }
        }
        /// <summary>
        /// Always returns null, and assignments are ignored.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public override Font Font
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Always returns Transparent, and assignments are ignored.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public override Color ForeColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Color.Transparent;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        /// <summary>
        /// Applied to the panel at once. Panel_MouseLeave also restores this color when the cursor
        /// leaves the down arrow.
        /// </summary>
        [Category("Appearance"), Description("下箭头背景色"), EditorBrowsable(EditorBrowsableState.Always), Browsable(true), DefaultValue(typeof(Color), "232, 232, 232")]
        public Color ArrowDownBackColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._arrowDownBackColor;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._arrowDownBackColor = value;
                this.panelDownArrow.BackColor = value;
            }
        }

        /// <summary>
        /// Applied to the panel at once. Panel_MouseLeave also restores this color when the cursor
        /// leaves the up arrow.
        /// </summary>
        [Category("Appearance"), Browsable(true), DefaultValue(typeof(Color), "232, 232, 232"), EditorBrowsable(EditorBrowsableState.Always), Description("上箭头背景色")]
        public Color ArrowUpBackColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._arrowUpBackColor;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._arrowUpBackColor = value;
                this.panelUpArrow.BackColor = value;
            }
        }

        /// <summary>
        /// Always returns an empty string, and assignments are ignored.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Bindable(false), Browsable(false)]
        public override string Text
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return string.Empty;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Both arrow panels share the same paint and mouse handlers, which tell them apart by the
        /// sender.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ZZYvScrollbar()
        {
            this.InitializeComponent();
            base.Name = "zzyvScrollbar";
            this.panelUpArrow.Paint += new PaintEventHandler(this.HandlePaintArrow);
            this.panelDownArrow.Paint += new PaintEventHandler(this.HandlePaintArrow);
            this.panelUpArrow.MouseEnter += new EventHandler(this.Panel_MouseEnter);
            this.panelUpArrow.MouseLeave += new EventHandler(this.Panel_MouseLeave);
            this.panelUpArrow.MouseDown += new MouseEventHandler(this.Arrow_MouseDown);
            this.panelUpArrow.MouseUp += new MouseEventHandler(this.Arrow_MouseUp);
            this.panelDownArrow.MouseEnter += new EventHandler(this.Panel_MouseEnter);
            this.panelDownArrow.MouseLeave += new EventHandler(this.Panel_MouseLeave);
            this.panelDownArrow.MouseDown += new MouseEventHandler(this.Arrow_MouseDown);
            this.panelDownArrow.MouseUp += new MouseEventHandler(this.Arrow_MouseUp);
            this.Refresh();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ArrowOnce()
        {
            // The up arrow subtracts SmallChange and the down arrow adds it. SetValue clamps, so
            // holding an arrow at the end keeps the same value and raises no events.
            if (this.IsMouseUpDownArrow == 1)
            {
                this.SetValue(this._value - this.moSmallChange);
            }
            else if (this.IsMouseUpDownArrow == 2)
            {
                this.SetValue(this._value + this.moSmallChange);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Arrow_MouseDown(object sender, MouseEventArgs e)
        {
            if (sender == this.panelUpArrow)
            {
                this.IsMouseUpDownArrow = 1;
            }
            else
            {
                this.IsMouseUpDownArrow = 2;
            }
            // Setting Enabled to true already starts a Windows Forms timer, and Start repeats
            // that. The first step comes after one 50 ms interval, not at the press.
            this.timer1.Enabled = true;
            this.timer1.Start();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Arrow_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the direction and stopping the timer ends the repeat. OnMouseUp does the
            // same for releases over the control itself.
            this.IsMouseUpDownArrow = 0;
            this.timer1.Stop();
        }

        /// <summary>
        /// The track height subtracts the down arrow's height twice, which equals the gap between
        /// the arrows while both panels are 15 pixels high. Example: Height 215, LargeChange 10 and
        /// range 0..100 give a track of 185 and 10*185/100 = 18, which is raised to 20. When
        /// Maximum equals Minimum, the integer division throws DivideByZeroException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetThumbHeight()
        {
            int trackHeight = base.Height - (this.panelDownArrow.Height + this.panelDownArrow.Height);
            int thumbHeight = (this.LargeChange * trackHeight) / (this.Maximum - this.Minimum);
            return ((thumbHeight <= this.minThumbHeight) ? this.minThumbHeight : thumbHeight);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandlePaintArrow(object sender, PaintEventArgs e)
        {
            // Fills the panel with its current BackColor and then draws a four-point trapezoid.
            // For a 12x15 panel, centerX is 6, half is 3 and centerY is 7, so the up arrow's
            // points are (4,8), (5,5), (7,5) and (8,8).
            Panel panel = (Panel) sender;
            SolidBrush brush = new SolidBrush(panel.BackColor);
            e.Graphics.FillRectangle(brush, 0, 0, panel.Width, panel.Height);
            brush.Dispose();
            int centerX = panel.Width / 2;
            int half = centerX / 2;
            int inset = 2;
            int centerY = panel.Height / 2;
            Point[] points = new Point[4];
            // Hover is detected by comparing colors. If an arrow's normal back color is set equal
            // to ThumbEnterColor, its glyph is always black.
            if (this.moThumbMouseEnterColor == panel.BackColor)
            {
                brush = new SolidBrush(Color.Black);
            }
            else
            {
                brush = new SolidBrush(Color.FromArgb(0x88, 0x88, 0x88));
            }
            if (panel == this.panelUpArrow)
            {
                points[0] = new Point((centerX - half) + (inset - 1), centerY + 1);
                points[1] = new Point((centerX - inset) + 1, (centerY - half) + 1);
                points[2] = new Point((centerX + inset) - 1, (centerY - half) + 1);
                points[3] = new Point((centerX + half) - (inset - 1), centerY + 1);
            }
            else
            {
                points[0] = new Point((centerX - half) + (inset - 1), centerY - 1);
                points[1] = new Point((centerX + half) - (inset - 1), centerY - 1);
                points[2] = new Point((centerX + inset) - 1, (centerY + half) - 1);
                points[3] = new Point((centerX - inset) + 1, (centerY + half) - 1);
            }
            e.Graphics.FillPolygon(brush, points);
            brush.Dispose();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reads Control.MousePosition, converted to client coordinates, rather than the point
        /// passed in. The thumb band runs from the bottom of the up arrow plus moThumbTop to
        /// moThumbHeight pixels below it, both ends inclusive, across the control's full width.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsCursorInThumb(Point p)
        {
            Point point = this.PointToClient(Control.MousePosition);
            return ((point.X >= 0) && ((point.X < this.Bounds.Width) && ((point.Y >= (this.panelUpArrow.Height + this.moThumbTop)) && (point.Y <= (this.panelUpArrow.Height + this.moThumbTop + this.moThumbHeight)))));
        }

        /// <summary>
        /// Docking places the up panel at the top and the down panel at the bottom, each 15 pixels
        /// high. The timer is created with components, so Dispose releases it. SizeChanged is
        /// subscribed only after layout resumes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panelDownArrow = new Panel();
            this.panelUpArrow = new Panel();
            this.timer1 = new Timer(this.components);
            base.SuspendLayout();
            this.panelDownArrow.BackColor = Color.FromArgb(0xe8, 0xe8, 0xe8);
            this.panelDownArrow.Dock = DockStyle.Bottom;
            this.panelDownArrow.Location = new Point(0, 0x33);
            this.panelDownArrow.Margin = new Padding(0);
            this.panelDownArrow.Name = "panelDownArrow";
            this.panelDownArrow.Size = new Size(12, 15);
            this.panelDownArrow.TabIndex = 0;
            this.panelUpArrow.BackColor = Color.FromArgb(0xe8, 0xe8, 0xe8);
            this.panelUpArrow.Dock = DockStyle.Top;
            this.panelUpArrow.Location = new Point(0, 0);
            this.panelUpArrow.Margin = new Padding(0);
            this.panelUpArrow.Name = "panelUpArrow";
            this.panelUpArrow.Size = new Size(12, 15);
            this.panelUpArrow.TabIndex = 1;
            this.timer1.Interval = 50;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            base.Controls.Add(this.panelUpArrow);
            base.Controls.Add(this.panelDownArrow);
            base.ResumeLayout(false);
            this.SizeChanged += new EventHandler(this.ZZYvScrollbar_SizeChanged);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // A left press inside the thumb starts a drag, and a press anywhere else on the
            // control pages once by LargeChange. Presses on the arrow panels go to those panels
            // instead.
            if (e.Button == MouseButtons.Left)
            {
                if (this.IsCursorInThumb(e.Location))
                {
                    this.thumbIsDown = true;
                    this.nClickPoint = e.Y - this.moThumbTop;
                }
                else
                {
                    this.TrackOnce(e.Y);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Leaving the control ends any drag, so moving back in with the button still down does
            // not resume it.
            this.thumbIsDown = this.thumbIsEnter = false;
            this.Cursor = Cursors.Default;
            this.Invalidate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (this.thumbIsDown)
            {
                // travel is how far the thumb can move, and the thumb's top maps linearly onto
                // 0..Maximum-LargeChange. Example: Height 215 and a 20-pixel thumb give travel
                // 165, and a thumb top of 82 gives 82*90/165 = 44.
                int travel = (base.Height - (this.panelUpArrow.Height + this.panelDownArrow.Height)) - this.moThumbHeight;
                int thumbTop = e.Y - this.nClickPoint;
                int newValue = (travel > 0) ? ((thumbTop * (this.Maximum - this.LargeChange)) / travel) : 0;
                this.SetValue(newValue);
            }
            else if (this.IsCursorInThumb(e.Location))
            {
                // The hover flag is set and the control repainted on every move while the cursor
                // is over the thumb.
                this.Cursor = Cursors.Default;
                this.thumbIsEnter = true;
                this.Invalidate();
            }
            else if (this.thumbIsEnter)
            {
                this.Cursor = Cursors.Default;
                this.thumbIsEnter = false;
                this.Invalidate();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Ends the drag. The hover flag is cleared only when the release happens outside
                // the thumb, so the thumb keeps its hover color if the release is over it.
                this.thumbIsDown = false;
                if (!this.IsCursorInThumb(e.Location))
                {
                    this.thumbIsEnter = false;
                    this.Invalidate();
                }
                this.nClickPoint = -1;
                this.IsMouseUpDownArrow = 0;
                this.Cursor = Cursors.Default;
                this.timer1.Stop();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnPaint(PaintEventArgs e)
        {
            // Lower end of the side lines: Height minus 28 with 15-pixel arrows, for example 187
            // on a 215-pixel control.
            int y = base.Height - ((this.panelUpArrow.Height + this.panelDownArrow.Height) - 2);
            SolidBrush brush;
            if (this.thumbIsEnter || this.thumbIsDown)
            {
                brush = new SolidBrush(this.moThumbMouseEnterColor);
            }
            else
            {
                brush = new SolidBrush(this.ThumbColor);
            }
            // The thumb is drawn at the up arrow's bottom plus moThumbTop, in the hover color
            // while it is hovered or dragged.
            e.Graphics.FillRectangle(brush, (this.panelUpArrow.Width - this.ThumbWidth) / 2, this.panelUpArrow.Height + this.moThumbTop, this.ThumbWidth, this.moThumbHeight);
            Pen pen = new Pen(Color.FromArgb(0xb4, 0xb4, 0xb4));
            Pen pen2 = new Pen(Color.FromArgb(0xe8, 0xe8, 0xe8));
            // The fixed value 15 matches the designed arrow height, so these frame lines stay at
            // 15 even if the panel heights change.
            e.Graphics.DrawLine(pen2, 0, 15, this.panelUpArrow.Width, 15);
            e.Graphics.DrawLine(pen2, 0, this.Height - 15, this.panelUpArrow.Width, this.Height - 15);
            e.Graphics.DrawLine(pen, 0, 15, 0, y);
            e.Graphics.DrawLine(pen, this.panelUpArrow.Width - 1, 15, this.panelUpArrow.Width - 1, y);
            e.Graphics.DrawLine(pen2, 0, y, this.panelUpArrow.Width, y);
            e.Graphics.DrawLine(pen, 0, this.Height - 1, this.panelUpArrow.Width, this.Height - 1);
            e.Graphics.DrawLine(pen2, 0, 0, this.panelUpArrow.Width, 0);
            // This line is first drawn in the light color and then in the dark one, so only the
            // dark color shows at y=0.
            e.Graphics.DrawLine(pen, 0, 0, this.panelUpArrow.Width, 0);
            brush.Dispose();
            pen.Dispose();
            pen2.Dispose();
        }

        /// <summary>
        /// Hover sets the arrow panel to ThumbEnterColor. HandlePaintArrow compares against that
        /// color to draw the glyph in black.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Panel_MouseEnter(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Default;
            if (sender == this.panelUpArrow)
            {
                if (this.panelUpArrow.BackColor != this.moThumbMouseEnterColor)
                {
                    this.panelUpArrow.BackColor = this.moThumbMouseEnterColor;
                    this.panelUpArrow.Invalidate();
                }
            }
            else if (this.panelDownArrow.BackColor != this.moThumbMouseEnterColor)
            {
                this.panelDownArrow.BackColor = this.moThumbMouseEnterColor;
                this.panelDownArrow.Invalidate();
            }
        }

        /// <summary>
        /// Restores the arrow's configured back color and repaints only if the color actually
        /// changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Panel_MouseLeave(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Default;
            if (sender == this.panelUpArrow)
            {
                if (this.panelUpArrow.BackColor != this.ArrowUpBackColor)
                {
                    this.panelUpArrow.BackColor = this.ArrowUpBackColor;
                    this.panelUpArrow.Invalidate();
                }
            }
            else if (this.panelDownArrow.BackColor != this.ArrowDownBackColor)
            {
                this.panelDownArrow.BackColor = this.ArrowDownBackColor;
                this.panelDownArrow.Invalidate();
            }
        }

        /// <summary>
        /// Clamps to Minimum..Maximum-LargeChange. For example, with Maximum 100 and LargeChange
        /// 10, a request of 95 stores 90 and -5 stores Minimum. The offset is
        /// travel*value/(Maximum-LargeChange), so travel 165 and value 45 give 82, and it is 0 when
        /// Maximum is not above LargeChange. The control always repaints, but events fire only on
        /// change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SetValue(int newValue)
        {
            int oldValue = this._value;
            if (newValue < this.moMinimum)
            {
                this._value = this.moMinimum;
            }
            else if (newValue > (this.moMaximum - this.LargeChange))
            {
                this._value = this.moMaximum - this.LargeChange;
            }
            else
            {
                this._value = newValue;
            }
            int trackHeight = base.Height - (this.panelDownArrow.Height + this.panelDownArrow.Height);
            int travel = trackHeight - this.moThumbHeight;
            this.moThumbTop = (this.moMaximum > this.moLargeChange) ? ((travel * this._value) / (this.moMaximum - this.moLargeChange)) : 0;
            this.Invalidate();
            if (this._value != oldValue)
            {
                if (this.Scroll != null)
                {
                    this.Scroll(this, new ScrollEventArgs(ScrollEventType.ThumbPosition, oldValue, this._value));
                }
                if (this.ValueChanged != null)
                {
                    this.ValueChanged(this, EventArgs.Empty);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.ArrowOnce();
        }

        /// <summary>
        /// Only reached for presses outside the thumb. A press above the thumb's top pages up, and
        /// one at or below it pages down.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TrackOnce(int Y)
        {
            if (Y < (this.panelUpArrow.Height + this.moThumbTop))
            {
                this.SetValue(this._value - this.LargeChange);
            }
            else
            {
                this.SetValue(this._value + this.LargeChange);
            }
        }

        /// <summary>
        /// This is the only place moThumbHeight is updated, so changes to LargeChange, Maximum or
        /// Minimum reach the thumb height at the next resize. The offset is recomputed with
        /// SetValue's formula but without clamping or events.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ZZYvScrollbar_SizeChanged(object sender, EventArgs e)
        {
            this.moThumbHeight = this.GetThumbHeight();
            int trackHeight = base.Height - (this.panelDownArrow.Height + this.panelDownArrow.Height);
            int travel = trackHeight - this.moThumbHeight;
            this.moThumbTop = (this.moMaximum > this.moLargeChange) ? ((travel * this._value) / (this.moMaximum - this.moLargeChange)) : 0;
            this.Invalidate();
        }
    }
}
