// Stand-in for ComponentOne's C1.Win.C1Ribbon (a commercial ribbon library that no registry serves):
// the form base class, the ribbon items and the collections that the main windows' designer code builds.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Ribbon
{
    public enum TextImageRelation
    {
        Overlay,
        ImageAboveText,
        ImageBeforeText
    }

    /// <summary>
    /// It has no body, so the window keeps the standard Windows frame, whereas the library's ribbon
    /// form draws an Office-style frame around the ribbon.
    /// </summary>
    public class C1RibbonForm : Form
    {
    }

    public class RibbonItem : Component
    {
        private string text = "";
        private bool visible = true;
        private bool enabled = true;
        internal object Owner;

        public string Name { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value ?? ""; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Changed(); }
        }

        internal C1Ribbon Ribbon
        {
            get
            {
                object o = Owner;
                while (o is RibbonItem)
                    o = ((RibbonItem)o).Owner;
                return o as C1Ribbon;
            }
        }

        internal void Changed()
        {
            C1Ribbon ribbon = Ribbon;
            if (ribbon != null)
                ribbon.Invalidate();
        }
    }

    public class RibbonCollection<T> : Collection<T> where T : RibbonItem
    {
        private readonly object owner;

        internal RibbonCollection(object owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, T item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
            item.Changed();
        }
    }

    public class RibbonButton : RibbonItem
    {
        private Image smallImage, largeImage;

        public Image SmallImage
        {
            get { return smallImage; }
            set { smallImage = value; Changed(); }
        }

        public Image LargeImage
        {
            get { return largeImage; }
            set { largeImage = value; Changed(); }
        }

        public TextImageRelation TextImageRelation { get; set; }

        public event EventHandler Click;

        internal void PerformClick()
        {
            if (Click != null)
                Click(this, EventArgs.Empty);
        }
    }

    public class RibbonGroup : RibbonItem
    {
        public RibbonGroup()
        {
            Items = new RibbonCollection<RibbonItem>(this);
        }

        public RibbonCollection<RibbonItem> Items { get; private set; }
    }

    public class RibbonTab : RibbonItem
    {
        public RibbonTab()
        {
            Groups = new RibbonCollection<RibbonGroup>(this);
        }

        public RibbonCollection<RibbonGroup> Groups { get; private set; }

        public event EventHandler Select;

        internal void OnSelect()
        {
            if (Select != null)
                Select(this, EventArgs.Empty);
        }
    }

    public class RibbonApplicationMenu : RibbonItem
    {
        public RibbonApplicationMenu()
        {
            BottomPaneItems = new RibbonCollection<RibbonItem>(this);
        }

        public RibbonCollection<RibbonItem> BottomPaneItems { get; private set; }

        public Image LargeImage { get; set; }
    }

    public class RibbonQat : RibbonItem
    {
        public bool BelowRibbon { get; set; }
    }

    public class RibbonConfigToolBar : RibbonItem
    {
    }

    public class RibbonTopToolBar : RibbonItem
    {
    }

    public class RibbonBottomToolBar : RibbonItem
    {
    }
}
