// Stand-in for ComponentOne's C1.Win.C1Ribbon (a commercial ribbon library that no registry serves):
// the ribbon control. It draws the application button, a row of tabs and the selected tab's groups
// with their buttons; a click on a button raises its Click, on a tab selects it and raises its Select,
// on the application button drops down the menu's items. The tab shown first raises Select once the
// form is shown.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Ribbon
{
    public class C1Ribbon : Control, ISupportInitialize
    {
        private const int TabRowHeight = 26;
        private static readonly Color PaneColor = Color.FromArgb(240, 245, 252);
        private static readonly Color LineColor = Color.FromArgb(141, 178, 227);
        private static readonly Color HotColor = Color.FromArgb(255, 226, 150);

        private RibbonTab selected;
        private RibbonItem hot;
        private Form shownForm;
        private ContextMenuStrip menu;
        private RibbonApplicationMenu applicationMenu;

        public C1Ribbon()
        {
            Tabs = new RibbonCollection<RibbonTab>(this);
            Dock = DockStyle.Top;
            BackColor = Color.FromArgb(213, 228, 242);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public RibbonApplicationMenu ApplicationMenuHolder
        {
            get { return applicationMenu; }
            set { applicationMenu = value; if (value != null) value.Owner = this; Invalidate(); }
        }

        /// <summary>
        /// These four holders are only stored: Arrange and OnPaint never lay them out or draw them,
        /// whereas the library's ribbon shows its Quick Access Toolbar and toolbars on screen.
        /// </summary>
        public RibbonBottomToolBar BottomToolBarHolder { get; set; }
        public RibbonConfigToolBar ConfigToolBarHolder { get; set; }
        public RibbonQat QatHolder { get; set; }
        public RibbonTopToolBar TopToolBarHolder { get; set; }
        public RibbonCollection<RibbonTab> Tabs { get; private set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        private RibbonTab SelectedTab
        {
            get
            {
                if (selected != null && selected.Visible && Tabs.Contains(selected))
                    return selected;
                foreach (RibbonTab tab in Tabs)
                    if (tab.Visible)
                        return tab;
                return null;
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Form form = FindForm();
            if (form != null && shownForm == null)
            {
                shownForm = form;
                form.Shown += delegate
                {
                    RibbonTab tab = SelectedTab;
                    if (tab != null && !form.IsDisposed)
                        tab.OnSelect();
                };
            }
        }

        // Lays out the application button, the tabs, and the selected tab's groups and buttons.
        private List<KeyValuePair<Rectangle, RibbonItem>> Arrange()
        {
            var parts = new List<KeyValuePair<Rectangle, RibbonItem>>();
            int x = 4;
            if (applicationMenu != null && applicationMenu.Visible)
            {
                parts.Add(new KeyValuePair<Rectangle, RibbonItem>(new Rectangle(x, 2, 44, TabRowHeight - 3), applicationMenu));
                x += 50;
            }
            RibbonTab current = SelectedTab;
            foreach (RibbonTab tab in Tabs)
            {
                if (!tab.Visible)
                    continue;
                int w = TextRenderer.MeasureText(tab.Text, Font).Width + 18;
                parts.Add(new KeyValuePair<Rectangle, RibbonItem>(new Rectangle(x, 3, w, TabRowHeight - 3), tab));
                x += w + 2;
            }
            if (current == null)
                return parts;

            int top = TabRowHeight + 3, captionTop = Height - Font.Height - 6, small = (captionTop - top) / 3;
            x = 4;
            foreach (RibbonGroup group in current.Groups)
            {
                if (!group.Visible)
                    continue;
                int gx = x, cx = x + 3, column = 0, row = 0;
                foreach (RibbonItem item in group.Items)
                {
                    // Any item in a group that is not a RibbonButton is skipped here, so it is
                    // neither drawn nor clickable, whereas the library's groups also show other
                    // item kinds such as combo boxes.
                    RibbonButton b = item as RibbonButton;
                    if (b == null || !b.Visible)
                        continue;
                    Size text = TextRenderer.MeasureText(b.Text, Font);
                    if (b.TextImageRelation == TextImageRelation.ImageBeforeText)
                    {
                        int w = text.Width + 26;
                        parts.Add(new KeyValuePair<Rectangle, RibbonItem>(new Rectangle(cx, top + row * small, w, small), b));
                        column = Math.Max(column, w);
                        if (++row == 3)
                        {
                            cx += column + 2;
                            column = row = 0;
                        }
                    }
                    else
                    {
                        if (row > 0)
                        {
                            cx += column + 2;
                            column = row = 0;
                        }
                        int w = Math.Max(44, text.Width + 10);
                        parts.Add(new KeyValuePair<Rectangle, RibbonItem>(new Rectangle(cx, top, w, captionTop - top), b));
                        cx += w + 2;
                    }
                }
                if (row > 0)
                    cx += column + 2;
                int width = Math.Max(cx - gx + 1, TextRenderer.MeasureText(group.Text, Font).Width + 12);
                parts.Add(new KeyValuePair<Rectangle, RibbonItem>(new Rectangle(gx, top - 2, width, Height - top - 2), group));
                x = gx + width + 4;
            }
            return parts;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            RibbonTab current = SelectedTab;
            Rectangle pane = new Rectangle(0, TabRowHeight, Width - 1, Height - TabRowHeight - 1);
            using (Brush b = new SolidBrush(PaneColor))
                g.FillRectangle(b, pane);
            using (Pen line = new Pen(LineColor))
            {
                g.DrawRectangle(line, pane);
                foreach (KeyValuePair<Rectangle, RibbonItem> part in Arrange())
                {
                    Rectangle r = part.Key;
                    RibbonItem item = part.Value;
                    Color fore = item.Enabled ? ForeColor : SystemColors.GrayText;
                    if (item == applicationMenu)
                    {
                        using (Brush b = new SolidBrush(hot == item ? Color.FromArgb(70, 130, 210) : Color.FromArgb(40, 95, 175)))
                            g.FillRectangle(b, r);
                        if (applicationMenu.LargeImage != null)
                            g.DrawImage(applicationMenu.LargeImage, new Rectangle(r.X + (r.Width - 20) / 2, r.Y + (r.Height - 20) / 2, 20, 20));
                        else
                            TextRenderer.DrawText(g, "\u25BC", Font, r, Color.White);
                    }
                    else if (item is RibbonTab)
                    {
                        if (item == current)
                        {
                            Rectangle tr = new Rectangle(r.X, r.Y, r.Width, r.Height + 1);
                            using (Brush b = new SolidBrush(PaneColor))
                                g.FillRectangle(b, tr);
                            g.DrawLines(line, new[] { new Point(tr.Left, tr.Bottom), new Point(tr.Left, tr.Top), new Point(tr.Right, tr.Top), new Point(tr.Right, tr.Bottom) });
                        }
                        else if (item == hot && item.Enabled)
                        {
                            using (Brush b = new SolidBrush(Color.FromArgb(232, 240, 250)))
                                g.FillRectangle(b, r);
                        }
                        TextRenderer.DrawText(g, item.Text, Font, r, fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    }
                    else if (item is RibbonGroup)
                    {
                        g.DrawLine(line, r.Right, r.Top + 2, r.Right, r.Bottom - 2);
                        Rectangle cr = new Rectangle(r.X, r.Bottom - Font.Height - 4, r.Width, Font.Height + 2);
                        TextRenderer.DrawText(g, item.Text, Font, cr, SystemColors.ControlDarkDark, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    }
                    else
                    {
                        RibbonButton button = (RibbonButton)item;
                        if (item == hot && item.Enabled)
                        {
                            using (Brush b = new SolidBrush(HotColor))
                                g.FillRectangle(b, r);
                        }
                        bool small = button.TextImageRelation == TextImageRelation.ImageBeforeText;
                        Image image = small ? (button.SmallImage ?? button.LargeImage) : (button.LargeImage ?? button.SmallImage);
                        Rectangle ir = small ? new Rectangle(r.X + 3, r.Y + (r.Height - 16) / 2, 16, 16) : new Rectangle(r.X + (r.Width - 32) / 2, r.Y + 3, 32, 32);
                        if (image != null)
                            g.DrawImage(image, ir);
                        Rectangle textRect = small ? new Rectangle(ir.Right + 3, r.Y, r.Right - ir.Right - 3, r.Height) : new Rectangle(r.X, ir.Bottom + 2, r.Width, r.Bottom - ir.Bottom - 2);
                        TextRenderer.DrawText(g, item.Text, Font, textRect, fore, small ? TextFormatFlags.VerticalCenter : TextFormatFlags.HorizontalCenter);
                    }
                }
            }
        }

        private RibbonItem HitTest(Point p)
        {
            foreach (KeyValuePair<Rectangle, RibbonItem> part in Arrange())
                if (!(part.Value is RibbonGroup) && part.Key.Contains(p))
                    return part.Value;
            return null;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            RibbonItem item = HitTest(e.Location);
            if (item != hot)
            {
                hot = item;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hot = null;
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left)
                return;
            RibbonItem item = HitTest(e.Location);
            if (item == null || !item.Enabled)
                return;
            if (item is RibbonTab)
            {
                if (item != SelectedTab)
                {
                    selected = (RibbonTab)item;
                    Invalidate();
                    selected.OnSelect();
                }
            }
            else if (item is RibbonButton)
                ((RibbonButton)item).PerformClick();
            else if (item == applicationMenu)
                ShowApplicationMenu();
        }

        /// <summary>
        /// The application button opens a plain ContextMenuStrip below the tab row, listing only
        /// the bottom pane's visible buttons, where the library opens its own application menu
        /// pane.
        /// </summary>
        private void ShowApplicationMenu()
        {
            if (menu != null)
                menu.Dispose();
            menu = new ContextMenuStrip();
            foreach (RibbonItem item in applicationMenu.BottomPaneItems)
            {
                RibbonButton button = item as RibbonButton;
                if (button == null || !button.Visible)
                    continue;
                ToolStripMenuItem mi = new ToolStripMenuItem(button.Text, button.SmallImage ?? button.LargeImage);
                mi.Enabled = button.Enabled;
                mi.Click += delegate { button.PerformClick(); };
                menu.Items.Add(mi);
            }
            menu.Show(this, new Point(4, TabRowHeight));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && menu != null)
                menu.Dispose();
            base.Dispose(disposing);
        }
    }
}
