// Stand-in for the Office tools ribbon (Microsoft.Office.Tools.Ribbon): the ribbon base, the factory that
// makes tabs, groups and controls, and the ribbon collection. The host program draws these and raises Click
// through PerformClick / Select; Changed tells it when a label or visibility changes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace Microsoft.Office.Tools.Ribbon
{
    public interface IRibbonExtension { }

    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);
    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);

    public class RibbonControlEventArgs : EventArgs
    {
        internal RibbonControlEventArgs(RibbonControl control) { Control = control; }

        public RibbonControl Control { get; }
    }

    public class RibbonUIEventArgs : EventArgs { }

    public enum RibbonControlSize { RibbonControlSizeRegular = 0, RibbonControlSizeLarge = 1 }

    public class RibbonFactory
    {
        internal readonly List<RibbonBase> Ribbons = new List<RibbonBase>();

        public RibbonTab CreateRibbonTab() => new RibbonTab();
        public RibbonGroup CreateRibbonGroup() => new RibbonGroup();
        public RibbonGallery CreateRibbonGallery() => new RibbonGallery();
        public RibbonButton CreateRibbonButton() => new RibbonButton();
        public RibbonLabel CreateRibbonLabel() => new RibbonLabel();
        public RibbonDropDownItem CreateRibbonDropDownItem() => new RibbonDropDownItem();
    }

    public abstract class RibbonComponent : Component
    {
        private string label;
        private bool visible = true;

        /// <summary>For the host: raised when Label or Visible changes.</summary>
        public event EventHandler Changed;

        public string Name { get; set; }
        public object Tag { get; set; }
        public string Label { get => label; set { label = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(this, EventArgs.Empty); } }

        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    public abstract partial class RibbonBase : Component, IRibbonExtension
    {
        protected RibbonBase(RibbonFactory factory)
        {
            Factory = factory;
            factory.Ribbons.Add(this);
        }

        public event RibbonUIEventHandler Load;

        public RibbonFactory Factory { get; }
        public string Name { get; set; }
        public string RibbonType { get; set; }
        public IList<RibbonTab> Tabs { get; } = new List<RibbonTab>();

        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }

        internal void RaiseLoad() => Load?.Invoke(this, new RibbonUIEventArgs());
    }

    public abstract class RibbonCollectionBase
    {
        private readonly RibbonFactory factory;

        protected RibbonCollectionBase(RibbonFactory factory) { this.factory = factory; }

        /// <summary>The ribbon of that type made with this collection's factory.</summary>
        public T GetRibbon<T>() where T : RibbonBase => factory.Ribbons.OfType<T>().FirstOrDefault();
    }

    public class RibbonTab : RibbonComponent
    {
        public IList<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
    }

    public class RibbonGroup : RibbonComponent
    {
        public IList<RibbonControl> Items { get; } = new List<RibbonControl>();
    }

    public abstract class RibbonControl : RibbonComponent { }

    public class RibbonLabel : RibbonControl { }

    public class RibbonButton : RibbonControl
    {
        public event RibbonControlEventHandler Click;

        public RibbonControlSize ControlSize { get; set; }
        public Image Image { get; set; }
        public string OfficeImageId { get; set; }
        public string ScreenTip { get; set; }
        public bool ShowImage { get; set; }

        /// <summary>For the host: the user clicked the control.</summary>
        public void PerformClick() => Click?.Invoke(this, new RibbonControlEventArgs(this));
    }

    /// <summary>A gallery: its items are shown, choosing one sets SelectedItem and raises Click.</summary>
    public class RibbonGallery : RibbonButton
    {
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public string Description { get; set; }
        public Size ItemImageSize { get; set; }
        public IList<RibbonDropDownItem> Items { get; } = new List<RibbonDropDownItem>();
        public RibbonDropDownItem SelectedItem { get; set; }

        /// <summary>For the host: the user chose an item.</summary>
        public void Select(RibbonDropDownItem item)
        {
            SelectedItem = item;
            PerformClick();
        }
    }

    public class RibbonDropDownItem : RibbonComponent
    {
        public Image Image { get; set; }
        public string ScreenTip { get; set; }
    }
}
