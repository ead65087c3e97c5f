/*
 * Shows one day as a row of 96 quarter-hour cells that the user can switch on and off with the
 * mouse. Each cell is a TimeRect that holds its hour, its quarter, its bounds and a selected flag.
 * Pressing the left button toggles the cell under the pointer, dragging toggles each further cell
 * entered, and hovering shows that quarter's time range in a tooltip. timeCodeDay converts the
 * selection to and from 24 bytes, one per hour, with two bits per quarter. Both constructors call
 * InitTimeRects after InitializeComponent; until then the array holds only nulls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    public partial class UCDailyTimeZone : UserControl
    {
        /// <summary>
        /// Handlers are attached straight to the copy button's Click, so they receive that button,
        /// not this control, as sender.
        /// </summary>
        public event EventHandler btnCopyClick
        {
            add
            {
                Console.WriteLine("btnCopy add Click");
                this.btnCopy.Click += value;
            }
            remove
            {
                Console.WriteLine("btnCopy remove Click");
                this.btnCopy.Click -= value;
            }
        }
        /// <summary>
        /// Works like btnCopyClick, but for the paste button.
        /// </summary>
        public event EventHandler btnApplyClick
        {
            add
            {
                Console.WriteLine("btnApply add Click");
                this.btnApply.Click += value;
            }
            remove
            {
                Console.WriteLine("btnApply remove Click");
                this.btnApply.Click -= value;
            }
        }
        /// <summary>
        /// Only the seven named days change the label text; any other value is still stored but
        /// leaves the label as it was.
        /// </summary>
        public WeekDay weekDay
        {
            get
            {
                return _weekday;
            }
            set
            {
                switch (value)
                {
                    case WeekDay.Monday: this.labelWeekDay.Text = "월요일"; break;
                    case WeekDay.Tuesday: this.labelWeekDay.Text = "화요일"; break;
                    case WeekDay.Wednesday: this.labelWeekDay.Text = "수요일"; break;
                    case WeekDay.Thursday: this.labelWeekDay.Text = "목요일"; break;
                    case WeekDay.Friday: this.labelWeekDay.Text = "금요일"; break;
                    case WeekDay.Saturday: this.labelWeekDay.Text = "토요일"; break;
                    case WeekDay.Sunday: this.labelWeekDay.Text = "일요일"; break;
                }
                _weekday = value;
            }
        }
        public byte[] timeCodeDay
        {
            get
            {
                // Byte i adds up the Values of cells 4i to 4i+3, and each quarter has its own two
                // bits, so the sum is the same as OR-ing them. For example, hour 9 with quarters 0
                // and 2 selected gives 0x03 + 0x30 = 0x33.
                byte[] arData = new byte[24];
                int cnt = 0;
                try
                {
                    for (int i = 0; i < 24; i++)
                    {
                        for (int j = 0; j < 4; j++)
                        {
                            arData[i] += arTimezones[cnt].Value;
                            cnt++;
                        }
                    }
                }
                catch
                {

                }
                return arData;
            }
            set
            {
                int cnt = 0;
                try
                {
                    for (int i = 0; i < 24; i++)
                    {
                        for (int j = 0; j < 4; j++)
                        {
                            // A cell counts as selected if either of its two bits is set, so 0x10
                            // selects quarter 2 just as 0x30 does. If the array has fewer than 24
                            // bytes, the caught exception stops the loop, and the remaining cells
                            // keep their current state.
                            arTimezones[cnt].selected = (((value[i]) & ((byte)(3 << (arTimezones[cnt].part << 1)))) == 0 ? false : true);
                            cnt++;
                        }
                    }
                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// With these values the 96 cells run from x=60 to x=732 and end just left of the copy
        /// button at 744.
        /// </summary>
        readonly int RECT_BASE_X = 60;
        readonly int RECT_BASE_Y = 10;
        readonly int RECT_WIDTH = 7;
        readonly int RECT_HEIGHT = 15;
        /// <summary>
        /// Cell index is hour*4 + part, which is the order InitTimeRects fills them in.
        /// </summary>
        TimeRect[] arTimezones = new TimeRect[24 * 4];
        /// <summary>
        /// The cell toggled most recently during the current press. Mouse down resets it so that
        /// the first cell is always toggled.
        /// </summary>
        TimeRect lastTR = null;
        bool bMouseDown = false;
        private WeekDay _weekday = WeekDay.Monday;
        private ToolTip toolTip;

        public UCDailyTimeZone()
        {
            InitializeComponent();

            InitTimeRects();
        }
        public UCDailyTimeZone(WeekDay _weekDay)
        {
            InitializeComponent();
            this.weekDay = _weekDay;
            InitTimeRects();
        }
        private void UCDailyTimeZone_Load(object sender, EventArgs e)
        {

        }

        private void UCDailyTimeZone_Paint(object sender, PaintEventArgs e)
        {
            // Every cell gets a 2-pixel border. Selected cells are also filled inside a 1-pixel
            // inset.
            Pen borderPen = new Pen(Color.DimGray, 2f);
            SolidBrush solidBrush = new SolidBrush(Color.Orchid);  //지정된 시간대 채움색
            foreach (TimeRect rect in arTimezones)
            {
                if (rect != null)
                {
                    if (rect.selected)
                    {
                        e.Graphics.DrawRectangle(borderPen, rect.rect);
                        // Example: a cell at (60,10,7,15) is filled over (61,11,5,13).
                        e.Graphics.FillRectangle(solidBrush, new Rectangle(rect.rect.X + 1, rect.rect.Y + 1, rect.rect.Width - 2, rect.rect.Height - 2));
                    }
                    else
                        e.Graphics.DrawRectangle(borderPen, rect.rect);
                }
            }
            solidBrush.Dispose();
            borderPen.Dispose();
        }

        private void UCDailyTimeZone_MouseDown(object sender, MouseEventArgs e)
        {
            lastTR = null;
            TimeRect clickedTimeRect = null;
            if (e.Button == MouseButtons.Left)
            {
                // bMouseDown is set even when the press falls between cells, so a drag that starts
                // there begins toggling at the first cell it reaches.
                bMouseDown = true;
                clickedTimeRect = FindTimeRectAtPos(e.Location);
                if(clickedTimeRect != null)
                {
                    clickedTimeRect.selected = !(clickedTimeRect.selected);
                    lastTR = clickedTimeRect;
                    Console.WriteLine("UCDailyTimeZone_MouseDown [{5}] at ({0},{1}) {2}/{3} {4}", e.Location.X,e.Location.Y, clickedTimeRect.hour, clickedTimeRect.part, clickedTimeRect.selected,this.weekDay);
                    Invalidate();    //happens Refresh
                }
            }
        }

        private void UCDailyTimeZone_MouseMove(object sender, MouseEventArgs e)
        {
            string strTooltip = string.Empty;
            TimeRect curTR = null;
            // A cell toggles only when it differs from lastTR, so holding the pointer inside one
            // cell does not flip it again and again. Dragging A to B and back to A toggles A
            // twice.
            if (e.Button == MouseButtons.Left && bMouseDown)
            {
                curTR = FindTimeRectAtPos(e.Location);
                if(curTR != null)
                {
                    if(!ReferenceEquals(lastTR,curTR))
                    {
                        curTR.selected = !(curTR.selected);
                        lastTR = curTR;
                        Console.WriteLine("UCDailyTimeZone_MouseMove [{5}] at ({0},{1}) {2}/{3} {4}", e.Location.X, e.Location.Y, curTR.hour, curTR.part, curTR.selected,this.weekDay);
                        Invalidate();
                        // The end of quarter 3 uses hour+1, so hour 23 shows "23:45-24:00".
                        switch (curTR.part)
                        {
                            case 0: strTooltip = string.Format("{0:00}:00-{0:00}:15", curTR.hour); break;
                            case 1: strTooltip = string.Format("{0:00}:15-{0:00}:30", curTR.hour); break;
                            case 2: strTooltip = string.Format("{0:00}:30-{0:00}:45", curTR.hour); break;
                            case 3: strTooltip = string.Format("{0:00}:45-{1:00}:00", curTR.hour, curTR.hour + 1); break;
                        }
                        if(!toolTip.Active || (toolTip.GetToolTip(this)!= strTooltip))
                            toolTip.Show(strTooltip, this, new Point(e.Location.X, e.Location.Y + 15));
                    }
                }
            }
            else
            {
                // Without a left-button drag the move only updates the tooltip, and no cell
                // changes. The tooltip is hidden when the pointer is over no cell.
                curTR = FindTimeRectAtPos(e.Location);
                if(curTR != null)
                {
                    switch (curTR.part)
                    {
                        case 0: strTooltip = string.Format("{0:00}:00-{0:00}:15", curTR.hour); break;
                        case 1: strTooltip = string.Format("{0:00}:15-{0:00}:30", curTR.hour); break;
                        case 2: strTooltip = string.Format("{0:00}:30-{0:00}:45", curTR.hour); break;
                        case 3: strTooltip = string.Format("{0:00}:45-{1:00}:00", curTR.hour, curTR.hour + 1); break;
                    }
                    if (!toolTip.Active || (toolTip.GetToolTip(this) != strTooltip))
                        toolTip.Show(strTooltip, this, new Point(e.Location.X, e.Location.Y + 15));
                }
                else
                    toolTip.Hide(this);
            }
        }
        private void UCDailyTimeZone_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // lastTR is kept after release and is cleared only by the next mouse down.
                bMouseDown = false;
            }
        }
        private void InitTimeRects()
        {
            int cnt = 0;
            try
            {
                // Cells are laid out hour by hour, each RECT_WIDTH to the right of the one before.
                // For example, hour 1 part 2 is cnt 6, at x = 60 + 6*7 = 102.
                for (int i = 0; i < 24; i++)    //hours
                {
                    for (int j = 0; j < 4; j++) //parts
                    {
                        arTimezones[cnt] = new TimeRect();
                        arTimezones[cnt].SetTimeRect(
                            i,
                            j,
                            GetRectangle(RECT_BASE_X + cnt * RECT_WIDTH, RECT_BASE_Y, RECT_WIDTH, RECT_HEIGHT)
                            );
                        cnt++;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is only written to the console, so cells after the failing one
                // stay null.
                Console.WriteLine(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }

        private Rectangle GetRectangle(int x, int y, int width, int height)
        {
            Rectangle rect = new Rectangle(x, y, width, height);
            return rect;
        }
        /// <summary>
        /// The bounds checks are strict, so a point exactly on a cell edge matches no cell.
        /// Neighbouring cells share edges, so at x=67 (end of cell 0, start of cell 1) the result
        /// is null. The first matching cell is returned.
        /// </summary>
        private TimeRect FindTimeRectAtPos(Point point)
        {
            TimeRect ret = null;
            foreach (TimeRect rect in arTimezones)
            {
                if (rect.rect.X < point.X && rect.rect.X + rect.rect.Width > point.X
                    && rect.rect.Y < point.Y && rect.rect.Y + rect.rect.Height > point.Y)
                {
                    ret = rect;
                    break;
                }
            }
            return ret;
        }

        private void UCDailyTimeZone_MouseLeave(object sender, EventArgs e)
        {
            // Hides the tooltip once the pointer leaves the control, because MouseMove no longer
            // fires.
            toolTip.Hide(this);
        }
    }
    public class TimeRect
    {
        public int hour { get; set; }
        public int part { get; set; }
        public Rectangle rect { get; set; }
        public bool selected { get; set; }
        /// <summary>
        /// Shifts the two-bit mask 3 left by 2*part, giving 0x03, 0x0C, 0x30 or 0xC0 for parts 0 to
        /// 3. An unselected cell gives 0.
        /// </summary>
        public byte Value
        {
            get
            {
                byte ret = 0x00;
                if (this.selected)
                {
                    ret = (byte)(3 << (this.part << 1));
                }
                return ret;
            }
        }
        public TimeRect()
        {

        }
        /// <summary>
        /// Clears the selection; the overload below sets it to the given value instead.
        /// </summary>
        internal void SetTimeRect(int _hour, int _part, Rectangle _rect)
        {
            this.hour = _hour;
            this.part = _part;
            this.rect = _rect;
            this.selected = false;
        }
        internal void SetTimeRect(int _hour, int _part, Rectangle _rect, bool _selected)
        {
            this.hour = _hour;
            this.part = _part;
            this.rect = _rect;
            this.selected = _selected;
        }

    }
}
