// Stand-in for the freeware RibbonStyle library (an Office-2007-look tab strip built on ToolStrip; no
// registry serves it): the tab strip, its tabs and renderer. Clicking a tab, setting SelectedTab or
// calling a tab's Select() makes it the selected tab, and a TabPageSwitcher bound to the strip shows
// that tab's page.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RibbonStyle
{
    public class TabStripProfessionalRenderer : ToolStripProfessionalRenderer
    {
        public Color HaloColor { get; set; } = Color.FromArgb(254, 209, 94);
        public Color BaseColor { get; set; } = Color.FromArgb(215, 227, 242);

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            using (Brush b = new SolidBrush(e.ToolStrip.BackColor))
                e.Graphics.FillRectangle(b, e.AffectedBounds);
        }

        /// <summary>
        /// Empty, so no border is drawn around the strip, where ToolStripProfessionalRenderer's own
        /// override draws one.
        /// </summary>
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
        }

        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            Tab tab = e.Item as Tab;
            if (tab == null)
            {
                base.OnRenderButtonBackground(e);
                return;
            }
            Rectangle r = new Rectangle(0, 0, tab.Width - 1, tab.Height);
            TabStrip strip = e.ToolStrip as TabStrip;
            if (strip != null && strip.SelectedTab == tab)
            {
                using (Brush b = new SolidBrush(BaseColor))
                    e.Graphics.FillRectangle(b, r);
                using (Pen p = new Pen(ControlPaint.Dark(BaseColor)))
                    e.Graphics.DrawLines(p, new[] { new Point(r.Left, r.Bottom), new Point(r.Left, r.Top), new Point(r.Right, r.Top), new Point(r.Right, r.Bottom) });
            }
            else if (tab.Selected && tab.Enabled)
            {
                using (Pen p = new Pen(HaloColor, 2))
                    e.Graphics.DrawRectangle(p, 1, 1, r.Width - 2, r.Height - 3);
            }
        }
    }

    public class TabStrip : ToolStrip
    {
        private Tab selectedTab;

        internal event EventHandler SelectedTabChanged;

        public TabStrip()
        {
            Renderer = new TabStripProfessionalRenderer();
            Items = new TabCollection(base.Items);
        }

        public new TabCollection Items { get; private set; }

        public int TabOverlap { get; set; }

        public Tab SelectedTab
        {
            get { return selectedTab; }
            set
            {
                selectedTab = value;
                Invalidate();
                if (SelectedTabChanged != null)
                    SelectedTabChanged(this, EventArgs.Empty);
            }
        }
    }

    // The strip's items as tabs, so that Items["name"].Select() reaches Tab.Select().
    public class TabCollection
    {
        private readonly ToolStripItemCollection items;

        internal TabCollection(ToolStripItemCollection items)
        {
            this.items = items;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public Tab this[int index]
        {
            get { return items[index] as Tab; }
        }

        public Tab this[string key]
        {
            get { return items[key] as Tab; }
        }

        public void AddRange(ToolStripItem[] toolStripItems)
        {
            items.AddRange(toolStripItems);
        }
    }

    public class Tab : ToolStripButton
    {
        public TabStripPage TabStripPage { get; set; }

        public new void Select()
        {
            TabStrip strip = Owner as TabStrip;
            if (strip != null)
                strip.SelectedTab = this;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Select();
        }
    }
}
