// Stand-in for the Office tools runtime (Microsoft.Office.Tools) that hosts the add-in: the add-in base class
// with VSTO's start-up order, the factory and the custom task panes. The host program plays the runtime's part
// through IAddInRuntime and draws the panes it is told about by Factory.TaskPaneAdded.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Tools
{
    /// <summary>What the host calls on a loaded add-in, standing for VSTO's runtime.</summary>
    public interface IAddInRuntime
    {
        /// <summary>Initialize, InitializeDataBindings, the ribbons (CreateRibbonObjects, then their Load), FinishInitialization.</summary>
        IRibbonExtension[] Start();

        /// <summary>OnShutdown, then Dispose.</summary>
        void Stop();
    }

    public abstract partial class AddInBase : Component, IAddInRuntime
    {
        private readonly IServiceProvider serviceProvider;

        protected AddInBase(Factory factory, IServiceProvider serviceProvider, string primaryCookie, string identifier)
        {
            this.serviceProvider = serviceProvider;
        }

        public event EventHandler Startup;
        public event EventHandler Shutdown;

        protected T GetHostItem<T>(Type type, string primaryCookie) => (T)serviceProvider.GetService(type);

        protected virtual void Initialize() { }
        protected virtual void InitializeDataBindings() { }
        protected virtual void FinishInitialization() { }
        protected virtual void OnStartup() => Startup?.Invoke(this, EventArgs.Empty);
        protected virtual void OnShutdown() => Shutdown?.Invoke(this, EventArgs.Empty);
        protected virtual IRibbonExtension[] CreateRibbonObjects() => new IRibbonExtension[0];

        IRibbonExtension[] IAddInRuntime.Start()
        {
            Initialize();
            InitializeDataBindings();
            var ribbons = CreateRibbonObjects();
            foreach (var ribbon in ribbons)
                (ribbon as RibbonBase)?.RaiseLoad();
            FinishInitialization();
            return ribbons;
        }

        void IAddInRuntime.Stop()
        {
            OnShutdown();
            Dispose();
        }
    }

    public class Factory
    {
        private readonly RibbonFactory ribbonFactory = new RibbonFactory();

        /// <summary>For the host: raised for each pane the add-in adds, so the host can dock it.</summary>
        public event Action<CustomTaskPane> TaskPaneAdded;

        /// <summary>For the host: raised for each pane the add-in removes.</summary>
        public event Action<CustomTaskPane> TaskPaneRemoved;

        public RibbonFactory GetRibbonFactory() => ribbonFactory;

        public CustomTaskPaneCollection CreateCustomTaskPaneCollection(IServiceProvider serviceProvider, object hostItem, string primaryCookie, string identifier, object containerComponent)
            => new CustomTaskPaneCollection(this);

        internal void Added(CustomTaskPane pane) => TaskPaneAdded?.Invoke(pane);
        internal void Removed(CustomTaskPane pane) => TaskPaneRemoved?.Invoke(pane);
    }

    public class CustomTaskPaneCollection : IEnumerable<CustomTaskPane>
    {
        private readonly Factory factory;
        private readonly List<CustomTaskPane> panes = new List<CustomTaskPane>();

        internal CustomTaskPaneCollection(Factory factory) { this.factory = factory; }

        public int Count => panes.Count;

        public CustomTaskPane this[int index] => panes[index];

        public CustomTaskPane Add(UserControl control, string title)
        {
            var pane = new CustomTaskPane(control, title);
            panes.Add(pane);
            factory.Added(pane);
            return pane;
        }

        public void Remove(CustomTaskPane customTaskPane)
        {
            customTaskPane.Visible = false;
            panes.Remove(customTaskPane);
            factory.Removed(customTaskPane);
        }

        public IEnumerator<CustomTaskPane> GetEnumerator() => panes.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class CustomTaskPane
    {
        private bool visible;

        internal CustomTaskPane(UserControl control, string title)
        {
            Control = control;
            Title = title;
            Width = control.Width;
        }

        public event EventHandler VisibleChanged;

        public UserControl Control { get; }
        public string Title { get; }
        public int Width { get; set; }
        public MsoCTPDockPosition DockPosition { get; set; } = MsoCTPDockPosition.msoCTPDockPositionRight;

        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                VisibleChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
