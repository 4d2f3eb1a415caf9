// Stand-in for PowerPoint's interop (Microsoft.Office.Interop.PowerPoint): the application with its
// presentations, windows and presentation events. Presentations are kept on real files in a plain format of
// this stand-in (page size and slide count); PowerPoint's renderer is not rebuilt, so Slide.Export draws a
// plain image of the asked size and CreateVideo writes a minimal MP4 container that records the duration.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public delegate void EApplication_PresentationOpenEventHandler(Presentation Pres);
    public delegate void EApplication_PresentationSaveEventHandler(Presentation Pres);
    public delegate void EApplication_PresentationBeforeCloseEventHandler(Presentation Pres, ref bool Cancel);

    public enum PpSaveAsFileType { ppSaveAsPresentation = 1, ppSaveAsDefault = 11, ppSaveAsOpenXMLPresentation = 24 }
    public enum PpMediaTaskStatus { ppMediaTaskStatusNone = 0, ppMediaTaskStatusInProgress = 1, ppMediaTaskStatusQueued = 2, ppMediaTaskStatusDone = 3, ppMediaTaskStatusFailed = 4 }
    public enum PpViewType { ppViewSlide = 1, ppViewNormal = 9 }
    public enum PpSlideSizeType { ppSlideSizeOnScreen = 1, ppSlideSizeCustom = 7, ppSlideSizeOnScreen16x9 = 15 }
    public enum PpSlideLayout { ppLayoutTitle = 1, ppLayoutText = 2, ppLayoutBlank = 12 }

    public partial class Application
    {
        internal readonly List<Presentation> Decks = new List<Presentation>();
        internal int Untitled;

        public Application()
        {
            Presentations = new Presentations(this);
            Windows = new DocumentWindows(this);
            CommandBars = new CommandBars(id =>
            {
                // Closes the active presentation; the host window itself stays open.
                if (id == "FileCloseOrExit" && Decks.Count > 0) ActivePresentation.Close();
            });
        }

        public event EApplication_PresentationOpenEventHandler PresentationOpen;
        public event EApplication_PresentationSaveEventHandler PresentationSave;
        public event EApplication_PresentationBeforeCloseEventHandler PresentationBeforeClose;

        public Presentations Presentations { get; }
        public DocumentWindows Windows { get; }
        public CommandBars CommandBars { get; }

        public Presentation ActivePresentation => Decks.Count > 0 ? Decks[Decks.Count - 1] : throw new COMException("No presentation is open.");

        public DocumentWindow ActiveWindow => Decks.LastOrDefault(p => p.Window != null)?.Window ?? throw new COMException("No window is open.");

        public FileDialog get_FileDialog(MsoFileDialogType Type) => new FileDialog(Type);

        internal void RaiseOpen(Presentation p) => PresentationOpen?.Invoke(p);
        internal void RaiseSave(Presentation p) => PresentationSave?.Invoke(p);
        internal bool RaiseBeforeClose(Presentation p)
        {
            bool cancel = false;
            PresentationBeforeClose?.Invoke(p, ref cancel);
            return cancel;
        }
    }

    public class Presentations
    {
        private readonly Application app;

        internal Presentations(Application app) { this.app = app; }

        public int Count => app.Decks.Count;

        public Presentation Add(MsoTriState WithWindow = MsoTriState.msoTrue)
        {
            var p = new Presentation(app, "Presentation" + ++app.Untitled, WithWindow != MsoTriState.msoFalse);
            app.Decks.Add(p);
            return p;
        }

        public Presentation Open(string FileName, MsoTriState ReadOnly = MsoTriState.msoFalse, MsoTriState Untitled = MsoTriState.msoFalse, MsoTriState WithWindow = MsoTriState.msoTrue)
        {
            var p = new Presentation(app, Path.GetFileName(FileName), WithWindow != MsoTriState.msoFalse);
            p.Read(FileName);
            if (Untitled != MsoTriState.msoFalse)
                p.FileName = "Presentation" + ++app.Untitled;
            else
                p.FullPath = Path.GetFullPath(FileName);
            app.Decks.Add(p);
            app.RaiseOpen(p);
            return p;
        }
    }

    public partial class Presentation
    {
        private readonly Application app;
        internal string FileName;
        internal string FullPath;
        private volatile PpMediaTaskStatus videoStatus;

        internal Presentation(Application app, string name, bool withWindow)
        {
            this.app = app;
            FileName = name;
            PageSetup = new PageSetup(this);
            Slides = new Slides(this);
            SlideMaster = new Master(this);
            if (withWindow) Window = new DocumentWindow(this);
        }

        internal DocumentWindow Window;

        public string Name => FileName;
        public string Path => FullPath == null ? "" : System.IO.Path.GetDirectoryName(FullPath);
        public string FullName => FullPath ?? FileName;
        public MsoTriState Saved { get; internal set; } = MsoTriState.msoFalse;
        public PageSetup PageSetup { get; }
        public Slides Slides { get; }
        public Master SlideMaster { get; }
        public PpMediaTaskStatus CreateVideoStatus => videoStatus;

        public void Save()
        {
            if (FullPath == null) throw new COMException("Presentation has no file yet; use SaveAs.");
            SaveAs(FullPath);
        }

        public void SaveAs(string FileName, PpSaveAsFileType FileFormat = PpSaveAsFileType.ppSaveAsDefault, MsoTriState EmbedTrueTypeFonts = MsoTriState.msoTriStateMixed)
        {
            app.RaiseSave(this);
            File.WriteAllLines(FileName, new[]
            {
                "SlideWidth=" + PageSetup.SlideWidth.ToString(CultureInfo.InvariantCulture),
                "SlideHeight=" + PageSetup.SlideHeight.ToString(CultureInfo.InvariantCulture),
                "Slides=" + Slides.Count
            });
            FullPath = System.IO.Path.GetFullPath(FileName);
            this.FileName = System.IO.Path.GetFileName(FileName);
            Saved = MsoTriState.msoTrue;
        }

        internal void Read(string fileName)
        {
            var values = File.ReadAllLines(fileName).Select(l => l.Split('=')).Where(kv => kv.Length == 2).ToDictionary(kv => kv[0], kv => kv[1]);
            PageSetup.SlideWidth = float.Parse(values["SlideWidth"], CultureInfo.InvariantCulture);
            PageSetup.SlideHeight = float.Parse(values["SlideHeight"], CultureInfo.InvariantCulture);
            for (int i = int.Parse(values["Slides"]); i > 0; i--)
                Slides.Add(Slides.Count + 1, PpSlideLayout.ppLayoutBlank);
            Saved = MsoTriState.msoTrue;
        }

        public void Close()
        {
            if (app.RaiseBeforeClose(this)) return;
            app.Decks.Remove(this);
        }

        /// <summary>Writes the video in the background; CreateVideoStatus goes Queued, InProgress, then Done (or Failed).</summary>
        public void CreateVideo(string FileName, bool UseTimingsAndNarrations = true, int DefaultSlideDuration = 5, int VertResolution = 720, int FramesPerSecond = 30, int Quality = 85)
        {
            videoStatus = PpMediaTaskStatus.ppMediaTaskStatusQueued;
            int seconds = Slides.Count * DefaultSlideDuration;
            Task.Run(() =>
            {
                videoStatus = PpMediaTaskStatus.ppMediaTaskStatusInProgress;
                try
                {
                    WriteMp4(FileName, seconds);
                    videoStatus = PpMediaTaskStatus.ppMediaTaskStatusDone;
                }
                catch (Exception)
                {
                    videoStatus = PpMediaTaskStatus.ppMediaTaskStatusFailed;
                }
            });
        }

        // An MP4 container with no tracks: 'ftyp' and 'moov' holding 'mvhd' (timescale 1000, the duration).
        private static void WriteMp4(string fileName, int seconds)
        {
            using (var w = new BinaryWriter(File.Create(fileName)))
            {
                void U32(uint v) { w.Write(new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v }); }
                void Tag(string t) { w.Write(System.Text.Encoding.ASCII.GetBytes(t)); }
                U32(24); Tag("ftyp"); Tag("isom"); U32(0x200); Tag("isom"); Tag("mp41");
                U32(8 + 108); Tag("moov");
                U32(108); Tag("mvhd"); U32(0); U32(0); U32(0); U32(1000); U32((uint)seconds * 1000);
                U32(0x00010000); w.Write(new byte[] { 1, 0 }); w.Write(new byte[10]);
                foreach (var m in new uint[] { 0x10000, 0, 0, 0, 0x10000, 0, 0, 0, 0x40000000 }) U32(m);
                w.Write(new byte[24]); U32(1);
            }
        }
    }

    public class PageSetup
    {
        private readonly Presentation p;
        private float width = 960, height = 540;

        internal PageSetup(Presentation p) { this.p = p; }

        public float SlideWidth { get => width; set { width = value; p.Saved = MsoTriState.msoFalse; } }
        public float SlideHeight { get => height; set { height = value; p.Saved = MsoTriState.msoFalse; } }
        public PpSlideSizeType SlideSize { get; set; } = PpSlideSizeType.ppSlideSizeOnScreen16x9;
    }

    public class Master
    {
        private readonly Presentation p;

        internal Master(Presentation p) { this.p = p; }

        public float Width => p.PageSetup.SlideWidth;
        public float Height => p.PageSetup.SlideHeight;
    }

    public class Slides
    {
        internal readonly Presentation Presentation;
        internal readonly List<Slide> List = new List<Slide>();

        internal Slides(Presentation p) { Presentation = p; }

        public int Count => List.Count;

        /// <summary>1-based, as in PowerPoint.</summary>
        public Slide this[int index] => List[index - 1];

        public dynamic _Index(int index) => this[index];

        public Slide Add(int Index, PpSlideLayout Layout)
        {
            var slide = new Slide(this);
            List.Insert(Index - 1, slide);
            Presentation.Saved = MsoTriState.msoFalse;
            return slide;
        }
    }

    public class Slide
    {
        private readonly Slides slides;

        internal Slide(Slides slides) { this.slides = slides; }

        public int SlideIndex => slides.List.IndexOf(this) + 1;

        /// <summary>Makes this the selected slide of its presentation's window.</summary>
        public void Select()
        {
            if (slides.Presentation.Window != null) slides.Presentation.Window.SelectedSlide = SlideIndex;
        }

        /// <summary>Writes a plain image (white, with the slide number) of the asked size; 0 means the slide size.</summary>
        public void Export(string FileName, string FilterName, int ScaleWidth = 0, int ScaleHeight = 0)
        {
            int w = ScaleWidth > 0 ? ScaleWidth : (int)slides.Presentation.PageSetup.SlideWidth;
            int h = ScaleHeight > 0 ? ScaleHeight : (int)slides.Presentation.PageSetup.SlideHeight;
            using (var bmp = new Bitmap(w, h))
            using (var g = Graphics.FromImage(bmp))
            using (var font = new Font(FontFamily.GenericSansSerif, Math.Max(8, h / 10), GraphicsUnit.Pixel))
            {
                g.Clear(Color.White);
                var text = "Slide " + SlideIndex;
                var size = g.MeasureString(text, font);
                g.DrawString(text, font, Brushes.Black, (w - size.Width) / 2, (h - size.Height) / 2);
                bmp.Save(FileName, Format(FilterName));
            }
        }

        private static ImageFormat Format(string filter)
        {
            switch ((filter ?? "").TrimStart('.').ToLowerInvariant())
            {
                case "jpg": case "jpeg": return ImageFormat.Jpeg;
                case "gif": return ImageFormat.Gif;
                case "bmp": return ImageFormat.Bmp;
                case "tif": case "tiff": return ImageFormat.Tiff;
                default: return ImageFormat.Png;
            }
        }
    }

    public class DocumentWindows
    {
        private readonly Application app;

        internal DocumentWindows(Application app) { this.app = app; }

        private List<DocumentWindow> List => app.Decks.Where(p => p.Window != null).Select(p => p.Window).ToList();

        public int Count => List.Count;

        /// <summary>1-based, as in PowerPoint.</summary>
        public DocumentWindow this[int index] => List[index - 1];
    }

    public class DocumentWindow
    {
        internal int SelectedSlide = 1;

        internal DocumentWindow(Presentation p) { Presentation = p; Selection = new Selection(this); }

        internal readonly Presentation Presentation;
        public PpViewType ViewType { get; set; } = PpViewType.ppViewNormal;
        public Selection Selection { get; }
    }

    public class Selection
    {
        internal Selection(DocumentWindow w) { SlideRange = new SlideRange(w); }

        public SlideRange SlideRange { get; }
    }

    public class SlideRange
    {
        private readonly DocumentWindow w;

        internal SlideRange(DocumentWindow w) { this.w = w; }

        public int SlideIndex => w.Presentation.Slides.Count > 0 ? Math.Min(w.SelectedSlide, w.Presentation.Slides.Count) : throw new COMException("No slide is selected.");
    }
}
