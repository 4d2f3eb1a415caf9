/*
 * Sets up the publishing pane and reacts to what the user picks in it. On load it fills in
 * schedule defaults, records whether a network is available, syncs the slide layout options with
 * the active presentation, and asks the WCF service for customers when an auth token is set.
 * Picking a customer stores it in the shared config and starts a channel request. Service calls
 * finish on a continuation, so UI work is passed back through Invoke. Layout state lives in
 * Globals.ThisAddIn.ThisOptions: SetLayoutSettings fills it from the presentation, and
 * FormatSlideSettings writes it back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using Garvevio.ServiceAgents.WCFClients;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Garvevio.UI.WPF.PowerPointPublisher
{
    public partial class PublishControl : UserControl
    {
        private void OnMediafilesGetCompleted(List<dynamic> mediafiles)
        {
            // Each file gets a Type from its extension; the first matching list wins, so an
            // extension listed as both video and image becomes "Video", and one in no list keeps
            // whatever Type it already had.
            foreach (var mediafile in mediafiles)
            {
                mediafile.IsDelete = false;
                // Path.GetExtension keeps the leading dot, so "clip.mp4" is looked up as ".mp4".
                string extension = Path.GetExtension(mediafile.FileName.ToString());
                if (ConfigManager.VideoTypes.Contains(extension))
                {
                    mediafile.Type = "Video";
                }
                else if (ConfigManager.ImageTypes.Contains(extension))
                {
                    mediafile.Type = "Picture";
                }
                else if (ConfigManager.AudioTypes.Contains(extension))
                {
                    mediafile.Type = "Audio";
                }
                else if (ConfigManager.DocumentTypes.Contains(extension))
                {
                    mediafile.Type = "Document";
                }
                else if (ConfigManager.FlashTypes.Contains(extension))
                {
                    mediafile.Type = "Adobe Flash";
                }
            }

            // The grid and group boxes are touched only inside Invoke, so this method can be
            // called from a background continuation.
            this.Invoke(new Action(() =>
            {
                Cursor = Cursors.Default;
                // Setting the cursor to null clears the control's own cursor so it falls back to
                // its parent's.
                Cursor = null;
                dgPlayblock.AutoGenerateColumns = false;
                // A JArray gives the grid its items' members, so the columns bind by name.
                dgPlayblock.DataSource = new JArray(mediafiles);
                gbSchedule.Visible = true;
                gbPublish.Visible = true;
                // The same button reads "Delete" once a playblock's files are shown.
                btnUpdatePlayblock.Text = "Delete";
                Globals.Ribbons.Ribbon1.ShowLogout(true);
            }));
            SetLoading(false, cmbPlayBlock);
        }

        private void PublishingControl_Load(object sender, EventArgs e)
        {
            // Release defaults to now and expiry to three years later, e.g. a load on 1 March of
            // one year expires on 1 March three years on.
            dtTimePickerRelease.Value = DateTime.Now;
            dtTimePickerExpire.Value = DateTime.Now.AddYears(3);
            chkUsePBSchedule.Checked = chk24x7.Checked = true;
            chkSaveToCloud.Checked = ConfigManager.dppConfig.SaveToCloud;
            // Picture is forced here, before SetLayoutSettings runs, so the Picture radio button
            // ends up checked on every load.
            Globals.ThisAddIn.ThisOptions.SavingOption = DBPPTSavingOption.Picture;
            // Network availability is checked once at load and not refreshed.
            Globals.ThisAddIn.ThisPublishingOption.IsNetworkAvailable = NetworkInterface.GetIsNetworkAvailable();
            SetLayoutSettings();
            LoadCustomers();
            // The title is filled in only when the presentation has no unsaved changes, so a new
            // unsaved deck leaves it blank.
            if (Globals.ThisAddIn.Application.ActivePresentation.Saved == MsoTriState.msoTrue)
            {
                txtTitle.Text = Path.GetFileNameWithoutExtension(Globals.ThisAddIn.Application.ActivePresentation.Name);
            }
        }

        private void LoadCustomers()
        {
            // With no positive token nothing is requested and the customer list stays empty.
            if (Globals.ThisAddIn.ThisPublishingOption.AuthToken > 0)
            {
                WcfClient.GetCustomers(Globals.ThisAddIn.ThisPublishingOption.AuthToken,
                    new[] { "CustomerID", "CustomerName", "Active" })
                    .ContinueWith(task =>
                    {
                        if (!task.IsFaulted)
                        {
                            // The result's string form is parsed as a JSON array holding only the
                            // three requested fields.
                            OnCustomersGetCompleted(JsonConvert.DeserializeObject<List<object>>(task.Result.ToString()));
                            return;
                        }
                        this.Invoke(new Action(() =>
                        {
                            MessageBox.Show("Connection error, please try again.", "GarvevioOMNI",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Cursor = Cursors.Default;
                            Cursor = null;
                        }));
                    });
            }
        }

        public void SetLayoutSettings()
        {
            // The options are seeded only when both stored sizes are zero or less, so values
            // already set elsewhere are kept.
            if (Globals.ThisAddIn.ThisOptions.SlideWidth <= 0 && Globals.ThisAddIn.ThisOptions.SlideHeight <= 0)
            {
                // The larger side is always stored as the width: a 540x720 slide stores width 720,
                // height 540, Potrait; a square 720x720 slide also falls to Potrait.
                if (Globals.ThisAddIn.Application.ActivePresentation.PageSetup.SlideWidth > Globals.ThisAddIn.Application.ActivePresentation.PageSetup.SlideHeight)
                {
                    Globals.ThisAddIn.ThisOptions.SlideWidth = Globals.ThisAddIn.Application.ActivePresentation.PageSetup.SlideWidth;
                    Globals.ThisAddIn.ThisOptions.SlideHeight = Globals.ThisAddIn.Application.ActivePresentation.PageSetup.SlideHeight;
                    Globals.ThisAddIn.ThisOptions.Orientation = DBPPTOrientation.Landscape;
                }
                else
                {
                    Globals.ThisAddIn.ThisOptions.SlideWidth = Globals.ThisAddIn.Application.ActivePresentation.PageSetup.SlideHeight;
                    Globals.ThisAddIn.ThisOptions.SlideHeight = Globals.ThisAddIn.Application.ActivePresentation.PageSetup.SlideWidth;
                    Globals.ThisAddIn.ThisOptions.Orientation = DBPPTOrientation.Potrait;
                }
            }

            if (Globals.ThisAddIn.ThisOptions.SavingOption == DBPPTSavingOption.Picture)
            {
                rdoButtonPicture.Checked = true;
            }
            else
            {
                rdoButtonVideo.Checked = true;
            }
            Globals.ThisAddIn.ApplyThemeColor(this);
        }

        private void setResolutionLabel(float w, float h)
        {
            lblStatus.Text = string.Format("Current Resolution : {0} x {1}", w, h);
        }

        private void MediaFormat_CheckChanged(object sender, EventArgs e)
        {
            // The duration fields matter only for picture output, so they are hidden for video.
            if (rdoButtonPicture.Checked)
            {
                txtDuration.Visible = true;
                lblDuration.Visible = true;
            }
            else
            {
                txtDuration.Visible = false;
                lblDuration.Visible = false;
            }

            // If neither radio button is checked, SavingOption keeps its previous value.
            if (rdoButtonVideo.Checked)
            {
                Globals.ThisAddIn.ThisOptions.SavingOption = DBPPTSavingOption.Video;
            }
            else if (rdoButtonPicture.Checked)
            {
                Globals.ThisAddIn.ThisOptions.SavingOption = DBPPTSavingOption.Picture;
            }
        }

        internal void FormatSlideSettings()
        {
            // A custom slide size must be set before width and height are assigned directly.
            Globals.ThisAddIn.Application.ActivePresentation.PageSetup.SlideSize = PpSlideSizeType.ppSlideSizeCustom;
            // The presets overwrite the stored sizes; Custom keeps whatever ThisOptions already
            // holds.
            switch (Globals.ThisAddIn.ThisOptions.Layout)
            {
                case DBPPTLayouts.HD_Widescreen_1080p:
                    Globals.ThisAddIn.ThisOptions.SlideWidth = 1920;
                    Globals.ThisAddIn.ThisOptions.SlideHeight = 1080;
                    break;
                case DBPPTLayouts.HD_Widescreen_720p:
                    Globals.ThisAddIn.ThisOptions.SlideWidth = 1280;
                    Globals.ThisAddIn.ThisOptions.SlideHeight = 720;
                    break;
                case DBPPTLayouts.Standard:
                    Globals.ThisAddIn.ThisOptions.SlideWidth = 1280;
                    Globals.ThisAddIn.ThisOptions.SlideHeight = 960;
                    break;
                case DBPPTLayouts.Custom:
                    break;
            }

            switch (Globals.ThisAddIn.ThisOptions.Orientation)
            {
                case DBPPTOrientation.Landscape:
                    Globals.ThisAddIn.Application.ActivePresentation.PageSetup.SlideWidth = Globals.ThisAddIn.ThisOptions.SlideWidth;
                    Globals.ThisAddIn.Application.ActivePresentation.PageSetup.SlideHeight = Globals.ThisAddIn.ThisOptions.SlideHeight;
                    break;
                // Portrait swaps the stored sides, e.g. the 720p preset in portrait gives slide
                // width 720 and height 1280.
                case DBPPTOrientation.Potrait:
                    Globals.ThisAddIn.Application.ActivePresentation.PageSetup.SlideWidth = Globals.ThisAddIn.ThisOptions.SlideHeight;
                    Globals.ThisAddIn.Application.ActivePresentation.PageSetup.SlideHeight = Globals.ThisAddIn.ThisOptions.SlideWidth;
                    break;
            }
        }

        private void cmbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            dynamic customer = cmbCustomer.SelectedItem;
            // The null-conditional makes a null selection compare as false, so clearing the combo
            // does nothing here.
            if (customer?.CustomerID > 0)
            {
                ConfigManager.dppConfig.LastSelectedCustomerId = (int)customer.CustomerID;
                ConfigManager.dppConfig.SelectedCustomer = customer;
                // The channel and playblock lists are cleared first so items from the previous
                // customer are not left showing while channels load.
                cmbChannel.DataSource = null;
                cmbPlayBlock.DataSource = null;
                LoadChannels();
            }
        }

        private void LoadChannels()
        {
            if (Globals.ThisAddIn.ThisPublishingOption.AuthToken > 0)
            {
                // The customer combo is put into the loading state until the request returns.
                SetLoading(true, cmbCustomer);
                WcfClient.GetChannels(Globals.ThisAddIn.ThisPublishingOption.AuthToken,
                    ConfigManager.dppConfig.LastSelectedCustomerId,
                    new[] { "ChannelID", "ChannelName", "StorageId", "Active", "ContentType", "Orientation", "IsCustomerBackground" })
                    .ContinueWith(task =>
                    {
                        if (!task.IsFaulted)
                        {
                            OnChannelsGetCompleted(JsonConvert.DeserializeObject<List<object>>(task.Result.ToString()));
                            return;
                        }
                        this.Invoke(new Action(() =>
                        {
                            MessageBox.Show("Connection error, please try again.", "GarvevioOMNI",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }));
                        // Only the failure path clears the loading state here; the success path
                        // returns before this line.
                        SetLoading(false, cmbCustomer);
                    });
            }
        }
    }
}
