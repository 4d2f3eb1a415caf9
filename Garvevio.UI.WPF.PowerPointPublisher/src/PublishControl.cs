/*
 * Backs a PowerPoint add-in panel for publishing presentations to a playblock on a remote service.
 * The constructor sets a per-control barcode, builds the layout and registers handlers; the rest
 * are event handlers. Most remote work is gated on
 * Globals.ThisAddIn.ThisPublishingOption.AuthToken being positive. LoadMediafiles runs a WcfClient
 * task and finishes in a continuation that calls back into the UI through Invoke. _pendingUploads
 * is the state that decides whether the presentation may close.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Configuration;
using System.Threading.Tasks;
using System.Security.AccessControl;
using Garvevio.ServiceAgents.WCFClients;
using Newtonsoft.Json;

namespace Garvevio.UI.WPF.PowerPointPublisher
{
    public partial class PublishControl : UserControl
    {
        /// <summary>
        /// While this list has entries, Application_PresentationBeforeClose cancels the close and
        /// starts Swf_UploadFilesAsync.
        /// </summary>
        List<Object> _pendingUploads = new List<Object>();
        int _barcodeTrk = 1;
        string _barcode;
        int _uploadFilesInt;
        public int ParentHWND{ get; set;}
        public PublishControl()
        {
            // Set once per control instance, before the layout is built.
            _barcode = ConfigManager.GenerateBarcode();
            InitializeComponent();
            AddEventHandler();
            // Applied after InitializeComponent, so these add-in-wide values replace any scaling
            // set while the layout was built.
            this.AutoScaleDimensions = ThisAddIn.AutoScaleDimentions;
            this.AutoScaleMode = ThisAddIn.AutoScaleMode;
        }
        #region UIEvents
        /// <summary>
        /// To show loading indicator
        /// </summary>
        void SetLoading(bool displayLoader, ComboBox cmb)
        {
            // Invoke runs the change on the UI thread and waits for it, so this can be called from
            // LoadMediafiles' task continuation. One picLoader spinner is shared, and only the
            // given combo box is disabled while it shows.
            if (displayLoader)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    picLoader.Visible = true;
                    cmb.Enabled = false;
                });
            }
            else
            {
                this.Invoke((MethodInvoker)delegate
                {
                    picLoader.Visible = false;
                    cmb.Enabled = true;
                });
            }
        }

        private void DgPlayblock_MouseLeave(object sender, EventArgs e)
        {
            ImageView.HideImage();
        }

        private void DgPlayblock_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            ImageView.HideImage();
        }

        private void DgPlayblock_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Only hovering column index 3 shows a thumbnail. The row's bound item is read
                // dynamically, so it must expose MediaID or this throws at run time.
                if (e.ColumnIndex == 3)
                {
                    dynamic mediaObject = dgPlayblock.Rows[e.RowIndex].DataBoundItem;
                    // The thumbnailer path is appended directly to the wcfurl app setting, so that
                    // setting must end with a slash; MediaID 42 gives the query
                    // ID=42&WHAT=MEDIAID.
                    string _imageUri = string.Format("{0}thumbnailer.ashx?ID={1}&WHAT=MEDIAID", ConfigurationManager.AppSettings.Get("wcfurl"), mediaObject.MediaID);
                    // Screen coordinates, offset 20 pixels right and down so the preview does not
                    // sit under the cursor.
                    var loc = new System.Drawing.Point(Cursor.Position.X + 20, Cursor.Position.Y + 20);
                    ImageView.ShowImage(_imageUri, loc);
                }
            }
        }

        private void ChkSaveToCloud_CheckedChanged(object sender, EventArgs e)
        {
            // Changes the shared config in memory only; it is written to disk when a presentation
            // is about to close.
            ConfigManager.dppConfig.SaveToCloud = chkSaveToCloud.Checked;
        }

        private void ChkMon_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                // A key pressed with Ctrl on the Monday box copies Monday's state to the other six
                // days. Each box whose state changes raises its own CheckedChanged.
                chkTue.Checked = chkWed.Checked = chkThu.Checked = chkFri.Checked = chkSat.Checked = chkSun.Checked = chkMon.Checked;
            }
        }

        private void Application_PresentationOpen(Microsoft.Office.Interop.PowerPoint.Presentation Pres)
        {
            // For example, "Q3 Report.pptx" becomes the title "Q3 Report".
            txtTitle.Text = Path.GetFileNameWithoutExtension(Pres.Name);
        }

        private void RefreshPlayblockFiles(object sender, EventArgs e)
        {
            // Reloads using the current Show Expired and Show Unreleased states.
            LoadMediafiles();
        }

        private void DtTimeToMon_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                // Same Ctrl shortcut as for the Monday box, copying Monday's end time to every
                // other day.
                dtTimeToTue.Value = dtTimeToWed.Value = dtTimeToThu.Value = dtTimeToFri.Value = dtTimeToSat.Value = dtTimeToSun.Value = dtTimeToMon.Value;
            }
        }
        private void DtTimeFromMon_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                // Copies Monday's start time to every other day.
                dtTimeFromTue.Value = dtTimeFromWed.Value = dtTimeFromThu.Value = dtTimeFromFri.Value = dtTimeFromSat.Value = dtTimeFromSun.Value = dtTimeFromMon.Value;
            }
        }

        private void CbUsePBSchedule_CheckedChanged(object sender, EventArgs e)
        {
            // The per-media schedule is hidden while the playblock's own schedule is obeyed.
            pnlMediaSchedule.Visible = !chkUsePBSchedule.Checked;
        }

        private void Application_PresentationSave(Microsoft.Office.Interop.PowerPoint.Presentation Pres)
        {
            // The title comes from the application's active presentation, not from Pres.
            txtTitle.Text = Path.GetFileNameWithoutExtension(Globals.ThisAddIn.Application.ActivePresentation.FullName);
        }

        /// <summary>
        /// Closing is cancelled while _pendingUploads is non-empty, so the presentation stays open
        /// until Swf_UploadFilesAsync drains the list. The config is serialized first, so settings
        /// persist even when the close is cancelled.
        /// </summary>
        private void Application_PresentationBeforeClose(Microsoft.Office.Interop.PowerPoint.Presentation Pres, ref bool Cancel)
        {
            ConfigManager.SerializeObject(ConfigManager.dppConfig, ConfigManager.DPPConfigXmlPath);
            if (_pendingUploads.Count > 0)
            {
                Cancel = true;
                Swf_UploadFilesAsync();
                MessageBox.Show("Files are being uploaded. Do not close application.", "GarvevioOMNI", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void chk24x7_CheckedChanged(object sender, EventArgs e)
        {
            // Daily time rows are hidden while 24x7 play is checked.
            pnlDailyTimes.Visible = !chk24x7.Checked;
        }

        private async void btnUpdatePlayblock_Click(object sender, EventArgs e)
        {
            // Re-authenticates only when a positive token is already held; with no token the click
            // does nothing. If the call throws, the message is shown and the old token stays.
            if (Globals.ThisAddIn.ThisPublishingOption.AuthToken > 0d)
            {
                try
                {
                    Globals.ThisAddIn.ThisPublishingOption.AuthToken = await WcfClient.AuthenticateCustomer((int)ConfigManager.dppConfig.SelectedCustomer.CustomerID);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "GarvevioOMNI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        async Task DeletedMediafiles(List<Object> mediaFiles, int toDelete)
        {
            // 0 archives inactive presentations; any other value is passed through to
            // DeleteAllImages with the list.
            switch (toDelete)
            {
                case 0: // delete inactive files
                    // Only items with XStatus "0" and a "pptx" or "ppt" extension are archived;
                    // other media in the list are left alone.
                    var _inactiveMedias = mediaFiles.FindAll(x => (string)((dynamic)x).XStatus == "0" && ((string)((dynamic)x).FileExt=="pptx" || (string)((dynamic)x).FileExt=="ppt"));
                    foreach (dynamic _medFile in _inactiveMedias)
                    {
                        // Archived one at a time, each call awaited, so a failure stops the
                        // remaining archives and propagates to the caller.
                        await WcfClient.ArchivePPTFile(Globals.ThisAddIn.ThisPublishingOption.AuthToken, (int)_medFile.MediaID);
                    }
                    break;
                default: // delete the files marked for delete
                    await DeleteAllImages(toDelete, mediaFiles);
                    break;
            }
        }

        /// <summary>
        /// Load media files of the selected playblock
        /// </summary>
        void LoadMediafiles()
        {
            // With no positive token nothing loads and the spinner is never shown.
            if (Globals.ThisAddIn.ThisPublishingOption.AuthToken > 0d)
            {
                SetLoading(true, cmbPlayBlock);
                // Incremented before the request; the continuation decrements it on both the
                // success and the fault path.
                Globals.ThisAddIn.ThisPublishingOption.PendingTaskCount++;
                var loadMediaTask = WcfClient.GetMediafiles(Globals.ThisAddIn.ThisPublishingOption.AuthToken, ConfigManager.dppConfig.LastSelectedPlayblockId, true, chkExpired.Checked, chkFuture.Checked);
                // This continuation is not tied to the UI thread, which is why its UI work goes
                // through Invoke or SetLoading.
                loadMediaTask.ContinueWith((task) =>
                {
                    if (!task.IsFaulted)
                    {
                        // Read again as Json.NET objects, as for the other lists: their dates come
                        // as DateTime, and bound as a JArray their members show in the grid.
                        OnMediafilesGetCompleted(JsonConvert.DeserializeObject<List<object>>(task.Result.ToString()));
                    }
                    else
                    {
                        // On a fault the spinner is cleared here after the user dismisses the
                        // message.
                        this.Invoke((Action)delegate { MessageBox.Show("Connection error, please try again.", "GarvevioOMNI", MessageBoxButtons.OK, MessageBoxIcon.Error); }); 
                        SetLoading(false, cmbPlayBlock);
                    }
                    Globals.ThisAddIn.ThisPublishingOption.PendingTaskCount--;
                });
            }
        }

        private void dgPlayblock_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == 0)
                {
                    // Column 0 shows a 1-based serial number, so row 0 displays 1.
                    e.Value = (e.RowIndex + 1);
                }
            }
        }

        private void dgPlayblock_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Status "1" colours the whole row light blue, "2" tomato, and any other value white.
            // The row's default style is reset on every formatting call.
            if (dgPlayblock.Rows[e.RowIndex].Cells["Status"].Value.ToString() == "1")
            {
                dgPlayblock.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.LightBlue;
            }
            else if (dgPlayblock.Rows[e.RowIndex].Cells["Status"].Value.ToString() == "2")
            {
                dgPlayblock.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Tomato;
            }
            else
            {
                dgPlayblock.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.White;
            }
        }

        private void dgPlayblock_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click anywhere in the grid runs the same handler as the Edit File menu
            // item.
            onEditItem(sender, e);
        }

        private void dgPlayblock_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                // Column 2 is the Mediafile column.
                if (e.ColumnIndex == 2)
                {
                    dynamic mediaObject = dgPlayblock.Rows[e.RowIndex].DataBoundItem;
                    // Expects ReleaseDate and ExpireDate to be DateTime values. The format pads
                    // the day but not the month, so the fifth of March shows as "05.3." followed
                    // by the year.
                    dgPlayblock.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = string.Format("{0} – {1}", mediaObject.ReleaseDate.ToString("dd.M.yyyy"), mediaObject.ExpireDate.ToString("dd.M.yyyy"));
                }
            }
        }

        string GetFormatedDays(bool[] p)
        {
            // p needs at least seven entries, with index 0 as Sunday. {T,T,F,F,F,F,T} gives "Sun
            // Mon Sat"; when Sunday is false the text starts with a space, so Monday alone gives "
            // Mon".
            return string.Format("{0}{1}{2}{3}{4}{5}{6}", p[0] ? "Sun" : "", p[1] ? " Mon" : "", p[2] ? " Tue" : "", p[3] ? " Wed" : "", p[4] ? " Thu" : "", p[5] ? " Fri" : "", p[6] ? " Sat" : "");
        }

        private void dgPlayblock_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hitInfo = dgPlayblock.HitTest(e.X, e.Y);

            if (e.Button == MouseButtons.Right)
            {
                // A right-click replaces the selection with the row under the cursor, so the
                // context menu acts on that row.
                dgPlayblock.ClearSelection();
                if (hitInfo.RowIndex >= 0)
                {
                    dgPlayblock.Rows[hitInfo.RowIndex].Selected = true;
                }

                // The menu opens only over a data cell; clicks on headers or empty space still
                // clear the selection but show no menu.
                if (hitInfo.Type == DataGridViewHitTestType.Cell)
                {
                    cmsPlayblock.Show(dgPlayblock.PointToScreen(e.Location));
                }
            }
        }
        #endregion
    }
}
