using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using Garvevio.ServiceAgents.WCFClients;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using Garvevio.ServiceAgents;
using Microsoft.Identity.Client;
using Application = Microsoft.Office.Interop.PowerPoint.Application;
using ComboBox = System.Windows.Forms.ComboBox;
using Form = System.Windows.Forms.Form;
using ListBox = System.Windows.Forms.ListBox;
using Path = System.IO.Path;

namespace Garvevio.UI.WPF.PowerPointPublisher
{
    public partial class PublishControl : UserControl
    {
#if DUPLICATE // LoadMediafiles, LoadCustomers (PublishControl.CustomersAndLayout.cs), LoadChannels (PublishControl.CustomersAndLayout.cs) and LoadPlayblocks (PublishControl.Playblocks.cs) load the lists
        /// <summary>
        /// Fetches the media files of one playblock on a worker thread; the continuation always
        /// decrements PendingTaskCount, on success or on fault.
        /// </summary>
        void GetMediafiles(int playblockId)
        {
            Task.Factory.StartNew(() => WcfClient.GetMediafilesByPlayblockId(Globals.ThisAddIn.ThisPublishingOption.AuthToken, playblockId))
                .ContinueWith(task =>
                {
                    // The continuation runs on a pool thread, so any UI work in the success
                    // handler must marshal itself; task.Result is read only when not faulted, so
                    // it never rethrows here.
                    if (!task.IsFaulted)
                    {
                        OnMediafilesGetCompleted(task.Result);
                    }
                    else
                    {
                        Invoke((Action)(() =>
                        {
                            System.Windows.Forms.MessageBox.Show("Connection error, please try again.", "GarvevioOMNI",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }));

                        // Clears the loading state of the playblock combo only on failure; on
                        // success that is left to OnMediafilesGetCompleted.
                        SetLoading(false, cmbPlayBlock);
                    }

                    // Runs off the UI thread and is not atomic, so concurrent continuations can
                    // race on this counter.
                    Globals.ThisAddIn.ThisPublishingOption.PendingTaskCount--;
                });
        }

        /// <summary>
        /// Unlike the other fetches, failure here resets the cursor instead of a combo's loading
        /// state.
        /// </summary>
        void GetCustomers()
        {
            Task.Factory.StartNew(() => WcfClient.GetUserCustomers(Globals.ThisAddIn.ThisPublishingOption.AuthToken))
                .ContinueWith(task =>
                {
                    if (!task.IsFaulted)
                    {
                        OnCustomersGetCompleted(task.Result);
                    }
                    else
                    {
                        Invoke((Action)(() =>
                        {
                            System.Windows.Forms.MessageBox.Show("Connection error, please try again.", "GarvevioOMNI",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                            // Setting Default and then null makes the control take its parent's
                            // cursor again rather than keep an explicit one.
                            Cursor = Cursors.Default;
                            Cursor = null;
                        }));
                    }
                });
        }

        void GetChannels(int customerId)
        {
            Task.Factory.StartNew(() => WcfClient.GetCustomerChannels(Globals.ThisAddIn.ThisPublishingOption.AuthToken, customerId))
                .ContinueWith(task =>
                {
                    if (!task.IsFaulted)
                    {
                        OnChannelsGetCompleted(task.Result);
                    }
                    else
                    {
                        Invoke((Action)(() =>
                        {
                            System.Windows.Forms.MessageBox.Show("Connection error, please try again.", "GarvevioOMNI",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }));

                        // Loading was shown on the customer combo while its channels were fetched,
                        // so failure clears it there.
                        SetLoading(false, cmbCustomer);
                    }
                });
        }

        void GetPlayblocks(int channelId)
        {
            Task.Factory.StartNew(() =>
                    WcfClient.GetChannelPlayblocks(Globals.ThisAddIn.ThisPublishingOption.AuthToken, channelId))
                .ContinueWith(task =>
                {
                    if (!task.IsFaulted)
                    {
                        OnPlayblocksGetCompleted(task.Result);
                    }
                    else
                    {
                        Invoke((Action)(() =>
                        {
                            System.Windows.Forms.MessageBox.Show("Connection error, please try again.", "GarvevioOMNI",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }));

                        SetLoading(false, cmbChannel);
                    }
                });
        }
#endif

        void EnableControls()
        {
            btnPublish.Enabled = true;
            btnUpdatePlayblock.Enabled = true;
        }

        /// <summary>
        /// Blocks the calling thread until PowerPoint reports the video export as Done or Failed,
        /// polling every 500 ms. It must not run on the UI thread: each Invoke would wait on the
        /// thread that is itself blocked.
        /// </summary>
        public void CreateVideoStatusMonitor()
        {
            bool fStop = false;
            while (!fStop)
            {
                // Any status not listed here leaves fStop false, so the loop keeps polling until
                // Done or Failed appears.
                switch (Globals.ThisAddIn.Application.ActivePresentation.CreateVideoStatus)
                {
                    case PpMediaTaskStatus.ppMediaTaskStatusDone:
                        Invoke((Action)(() => { lblStatus.Text = "Creating Video... done"; }));

                        fStop = true;
                        break;
                    case PpMediaTaskStatus.ppMediaTaskStatusFailed:
                        Invoke((Action)(() => { lblStatus.Text = "Creating Video... failed"; }));

                        fStop = true;
                        break;
                    case PpMediaTaskStatus.ppMediaTaskStatusInProgress:
                        Invoke((Action)(() => { lblStatus.Text = "Creating Video... in progress"; }));

                        break;
                    case PpMediaTaskStatus.ppMediaTaskStatusQueued:
                        Invoke((Action)(() => { lblStatus.Text = "Creating Video... queued"; }));

                        break;
                }

                // Wait() blocks the thread for 500 ms between polls instead of yielding it.
                Task.Delay(500).Wait();
            }
        }

        private void tmHideMessage_Tick()
        {
            Swf_UploadFilesAsync();
        }

        void OnMediafileUploadProgress()
        {
            Globals.Ribbons.Ribbon1.ShowMessage(string.Format("Uploading files, remaining {0,3}",
                this._pendingUploads.Count));
            lblStatus.Text = string.Format("Uploading files, remaining {0,3}",
                this._pendingUploads.Count);
        }

        void OnMediafileUploadCompleted()
        {
            Globals.Ribbons.Ribbon1.ShowMessage("");
            lblStatus.Text = "";
        }

        /// <summary>
        /// Deletes only the entries flagged IsDelete, one at a time and in list order. toDelete is
        /// only used for the status text; it is not checked against the number of flagged entries.
        /// </summary>
        private async Task DeleteAllImages(int toDelete, List<dynamic> mediaFiles)
        {
            var counter = 1;
            foreach (var mediafile in mediaFiles)
            {
                // The elements are dynamic, so a missing or non-bool IsDelete fails at runtime
                // here.
                if (!(bool)mediafile.IsDelete) continue;

                await WcfClient.DeleteMediafile(Globals.ThisAddIn.ThisPublishingOption.AuthToken,
                    (int)mediafile.MediaID, ConfigManager.dppConfig.LastSelectedPlayblockId);

                // The counter is incremented inside the UI delegate, which runs synchronously
                // under Invoke, so the displayed count matches each delete that has completed.
                Invoke((Action)(() => { lblStatus.Text = string.Format("Deleted {0,3} of {1} files.", counter++, toDelete); }));
            }
        }

        private async Task PublishPresentation(int playblockId, int storageId)
        {
            try
            {
                // The presentation is saved before export, so the video or image is made from the
                // saved state.
                SavePPTFile();

                // A saving option other than Video or Picture does nothing beyond the save.
                switch (Globals.ThisAddIn.ThisOptions.SavingOption)
                {
                    case DBPPTSavingOption.Video:
                        await CreateAndSaveVideoAsync(playblockId, storageId);
                        break;
                    case DBPPTSavingOption.Picture:
                        await PublishPlayblock(playblockId, storageId);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure from saving or exporting ends up in this one message box.
                System.Windows.Forms.MessageBox.Show(ex.Message, "GarvevioOMNI",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
