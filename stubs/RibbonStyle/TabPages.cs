// Stand-in for the freeware RibbonStyle library (an Office-2007-look tab strip built on ToolStrip; no
// registry serves it): the page switcher, its pages, the button groups on them and the ribbon button.
// The switcher shows only its selected page; the panels fill with BaseColor, or BaseColorOn under the
// mouse; a ribbon button shows img, img_on under the mouse and img_click while pressed.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RibbonStyle
{
    public class TabPageSwitcher : Control
    {
        private TabStrip tabStrip;
        private TabStripPage selectedPage;

        public TabStrip TabStrip
        {
            get { return tabStrip; }
            set
            {
                if (tabStrip != null)
                    tabStrip.SelectedTabChanged -= TabStrip_SelectedTabChanged;
                tabStrip = value;
                if (tabStrip != null)
                    tabStrip.SelectedTabChanged += TabStrip_SelectedTabChanged;
            }
        }

        public TabStripPage SelectedTabStripPage
        {
            get { return selectedPage; }
            set
            {
                selectedPage = value;
                foreach (Control c in Controls)
                    if (c is TabStripPage)
                        c.Visible = c == value;
            }
        }

        private void TabStrip_SelectedTabChanged(object sender, EventArgs e)
        {
            if (tabStrip.SelectedTab != null && tabStrip.SelectedTab.TabStripPage != null)
                SelectedTabStripPage = tabStrip.SelectedTab.TabStripPage;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is TabStripPage)
                e.Control.Visible = e.Control == selectedPage;
        }
    }

    public class RibbonPanel : Panel
    {
        private Color baseColor = Color.FromArgb(215, 227, 242);
        private Color baseColorOn = Color.FromArgb(231, 238, 248);
        private bool hot;

        public RibbonPanel()
        {
            DoubleBuffered = true;
        }

        public Color BaseColor
        {
            get { return baseColor; }
            set { baseColor = value; Invalidate(); }
        }

        public Color BaseColorOn
        {
            get { return baseColorOn; }
            set { baseColorOn = value; Invalidate(); }
        }

        public string Caption { get; set; } = "";
        public int Opacity { get; set; } = 255;
        public int Speed { get; set; } = 1;

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            using (Brush b = new SolidBrush(hot ? baseColorOn : baseColor))
                e.Graphics.FillRectangle(b, ClientRectangle);
            if (!string.IsNullOrEmpty(Caption))
                TextRenderer.DrawText(e.Graphics, Caption, Font, new Rectangle(0, Height - Font.Height - 4, Width, Font.Height + 2), ForeColor, TextFormatFlags.HorizontalCenter);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            SetHot(true);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Moving onto a child button leaves the panel but stays over it.
            SetHot(ClientRectangle.Contains(PointToClient(Cursor.Position)));
        }

        private void SetHot(bool value)
        {
            if (hot != value)
            {
                hot = value;
                Invalidate();
            }
        }
    }

    public class TabStripPage : RibbonPanel
    {
    }

    public class TabPanel : RibbonPanel
    {
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            using (Pen p = new Pen(ControlPaint.Dark(BaseColor)))
                e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
        }
    }

    public class RibbonButton : Button
    {
        public Image img { get; set; }
        public Image img_back { get; set; }
        public Image img_click { get; set; }
        public Image img_on { get; set; }
        public string filename { get; set; }
        public string folder { get; set; }
        public Color InfoColor { get; set; }
        public string InfoComment { get; set; }
        public string InfoImage { get; set; }
        public string InfoTitle { get; set; }

        private void ShowImage(Image image)
        {
            if (image != null)
                Image = image;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            ShowImage(img_on);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            ShowImage(img);
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            ShowImage(img_click);
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            ShowImage(ClientRectangle.Contains(e.Location) ? img_on ?? img : img);
            base.OnMouseUp(e);
        }
    }
}
