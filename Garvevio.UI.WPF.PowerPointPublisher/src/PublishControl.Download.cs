/*
 * Downloads the file behind the grid's first selected row and, for the presentation variant, opens
 * it in PowerPoint. Both click handlers call one routine. It builds a URL from the "wcfurl" app
 * setting plus the row's NSFileURL, checks it with HEAD requests and follows a 302 redirect by
 * hand. If the check fails, the user sees an error message. Otherwise a save dialog picks the
 * target path and a WebClient downloads the file asynchronously, reporting progress to lblStatus
 * through Invoke.
 */
using Microsoft.Office.Core;
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace Garvevio.UI.WPF.PowerPointPublisher
{
    public partial class PublishControl : System.Windows.Forms.UserControl
    {
        private void onDownloadFile(object sender, EventArgs e)
        {
            DownloadAndOpen(false);
        }

        private void onDownloadItem(object sender, EventArgs e)
        {
            DownloadAndOpen(true);
        }

        /// <summary>
        /// When pptxFile is true, the "/ppp_original" variant of the resolved URL is fetched and
        /// opened afterwards; when false, the plain resource is only saved. Nothing happens when no
        /// row is selected.
        /// </summary>
        private void DownloadAndOpen(bool pptxFile)
        {
            SaveFileDialog sfd;

            if (dgPlayblock.SelectedRows.Count > 0)
            {
                // The row is dynamic, so NSFileURL, Name and FileName are bound at runtime, and a
                // missing member throws only when it is used.
                dynamic item = dgPlayblock.SelectedRows[0].DataBoundItem;

                string url = null;

                try
                {
                    url = string.Format("{0}{1}", System.Configuration.ConfigurationManager.AppSettings.Get("wcfurl"), item.NSFileURL);

                    HttpWebRequest webRequest = (HttpWebRequest)HttpWebRequest.Create(url);
                    // A one-second timeout makes a slow server throw, which the catch turns into
                    // the "not available" message.
                    webRequest.Timeout = 1000;
                    webRequest.Method = "HEAD";
                    // With redirects off, a 302 reaches the code so its Location header can be
                    // read; any other 3xx falls to the else branch.
                    webRequest.AllowAutoRedirect = false;
                    HttpWebResponse response = (HttpWebResponse)webRequest.GetResponse();

                    if (response.StatusCode == HttpStatusCode.Found ||
                        response.StatusCode == HttpStatusCode.OK)
                    {
                        if (response.StatusCode == HttpStatusCode.Found)
                        {
                            url = response.Headers.Get("Location");
                        }

                        if (pptxFile && !string.IsNullOrEmpty(url))
                        {
                            url += "/ppp_original";

                            webRequest = (HttpWebRequest)HttpWebRequest.Create(url);
                            webRequest.Timeout = 1000;
                            webRequest.Method = "HEAD";
                            // This second probe keeps the default redirect handling; error
                            // statuses throw into the catch below.
                            response = (HttpWebResponse)webRequest.GetResponse();

                            if (response.StatusCode != HttpStatusCode.OK)
                            {
                                url = null;
                            }
                        }
                    }
                    else
                    {
                        url = null;
                    }
                }
                catch (Exception)
                {
                    // Every failure, including timeouts, HTTP errors and binding errors, ends in
                    // the same user message.
                    url = null;
                }

                if (string.IsNullOrEmpty(url))
                {
                    // Captures a parenthesised digit run such as "(003)" in the item name; a name
                    // like "Deck (003)" triggers the hint to try "(001)", while names without such
                    // a group get the plain message.
                    System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"\((\d+)\)");

                    var ver = regex.Match(item.Name.ToString());

                    if (ver.Success && ver.Value != "(001)")
                    {
                        MessageBox.Show(@"Presentation not available on Cloud. Try Slide (001).", "GarvevioOMNI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(@"Presentation not available on Cloud.", "GarvevioOMNI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    sfd = new SaveFileDialog();

                    if (pptxFile)
                    {
                        sfd.FileName = string.Format(@"{0}.pptx", item.Name);
                        sfd.Filter = "Powerpoint Files (*.pptx) | *.pptx";
                    }
                    else
                    {
                        // Keeps the extension of the stored file, e.g. Name "Intro" and FileName
                        // "a/b.mp4" give "Intro.mp4".
                        sfd.FileName = string.Format(@"{0}{1}", item.Name, Path.GetExtension(item.FileName.ToString()));
                        sfd.Filter = "All Files (*.*) | *.*";
                    }

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        WebClient wc = new WebClient();

                        wc.DownloadProgressChanged += (s, p) =>
                        {
                            // Invoke marshals the label update onto the control's UI thread.
                            this.Invoke(new Action(() =>
                            {
                                lblStatus.Text = string.Format("Downloading {0}, done {1,3}%", Path.GetFileName(sfd.FileName), p.ProgressPercentage);
                            }));
                        };

                        wc.DownloadFileTaskAsync(url, sfd.FileName).ContinueWith((task => {
                            // The continuation runs whether the download succeeded or failed, so
                            // both outcomes are handled here.
                            if (!task.IsFaulted)
                            {
                                this.Invoke(new Action(() =>
                                {
                                    if (pptxFile)
                                    {
                                        // ActivePresentation is touched only when a window exists.
                                        if (Globals.ThisAddIn.Application.Windows.Count > 0)
                                        {
                                            Globals.ThisAddIn.Application.ActivePresentation.Close();
                                        }

                                        // Opens the saved file editable (ReadOnly false), as a
                                        // titled file (Untitled false), and with a window
                                        // (WithWindow true).
                                        Globals.ThisAddIn.Application.Presentations.Open(
                                            sfd.FileName,
                                            MsoTriState.msoFalse,
                                            MsoTriState.msoFalse,
                                            MsoTriState.msoTrue
                                        );
                                    }
                                }));
                            }
                            else
                            {
                                // GetBaseException unwraps the task's AggregateException to its
                                // innermost cause for the message.
                                Exception ex = task.Exception?.GetBaseException();
                                MessageBox.Show(@"Failed to download file. " + ex.Message, "GarvevioOMNI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }));
                    }
                }
            }
        }
    }
}
