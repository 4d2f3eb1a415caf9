// Stand-in for PowerPoint's own commands (the File tab) and slide view; see HostWindow.cs.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;

namespace PowerPointHost
{
    public partial class HostWindow
    {
        private TabPage FileTab()
        {
            var page = new TabPage("File");
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill };
            void Add(string text, Action action)
            {
                var b = new Button { Text = text, AutoSize = true, MinimumSize = new Size(80, 40) };
                b.Click += (s, e) =>
                {
                    try { action(); }
                    catch (Exception ex) { MessageBox.Show(this, ex.Message, Text); }
                    ShowPresentation();
                };
                buttons.Controls.Add(b);
            }
            Add("New", () => Application.Presentations.Add(MsoTriState.msoTrue).Slides.Add(1, PpSlideLayout.ppLayoutTitle));
            Add("Open…", () =>
            {
                using (var dialog = new OpenFileDialog { Filter = "Presentation (*.pptx)|*.pptx|All files (*.*)|*.*" })
                    if (dialog.ShowDialog(this) == DialogResult.OK) Application.Presentations.Open(dialog.FileName);
            });
            Add("Save", () =>
            {
                if (Application.ActivePresentation.Path == "") SaveAs(); else Application.ActivePresentation.Save();
            });
            Add("Save As…", SaveAs);
            Add("Close", () => Application.ActivePresentation.Close());
            Add("New Slide", () =>
            {
                var slides = Application.ActivePresentation.Slides;
                slides.Add(slides.Count + 1, PpSlideLayout.ppLayoutBlank).Select();
            });
            page.Controls.Add(buttons);
            return page;
        }

        private void SaveAs()
        {
            var dialog = Application.get_FileDialog(MsoFileDialogType.msoFileDialogSaveAs);
            if (dialog.Show() != 0) Application.ActivePresentation.SaveAs(dialog.SelectedItems.Item(1));
        }

        /// <summary>Shows the active presentation when it changed (polled, as the interop raises no event for every change).</summary>
        private void ShowPresentation()
        {
            var p = Application.Presentations.Count > 0 ? Application.ActivePresentation : null;
            var selected = p != null && p.Slides.Count > 0 && Application.Windows.Count > 0 ? Application.ActiveWindow.Selection.SlideRange.SlideIndex : 0;
            var now = p == null ? "" : string.Join("|", p.FullName, p.Saved, p.PageSetup.SlideWidth, p.PageSetup.SlideHeight, p.Slides.Count, selected);
            if (now == shown) return;
            shown = now;
            slideList.Items.Clear();
            if (p != null)
            {
                slideList.Items.AddRange(Enumerable.Range(1, p.Slides.Count).Select(i => (object)("Slide " + i)).ToArray());
                slideList.SelectedIndex = selected - 1;
            }
            statusText.Text = p == null ? "No presentation" : string.Format("{0}{1}   {2} × {3}   {4} slide(s)",
                p.FullName, p.Saved == MsoTriState.msoTrue ? "" : " *", p.PageSetup.SlideWidth, p.PageSetup.SlideHeight, p.Slides.Count);
            slideView.Invalidate();
        }

        private void PaintSlide(object sender, PaintEventArgs e)
        {
            if (Application.Presentations.Count == 0 || Application.ActivePresentation.Slides.Count == 0 || Application.Windows.Count == 0) return;
            var page = Application.ActivePresentation.PageSetup;
            var area = slideView.ClientRectangle;
            area.Inflate(-20, -20);
            float scale = Math.Min(area.Width / page.SlideWidth, area.Height / page.SlideHeight);
            if (scale <= 0) return;
            var slide = new RectangleF(area.X + (area.Width - page.SlideWidth * scale) / 2, area.Y + (area.Height - page.SlideHeight * scale) / 2, page.SlideWidth * scale, page.SlideHeight * scale);
            e.Graphics.FillRectangle(Brushes.White, slide);
            using (var font = new Font(FontFamily.GenericSansSerif, Math.Max(8, slide.Height / 10), GraphicsUnit.Pixel))
            using (var center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                e.Graphics.DrawString("Slide " + Application.ActiveWindow.Selection.SlideRange.SlideIndex, font, Brushes.Black, slide, center);
        }
    }
}
