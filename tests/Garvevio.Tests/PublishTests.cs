using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PowerPointHost;
using Xunit;

namespace Garvevio.Tests
{
    /// <summary>
    /// The publish pane's jobs, run as a user would: the add-in in the host stand-in (in its own domain with
    /// its config), logged in against the back-end stand-in, choosing in the combos and clicking the buttons.
    /// </summary>
    public class PublishTests
    {
        private static readonly string AddInPath = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
            "../../../../../Garvevio.UI.WPF.PowerPointPublisher/bin/Debug/net48/Garvevio.UI.WPF.PowerPointPublisher.dll"));

        /// <summary>Runs in the add-in's domain: the host window with the add-in, logged in, and the publish pane.</summary>
        public class Pane : MarshalByRefObject
        {
            HostWindow window;
            Control pane;
            /// <summary>Message boxes seen (their text), each answered with the next of Answers (else OK/Yes).</summary>
            public readonly List<string> Messages = new List<string>();
            public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
            /// <summary>The answer to the add-in's "all slides or the current one" question.</summary>
            public DialogResult SlidesAnswer = DialogResult.Yes;
            /// <summary>The file name typed into the next save dialog.</summary>
            public string SaveAs;

            Pane Start(string addInPath, string user, string password, string presentation = null)
            {
                window = new HostWindow(addInPath, presentation);
                var watcher = new System.Windows.Forms.Timer { Interval = 100 };
                watcher.Tick += (s, e) => AnswerDialogs();
                watcher.Start();
                window.Show();
                var login = Until(() => window.TaskPanes.FirstOrDefault(p => p.Visible)?.Control);
                Get<TextBox>(login, "txtUserName").Text = user;
                Get<TextBox>(login, "txtPassword").Text = password;
                Get<Button>(login, "btnLogin").PerformClick();
                pane = Until(() => window.TaskPanes.FirstOrDefault(p => p.Visible && p.Control.GetType().Name == "PublishControl")?.Control);
                if (pane == null) throw new InvalidOperationException("Not logged in: " + string.Join("; ", Messages));
                // The last used (or first) customer, channel and playblock load at once.
                Until(() => Get<DataGridView>("dgPlayblock").DataSource != null);
                Settle();
                return this;
            }

            void AnswerDialogs()
            {
                foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name == "AlertMessage" && form.Visible) form.DialogResult = SlidesAnswer;
                    if (form.GetType().Name == "DialogForm" && form.Visible)
                    {
                        var dialog = Get<object>(form, "owner");
                        Get<ComboBox>(dialog, "fileNameComboBox").Text = SaveAs;
                        Get<Button>(dialog, "openSaveButton").PerformClick();
                    }
                    if (form.GetType().Name == "MessageBoxForm" && form.Visible)
                    {
                        Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                        var buttons = (MessageBoxButtons)form.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                        form.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
                    }
                }
            }

            T Get<T>(string name) => Get<T>(pane, name);

            static T Get<T>(object owner, string name)
            {
                var type = owner.GetType();
                while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance) == null) type = type.BaseType;
                return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
            }

            /// <summary>Pumps events until value gives non-null/true, at most 20 s.</summary>
            T Until<T>(Func<T> value)
            {
                var end = DateTime.Now.AddSeconds(20);
                while (true)
                {
                    Application.DoEvents();
                    T v = value();
                    if (!EqualityComparer<T>.Default.Equals(v, default(T)) || DateTime.Now > end) return v;
                    Thread.Sleep(20);
                }
            }

            /// <summary>Chooses by the shown text in each combo that is shown, each time waiting until the lists are loaded.</summary>
            void Choose(string customer, string channel, string playblock)
            {
                foreach (var pick in new[] { Tuple.Create("cmbCustomer", customer), Tuple.Create("cmbChannel", channel), Tuple.Create("cmbPlayBlock", playblock) })
                {
                    var cmb = Get<ComboBox>(pick.Item1);
                    if (cmb.Visible && cmb.Text != pick.Item2)
                        cmb.SelectedIndex = cmb.Items.Cast<object>().ToList().FindIndex(o => cmb.GetItemText(o) == pick.Item2);
                    Settle();
                }
            }

            /// <summary>Waits until no list is loading: each load disables the combo it was started from.</summary>
            void Settle() => Until(() => new[] { "cmbCustomer", "cmbChannel", "cmbPlayBlock" }.All(c => Get<ComboBox>(c).Enabled));

            DataGridView Grid => Get<DataGridView>("dgPlayblock");

            /// <summary>The grid's rows as shown: number, name, status and colour.</summary>
            string Rows()
            {
                Grid.Refresh();
                return string.Join(", ", Grid.Rows.Cast<DataGridViewRow>().Select(r => string.Format("{0} {1} {2} {3}",
                    r.Cells["sno"].Value, r.Cells["Mediafile"].Value, r.Cells["Status"].Value, r.DefaultCellStyle.BackColor.Name)));
            }

            string Combo(string name)
            {
                var cmb = Get<ComboBox>(name);
                return cmb.Visible ? string.Join("|", cmb.Items.Cast<object>().Select(o => cmb.GetItemText(o))) : "fixed " + Get<Label>(name.Replace("cmb", "lbl")).Text;
            }

            /// <summary>Selects the row of the given name (as a click on it does).</summary>
            void Select(string name)
            {
                Grid.ClearSelection();
                Grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Mediafile"].Value.ToString() == name).Selected = true;
            }

            static void Raise(object control, string method, params object[] args) =>
                control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(control, args);

            dynamic Options => window.AddIn.GetType().GetField("ThisPublishingOption").GetValue(window.AddIn);

            List<string> MediaIds() => Grid.Rows.Cast<DataGridViewRow>().Select(r => (string)((dynamic)r.DataBoundItem).MediaID.ToString()).ToList();

            /// <summary>
            /// Posts a service operation to the back-end stand-in directly (this assembly leaves the service client to the
            /// test domain, where its own copy is loaded).
            /// </summary>
            string Post(string operation, string body)
            {
                using (var web = new System.Net.WebClient())
                {
                    web.Headers["db-uri-template"] = operation;
                    web.Headers[System.Net.HttpRequestHeader.ContentType] = "application/json";
                    return web.UploadString("http://127.0.0.1:8731/isignage.svc/", string.Format("{{\"authToken\":{0},{1}}}", ((double)Options.AuthToken).ToString("R", System.Globalization.CultureInfo.InvariantCulture), body));
                }
            }

            /// <summary>Adds a media file to Welcome, released in 2017 and expiring at the given time.</summary>
            void Save(string name, string fileName, long expireMs) => Post("mediafile_save", string.Format(
                "\"dto\":{{\"MediaID\":0,\"PlayBlockId\":304,\"Name\":\"{0}\",\"FileName\":\"{1}\",\"ReleaseDate\":\"\\/Date(1483228800000)\\/\",\"ExpireDate\":\"\\/Date({2})\\/\"}}",
                name, fileName, expireMs));

            /// <summary>Deletes the given media files of Welcome, so that its list stays short.</summary>
            void Drop(IEnumerable<string> ids)
            {
                foreach (var id in ids.ToList()) Post("mediafile_delete", "\"mediaId\":" + id + ",\"playblockId\":304");
            }

            Microsoft.Office.Interop.PowerPoint.Application App => window.Application;

            public string Choosing(string addInPath)
            {
                Start(addInPath, "anna", "secret1");
                Choose("Harbour Cafe", "Cafe Screens", "Morning Menu");
                var seen = new List<string> { Combo("cmbCustomer"), Combo("cmbChannel"), Combo("cmbPlayBlock"), Get<TextBox>("txtDuration").Text, Rows() };
                Get<CheckBox>("chkExpired").Checked = true;
                Settle();
                seen.Add(Rows());
                Raise(Grid, "OnCellMouseEnter", new DataGridViewCellEventArgs(3, 0));
                var view = Application.OpenForms.Cast<Form>().First(f => f.GetType().Name == "ImageView");
                seen.Add(view.Visible + " " + Get<PictureBox>(view, "picImage").ImageLocation);
                Raise(Grid, "OnCellMouseLeave", new DataGridViewCellEventArgs(3, 0));
                seen.Add(view.Visible.ToString());
                Close();
                return string.Join("\n", seen);
            }

            /// <summary>One customer, channel and playblock each show as fixed text.</summary>
            public string ChoosingOne(string addInPath)
            {
                Start(addInPath, "dora", "secret4");
                Choose("Old Depot", "Depot Hall", "Depot Loop");
                var seen = new[] { Combo("cmbCustomer"), Combo("cmbChannel"), Combo("cmbPlayBlock"), Get<TextBox>("txtDuration").Text };
                Close();
                return string.Join("\n", seen);
            }

            /// <summary>Publishes the open presentation to Welcome, waits until it is uploaded, and tells what was seen.</summary>
            public string Publish(string addInPath, string deck, bool video)
            {
                Start(addInPath, "anna", "secret1", deck);
                Choose("North Mall", "Mall Entrance", "Welcome");
                var seen = new List<string> { Get<TextBox>("txtTitle").Text };
                Get<CheckBox>("chkSaveToCloud").Checked = true;
                (video ? Get<RadioButton>("rdoButtonVideo") : Get<RadioButton>("rdoButtonPicture")).Checked = true;
                var old = MediaIds();
                Get<Button>("btnPublish").PerformClick();
                var messages = new HashSet<string>();
                var pending = Get<List<object>>("_pendingUploads");
                var ribbon = (Microsoft.Office.Tools.Ribbon.RibbonBase)window.Ribbons[0];
                Until(() =>
                {
                    messages.Add(Get<Microsoft.Office.Tools.Ribbon.RibbonLabel>(ribbon, "lblHeaderMessage").Label);
                    messages.Add(Get<Label>("lblStatus").Text);
                    return pending.Count == 0 && Get<Button>("btnPublish").Enabled;
                });
                Settle();
                seen.Add(string.Join(", ", messages.Where(m => m == "Uploading files, remaining   1" || m == "Creating Video... done").OrderBy(m => m)));
                foreach (var row in Grid.Rows.Cast<DataGridViewRow>().Where(r => !old.Contains((string)((dynamic)r.DataBoundItem).MediaID.ToString())).ToList())
                {
                    dynamic item = row.DataBoundItem;
                    string url = "http://127.0.0.1:8731/" + item.NSFileURL;
                    using (var web = new System.Net.WebClient())
                        seen.Add(string.Format("{0} {1} {2} {3}", item.Name, item.Type, web.DownloadData(url).Length > 0,
                            ((string)item.FileName).EndsWith(video ? ".mp4" : ".jpg") && !((string)item.Name).EndsWith("(002)") && web.DownloadData(url + "/ppp_original").SequenceEqual(File.ReadAllBytes(deck))));
                }
                if (!video)
                {
                    // Hovering the new file's name shows the thumbnail sent with it.
                    Raise(Grid, "OnCellMouseEnter", new DataGridViewCellEventArgs(3, Grid.Rows.Cast<DataGridViewRow>().First(r => !old.Contains((string)((dynamic)r.DataBoundItem).MediaID.ToString())).Index));
                    var view = Application.OpenForms.Cast<Form>().First(f => f.GetType().Name == "ImageView");
                    var picture = Get<PictureBox>(view, "picImage");
                    seen.Add(Until(() => picture.Image != null && picture.Image != picture.InitialImage ? picture.Image.Width : (int?)null).ToString());
                }
                Drop(MediaIds().Except(old));
                seen.AddRange(Messages);
                Close();
                return string.Join("\n", seen);
            }

            /// <summary>Publishes a presentation opened untitled (it has no folder) as pictures; tells each new file's name and folder.</summary>
            public string PublishUntitled(string addInPath, string deck)
            {
                Start(addInPath, "anna", "secret1");
                App.Presentations.Open(deck, Untitled: Microsoft.Office.Core.MsoTriState.msoTrue);
                Choose("North Mall", "Mall Entrance", "Welcome");
                Get<CheckBox>("chkSaveToCloud").Checked = false;
                Get<RadioButton>("rdoButtonPicture").Checked = true;
                var old = MediaIds();
                Get<Button>("btnPublish").PerformClick();
                var pending = Get<List<object>>("_pendingUploads");
                Until(() => pending.Count == 0 && Get<Button>("btnPublish").Enabled);
                Settle();
                var seen = Grid.Rows.Cast<DataGridViewRow>().Select(r => (dynamic)r.DataBoundItem).Where(item => !old.Contains((string)item.MediaID.ToString()))
                    .Select(item => (string)item.Name.ToString() + " " + (Path.GetDirectoryName((string)item.PathAddress.ToString()) + "/" == Path.GetTempPath())).ToList();
                Drop(MediaIds().Except(old));
                seen.AddRange(Messages);
                Close();
                return string.Join("\n", seen);
            }

            public string Checks(string addInPath, string folder)
            {
                Start(addInPath, "anna", "secret1");
                Choose("North Mall", "Mall Entrance", "Welcome");
                var publish = Get<Button>("btnPublish");
                publish.PerformClick();
                App.Presentations.Add().SaveAs(Path.Combine(folder, "Empty.pptx"));
                publish.PerformClick();
                App.ActivePresentation.Slides.Add(1, Microsoft.Office.Interop.PowerPoint.PpSlideLayout.ppLayoutBlank);
                App.ActivePresentation.SaveAs(Path.Combine(folder, "Small.pptx"));
                var release = Get<DateTimePicker>("dtTimePickerRelease");
                release.Value = Get<DateTimePicker>("dtTimePickerExpire").Value.AddDays(1);
                publish.PerformClick();
                release.Value = DateTime.Now;
                var from = Get<DateTimePicker>("dtTimeFromWed");
                from.Value = Get<DateTimePicker>("dtTimeToWed").Value;
                publish.PerformClick();
                from.Value = from.Value.AddHours(-1);
                var title = Get<TextBox>("txtTitle");
                var seen = new List<string> { title.Text };
                title.Text = " ";
                publish.PerformClick();
                title.Text = "Small";
                Answers.Enqueue(DialogResult.No);
                var rows = Grid.Rows.Count;
                publish.PerformClick();
                Until(() => publish.Enabled);
                seen.AddRange(Messages);
                seen.Add((Grid.Rows.Count == rows).ToString());
                Close();
                return string.Join("\n", seen);
            }

            public string Edit(string addInPath)
            {
                Start(addInPath, "anna", "secret1");
                Choose("Harbour Cafe", "Cafe Screens", "Morning Menu");
                Select("Breakfast (001)");
                Raise(Grid, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 10, 40, 0));
                var update = Get<Button>("btnUpdatePlayblock");
                var seen = new List<string> { update.Text, Get<Label>("lblStatus").Text };
                Get<CheckBox>("chk24x7").Checked = false;
                Get<DateTimePicker>("dtTimePickerExpire").Value = new DateTime(2031, 1, 1);
                update.PerformClick();
                Until(() => Get<Label>("lblStatus").Text.StartsWith("Updated"));
                seen.Add(Get<Label>("lblStatus").Text);
                Get<CheckBox>("chkExpired").Checked = true;
                Settle();
                dynamic item = Grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Mediafile"].Value.ToString() == "Breakfast (001)").DataBoundItem;
                seen.Add(string.Format("{0} {1:yyyy-MM-dd}", item.Is24_7, (DateTime)item.ExpireDate));
                seen.AddRange(Messages);
                Close();
                return string.Join("\n", seen);
            }

            public string Delete(string addInPath)
            {
                Start(addInPath, "anna", "secret1");
                Choose("North Mall", "Mall Entrance", "Show Reel");
                var seen = new List<string> { Get<Button>("btnPublish").Enabled + " " + Get<Label>("lblStatus").Text };
                // A clip to delete and an expired presentation to archive.
                var options = Options;
                double token = options.AuthToken;
                string clip = "Clip " + Guid.NewGuid().ToString("N").Substring(0, 6), deck = "Deck" + clip.Substring(4);
                Save(clip, "clip.mp4", 4070908800000);
                Save(deck, "deck.pptx", 1514764800000);
                Choose("North Mall", "Mall Entrance", "Welcome");
                Get<CheckBox>("chkExpired").Checked = true;
                Settle();
                var rows = Rows();
                seen.Add(rows.Contains(clip + " 0 White") + " " + rows.Contains(deck + " 2 Tomato"));
                Grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Mediafile"].Value.ToString() == clip).Cells["Remove"].Value = true;
                Get<Button>("btnUpdatePlayblock").PerformClick();
                Until(() => !Rows().Contains(clip));
                seen.Add(Rows().Contains(deck).ToString());
                seen.Add((options.AuthToken != token && options.AuthToken > 0).ToString());
                // Nothing marked: the inactive presentations are archived.
                Get<Button>("btnUpdatePlayblock").PerformClick();
                Until(() => !Rows().Contains(deck));
                seen.Add(Rows().Contains(deck) + " " + Grid.Rows.Cast<DataGridViewRow>().Any(r => ((dynamic)r.DataBoundItem).FileName.ToString().EndsWith(".pptx") && r.Cells["Status"].Value.ToString() != "0"));
                seen.AddRange(Messages);
                Close();
                return string.Join("\n", seen);
            }

            public string Events(string addInPath, string deck, string second)
            {
                Start(addInPath, "anna", "secret1", deck);
                Choose("North Mall", "Mall Entrance", "Welcome");
                var title = Get<TextBox>("txtTitle");
                var seen = new List<string> { title.Text };
                App.Presentations.Open(second);
                seen.Add(title.Text);
                App.ActivePresentation.Save();
                seen.Add(title.Text);
                SlidesAnswer = DialogResult.No;
                var old = MediaIds();
                // Closed while the ribbon tells of the uploads.
                var message = Get<Microsoft.Office.Tools.Ribbon.RibbonLabel>(window.Ribbons[0], "lblHeaderMessage");
                string closing = null;
                message.Changed += (s, e) =>
                {
                    if (closing != null || !message.Label.StartsWith("Uploading")) return;
                    closing = "";
                    App.ActivePresentation.Close();
                    closing = App.Presentations.Count + " " + string.Join("; ", Messages);
                };
                Get<Button>("btnPublish").PerformClick();
                var pending = Get<List<object>>("_pendingUploads");
                Until(() => closing != "" && closing != null && pending.Count == 0 && Get<Button>("btnPublish").Enabled);
                seen.Add(closing);
                Settle();
                Drop(MediaIds().Except(old));
                App.ActivePresentation.Close();
                seen.Add(App.Presentations.Count + " " + File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Garvevio.Net", "Garvevio PowerPoint Publisher", "Configuration.xml")));
                Close();
                return string.Join("\n", seen);
            }

            public string Download(string addInPath, string folder)
            {
                Start(addInPath, "anna", "secret1");
                Choose("Harbour Cafe", "Cafe Screens", "Morning Menu");
                Get<CheckBox>("chkExpired").Checked = true;
                Settle();
                Select("Breakfast (001)");
                SaveAs = Path.Combine(folder, "breakfast.jpg");
                Get<ToolStripMenuItem>("mnuItemDownloadFile").PerformClick();
                var seen = new List<string> { Until(() => File.Exists(SaveAs) && new FileInfo(SaveAs).Length > 0 ? File.ReadAllText(SaveAs) : null) };
                SaveAs = Path.Combine(folder, "Breakfast.pptx");
                Get<ToolStripMenuItem>("mnuItemDownload").PerformClick();
                Until(() => App.Presentations.Count > 0 && App.ActivePresentation.Name == "Breakfast.pptx");
                seen.Add(string.Format("{0} {1} {2} {3}", App.Presentations.Count, App.ActivePresentation.FullName == SaveAs, App.ActivePresentation.Slides.Count, Get<TextBox>("txtTitle").Text));
                Select("Summer deck");
                Get<ToolStripMenuItem>("mnuItemDownload").PerformClick();
                seen.AddRange(Messages);
                Close();
                return string.Join("\n", seen);
            }

            void Close()
            {
                window.Close();
                window.Dispose();
            }
        }

        static T InAddIn<T>(Func<Pane, T> run)
        {
            var configHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
            var domain = Program.CreateAddInDomain(AddInPath, Path.GetDirectoryName(AddInPath));
            try
            {
                var pane = (Pane)domain.CreateInstanceFromAndUnwrap(typeof(Pane).Assembly.Location, typeof(Pane).FullName);
                return run(pane);
            }
            finally
            {
                AppDomain.Unload(domain);
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
            }
        }

        [Fact]
        public void Choosing_customer_channel_and_playblock_lists_the_media_files()
        {
            var seen = (InAddIn(p => p.Choosing(AddInPath)) + "\n" + InAddIn(p => p.ChoosingOne(AddInPath))).Split('\n');
            // The last used customer first; inactive and non-"V" channels left out, so one channel is left, as fixed text;
            // playblocks by title.
            Assert.Equal(new[]
            {
                "Harbour Cafe|North Mall", "fixed Cafe Screens", "Evening|Morning Menu|Offers", "10",
                "1 Breakfast (001) 0 White, 2 Winter deck 1 LightBlue",
                "1 Breakfast (001) 0 White, 2 Summer deck 2 Tomato, 3 Winter deck 1 LightBlue",
                "True http://127.0.0.1:8731/thumbnailer.ashx?ID=401&WHAT=MEDIAID", "False",
                "fixed Old Depot", "fixed Depot Hall", "fixed Depot Loop", "12",
            }, seen);
        }

        /// <summary>A saved presentation of the stand-in's format, of two slides and over 1 MiB.</summary>
        static string Deck(string name)
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), name + ".pptx");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllLines(path, new[] { "SlideWidth=1920", "SlideHeight=1080", "Slides=2", "Notes=" + new string('x', 1200000) });
            return path;
        }

        [Fact]
        public void Publishing_uploads_the_slides_as_pictures_with_the_presentation()
        {
            var seen = InAddIn(p => p.Publish(AddInPath, Deck("Deck"), false)).Split('\n');
            Assert.Equal(new[]
            {
                "Deck", "Uploading files, remaining   1",
                "Deck (001) Picture True True", "Deck (002) Picture True False", "512",
            }, seen);
        }

        [Fact]
        public void Publishing_as_video_uploads_the_video_of_the_presentation()
        {
            var seen = InAddIn(p => p.Publish(AddInPath, Deck("Clip"), true)).Split('\n');
            Assert.Equal(new[] { "Clip", "Creating Video... done, Uploading files, remaining   1", "Clip Video True True" }, seen);
        }

        [Fact]
        public void Publishing_an_untitled_presentation_makes_its_files_in_the_temp_folder()
        {
            var seen = InAddIn(p => p.PublishUntitled(AddInPath, Deck("Template"))).Split('\n');
            Assert.Equal(new[] { "Presentation2 (001) True", "Presentation2 (002) True" }, seen);
        }

        [Fact]
        public void Publishing_checks_the_presentation_and_the_schedule_first()
        {
            var folder = Path.GetDirectoryName(Deck("Unused"));
            var seen = InAddIn(p => p.Checks(AddInPath, folder)).Split('\n');
            // The title is the name before "Save As": PresentationSave comes before the file is written.
            Assert.Equal(new[]
            {
                "Empty",
                "Please save slides before publishing.",
                "There is no slide to publish. Please create a slide before publishing.",
                "Expire Date is set before or on Release Date",
                "Invalid Time Period Selected",
                "Please enter title for the file",
                "Current resolution is not recommended by Garvevio.Net.", "\rAre you sure you want to Publish?",
                "True",
            }, seen);
        }

        [Fact]
        public void Editing_a_row_saves_its_schedule()
        {
            var seen = InAddIn(p => p.Edit(AddInPath)).Split('\n');
            Assert.Equal(new[]
            {
                "Update", "Click update to save schedule for 'Breakfast (001)'",
                "Updated schedule for 'Breakfast (001)'", "False 2031-01-01",
                "Are you sure you want to update schedule for 'Breakfast (001)'?",
            }, seen);
        }

        [Fact]
        public void Delete_removes_the_marked_rows_archives_inactive_presentations_and_refreshes_the_session()
        {
            var seen = InAddIn(p => p.Delete(AddInPath)).Split('\n');
            Assert.Equal(new[]
            {
                "False Playblock content is subcribed, editing is not allowed.",
                "True True", "True", "True", "False False",
                "Are you sure you want to delete 1 file(s)?",
            }, seen);
        }

        [Fact]
        public void The_title_follows_the_presentation_and_closing_waits_for_the_uploads()
        {
            var seen = InAddIn(p => p.Events(AddInPath, Deck("Deck"), Deck("Second"))).Split('\n');
            Assert.Equal(new[]
            {
                "Deck", "Second", "Second", "2 Files are being uploaded. Do not close application.", "1 True",
            }, seen);
        }

        [Fact]
        public void Download_saves_a_file_and_opens_a_presentation_from_its_cloud_copy()
        {
            var folder = Path.GetDirectoryName(Deck("Unused"));
            var seen = InAddIn(p => p.Download(AddInPath, folder)).Split('\n');
            Assert.Equal(new[] { "break", "1 True 3 Breakfast", "Presentation not available on Cloud." }, seen);
        }
    }
}
