// Stand-in for PowerPoint's main window (the renderer is not rebuilt: slides are drawn as plain numbered pages).
// Acting as the Office tools runtime it loads the add-in: finds the type deriving from AddInBase, constructs it
// with the Factory and a service provider that hands out the Application, runs its start-up, draws its ribbon
// tabs (groups, galleries, buttons, labels raise the ribbon's handlers), docks its task panes at the side and
// stops it when the window closes. The File tab's buttons raise the application's presentation events.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;

namespace PowerPointHost
{
    public partial class HostWindow : Form, IServiceProvider
    {
        private readonly string addInPath;
        private readonly TabControl ribbon = new TabControl { Dock = DockStyle.Top, Height = 140 };
        private readonly ListBox slideList = new ListBox { Dock = DockStyle.Left, Width = 120, IntegralHeight = false };
        private readonly Panel slideView = new Panel { Dock = DockStyle.Fill, BackColor = Color.Gray };
        private readonly StatusStrip status = new StatusStrip();
        private readonly ToolStripStatusLabel statusText = new ToolStripStatusLabel();
        private readonly Dictionary<CustomTaskPane, Panel> paneHosts = new Dictionary<CustomTaskPane, Panel>();
        private readonly Timer refresh = new Timer { Interval = 300 };
        private string shown;

        public HostWindow(string addInPath, string presentationPath = null)
        {
            this.addInPath = addInPath;
            Text = "PowerPoint (stand-in)";
            Size = new Size(1280, 800);
            status.Items.Add(statusText);
            Controls.Add(slideView);
            Controls.Add(slideList);
            Controls.Add(ribbon);
            Controls.Add(status);
            ribbon.TabPages.Add(FileTab());
            slideView.Paint += PaintSlide;
            slideView.Resize += (s, e) => slideView.Invalidate();
            slideList.SelectedIndexChanged += (s, e) =>
            {
                if (slideList.SelectedIndex >= 0) Application.ActivePresentation.Slides[slideList.SelectedIndex + 1].Select();
                slideView.Invalidate();
            };
            refresh.Tick += (s, e) => ShowPresentation();
            // PowerPoint opens with the given file, or with a blank presentation of one slide.
            if (presentationPath != null)
                Application.Presentations.Open(presentationPath);
            else
                Application.Presentations.Add(MsoTriState.msoTrue).Slides.Add(1, PpSlideLayout.ppLayoutTitle);
        }

        public PowerPoint.Application Application { get; } = new PowerPoint.Application();
        public Factory Factory { get; } = new Factory();
        public AddInBase AddIn { get; private set; }
        public IRibbonExtension[] Ribbons { get; private set; } = new IRibbonExtension[0];

        /// <summary>The task panes the add-in added and has not removed.</summary>
        public IEnumerable<CustomTaskPane> TaskPanes => paneHosts.Keys;

        object IServiceProvider.GetService(Type serviceType) => serviceType == typeof(PowerPoint.Application) ? Application : null;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoadAddIn();
            ShowPresentation();
            refresh.Start();
        }

        private void LoadAddIn()
        {
            var assembly = Assembly.LoadFrom(addInPath);
            var type = assembly.GetTypes().First(t => typeof(AddInBase).IsAssignableFrom(t) && !t.IsAbstract);
            Factory.TaskPaneAdded += DockPane;
            Factory.TaskPaneRemoved += UndockPane;
            AddIn = (AddInBase)Activator.CreateInstance(type, Factory, (IServiceProvider)this);
            Ribbons = ((IAddInRuntime)AddIn).Start();
            foreach (var tab in Ribbons.OfType<RibbonBase>().SelectMany(r => r.Tabs))
                ribbon.TabPages.Add(RibbonTabPage(tab));
            if (ribbon.TabPages.Count > 1) ribbon.SelectedIndex = 1;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closing PowerPoint closes each presentation; an add-in may cancel in PresentationBeforeClose.
            while (!e.Cancel && Application.Presentations.Count > 0)
            {
                var p = Application.ActivePresentation;
                p.Close();
                e.Cancel = Application.Presentations.Count > 0 && Application.ActivePresentation == p;
            }
            base.OnFormClosing(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            refresh.Stop();
            if (AddIn != null) ((IAddInRuntime)AddIn).Stop();
            base.OnFormClosed(e);
        }

        // ---- the add-in's ribbon ----

        private TabPage RibbonTabPage(RibbonTab tab)
        {
            var page = new TabPage(tab.Label);
            var groups = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            foreach (var group in tab.Groups)
            {
                var box = new GroupBox { Text = group.Label, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Visible = group.Visible, MinimumSize = new Size(80, 100) };
                var items = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true, WrapContents = false };
                foreach (var control in group.Items)
                    items.Controls.Add(RibbonControlView(control));
                box.Controls.Add(items);
                group.Changed += (s, e) => OnUi(() => { box.Text = group.Label; box.Visible = group.Visible; });
                groups.Controls.Add(box);
            }
            page.Controls.Add(groups);
            tab.Changed += (s, e) => OnUi(() => page.Text = tab.Label);
            return page;
        }

