// Stands in for DockPanelSuite 2.x (WeifenLuo.WinFormsUI.Docking): the DockPanel, DockContent and layout-file
// surface the TimeKeeper main window uses. Contents sit inside the panel as child forms docked by their state;
// there are no tabs, captions, floating windows or auto-hide.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace WeifenLuo.WinFormsUI.Docking
{
    public enum DockState { Unknown, Float, DockTopAutoHide, DockLeftAutoHide, DockBottomAutoHide, DockRightAutoHide, Document, DockTop, DockLeft, DockBottom, DockRight, Hidden }

    public delegate IDockContent DeserializeDockContent(string persistString);

    public interface IDockContent { }

    public class DockPanel : Panel
    {
        const double SidePortion = 0.25;   // 2.x default DockLeftPortion/DockRightPortion/DockTopPortion/DockBottomPortion

        public DockPanelSkin Skin { get; set; } = new DockPanelSkin();
        public IDockContent ActiveAutoHideContent { get; set; }
        public Color DockBackColor { get => BackColor; set => BackColor = value; }

        internal void Fit(DockContent c)
        {
            switch (c.Dock)
            {
                case DockStyle.Left: case DockStyle.Right: c.Width = (int)(ClientSize.Width * SidePortion); break;
                case DockStyle.Top: case DockStyle.Bottom: c.Height = (int)(ClientSize.Height * SidePortion); break;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            foreach (var c in Controls.OfType<DockContent>()) Fit(c);
            base.OnResize(e);
        }

        // Records the contents in the panel, front to back: persist string, dock state, hidden or not.
        public void SaveAsXml(string fileName)
        {
            new XElement("DockPanel", Controls.OfType<DockContent>().Where(c => !c.IsDisposed).Select(c =>
                new XElement("Content", new XAttribute("PersistString", c.PersistString),
                    new XAttribute("DockState", c.VisibleState), new XAttribute("IsHidden", c.IsHidden)))).Save(fileName);
        }

        // Asks the callback for each recorded content and shows it in its recorded state; null skips it.
        public void LoadFromXml(string fileName, DeserializeDockContent deserializeContent)
        {
            foreach (var e in XElement.Load(fileName).Elements("Content").Reverse())
            {
                if (!(deserializeContent((string)e.Attribute("PersistString")) is DockContent c) || c.IsDisposed) continue;
                c.Show(this, (DockState)Enum.Parse(typeof(DockState), (string)e.Attribute("DockState")));
                c.BringToFront();
                if ((bool)e.Attribute("IsHidden")) c.Hide();
            }
        }
    }

    public class DockContent : Form, IDockContent
    {
        bool m_visible;

        public DockState ShowHint { get; set; } = DockState.Unknown;
        public DockPanel DockPanel => Parent as DockPanel;
        public bool IsHidden => DockPanel != null && !m_visible;
        internal DockState VisibleState { get; private set; } = DockState.Unknown;
        internal string PersistString => GetType().ToString();

        // Shows the content again in its state when it is already in this panel, else in its ShowHint.
        public void Show(DockPanel dockPanel)
        {
            Show(dockPanel, DockPanel == dockPanel ? VisibleState : ShowHint);
        }

        public void Show(DockPanel dockPanel, DockState dockState)
        {
            if (dockState == DockState.Hidden || dockState == DockState.Unknown) dockState = DockState.Document;
            if (DockPanel != dockPanel || VisibleState != dockState)
            {
                VisibleState = dockState;
                TopLevel = false;
                FormBorderStyle = FormBorderStyle.None;
                switch (dockState)
                {
                    case DockState.DockLeft: case DockState.DockLeftAutoHide: Dock = DockStyle.Left; break;
                    case DockState.DockRight: case DockState.DockRightAutoHide: Dock = DockStyle.Right; break;
                    case DockState.DockTop: case DockState.DockTopAutoHide: Dock = DockStyle.Top; break;
                    case DockState.DockBottom: case DockState.DockBottomAutoHide: Dock = DockStyle.Bottom; break;
                    default: Dock = DockStyle.Fill; break;
                }
                dockPanel.Controls.Add(this);
                dockPanel.Fit(this);
                // Side contents go to the back so they dock first; documents fill what is left.
                if (Dock == DockStyle.Fill) BringToFront(); else SendToBack();
            }
            else if (Dock == DockStyle.Fill)
                BringToFront();
            Show();
        }

        protected override void SetVisibleCore(bool value)
        {
            m_visible = value;
            base.SetVisibleCore(value);
        }
    }

    // Skin and gradient classes the designer fills in; the stand-in draws no tabs, so it only keeps them.
    public class DockPanelSkin
    {
        public AutoHideStripSkin AutoHideStripSkin { get; set; } = new AutoHideStripSkin();
        public DockPaneStripSkin DockPaneStripSkin { get; set; } = new DockPaneStripSkin();
    }

    public class AutoHideStripSkin
    {
        public DockPanelGradient DockStripGradient { get; set; } = new DockPanelGradient();
        public TabGradient TabGradient { get; set; } = new TabGradient();
    }

    public class DockPaneStripSkin
    {
        public DockPaneStripGradient DocumentGradient { get; set; } = new DockPaneStripGradient();
        public DockPaneStripToolWindowGradient ToolWindowGradient { get; set; } = new DockPaneStripToolWindowGradient();
    }

    public class DockPanelGradient
    {
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public LinearGradientMode LinearGradientMode { get; set; }
    }

    public class TabGradient : DockPanelGradient
    {
        public Color TextColor { get; set; }
    }

    public class DockPaneStripGradient
    {
        public DockPanelGradient DockStripGradient { get; set; } = new DockPanelGradient();
        public TabGradient ActiveTabGradient { get; set; } = new TabGradient();
        public TabGradient InactiveTabGradient { get; set; } = new TabGradient();
    }

    public class DockPaneStripToolWindowGradient : DockPaneStripGradient
    {
        public TabGradient ActiveCaptionGradient { get; set; } = new TabGradient();
        public TabGradient InactiveCaptionGradient { get; set; } = new TabGradient();
    }
}