        private Control RibbonControlView(RibbonControl control)
        {
            Control view;
            if (control is RibbonButton button)
            {
                var b = new Button { Text = button.Label, AutoSize = true, MinimumSize = new Size(70, 70), TextImageRelation = TextImageRelation.ImageAboveText };
                if (button.ShowImage && button.Image != null) b.Image = new Bitmap(button.Image, 32, 32);
                new ToolTip().SetToolTip(b, button.ScreenTip);
                if (control is RibbonGallery gallery)
                {
                    // A gallery lists its items; choosing one sets SelectedItem and raises Click.
                    b.Text += " ▾";
                    var menu = new ContextMenuStrip();
                    foreach (var item in gallery.Items)
                    {
                        var entry = new ToolStripMenuItem(item.Label, item.Image == null ? null : new Bitmap(item.Image, 32, 32)) { ToolTipText = item.ScreenTip };
                        entry.Click += (s, e) => gallery.Select(item);
                        menu.Items.Add(entry);
                    }
                    b.Click += (s, e) => menu.Show(b, new Point(0, b.Height));
                }
                else
                    b.Click += (s, e) => button.PerformClick();
                view = b;
            }
            else
                view = new Label { Text = control.Label, AutoSize = true };
            view.Name = control.Name;
            view.Visible = control.Visible;
            control.Changed += (s, e) => OnUi(() =>
            {
                view.Text = control.Label + (control is RibbonGallery ? " ▾" : "");
                view.Visible = control.Visible;
            });
            return view;
        }

        // ---- the add-in's task panes ----

        private void DockPane(CustomTaskPane pane)
        {
            var host = new Panel { Width = pane.Width, Visible = false };
            var title = new Label { Text = pane.Title, Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ControlDark };
            var close = new Button { Text = "×", Dock = DockStyle.Right, Width = 22, FlatStyle = FlatStyle.Flat };
            close.Click += (s, e) => pane.Visible = false;
            title.Controls.Add(close);
            pane.Control.Dock = DockStyle.Fill;
            host.Controls.Add(pane.Control);
            host.Controls.Add(title);
            paneHosts[pane] = host;
            pane.VisibleChanged += (s, e) => OnUi(() => ShowPane(pane, host));
            ShowPane(pane, host);
        }

        private void ShowPane(CustomTaskPane pane, Panel host)
        {
            if (pane.Visible && !Controls.Contains(host))
            {
                host.Dock = pane.DockPosition == MsoCTPDockPosition.msoCTPDockPositionLeft ? DockStyle.Left
                    : pane.DockPosition == MsoCTPDockPosition.msoCTPDockPositionTop ? DockStyle.Top
                    : pane.DockPosition == MsoCTPDockPosition.msoCTPDockPositionBottom ? DockStyle.Bottom : DockStyle.Right;
                host.Width = pane.Width;
                Controls.Add(host);
                // Docked after the ribbon and status bar, before the slide area that fills the rest.
                Controls.SetChildIndex(host, Controls.GetChildIndex(slideList));
            }
            else if (!pane.Visible)
                Controls.Remove(host);
            host.Visible = pane.Visible;
        }

        private void UndockPane(CustomTaskPane pane)
        {
            if (paneHosts.TryGetValue(pane, out var host))
            {
                Controls.Remove(host);
                host.Controls.Remove(pane.Control);
                paneHosts.Remove(pane);
            }
        }

        private void OnUi(Action action)
        {
            if (InvokeRequired) BeginInvoke(action); else action();
        }
    }
}
