/*
 * Handles the channel list fetched for publishing: on the UI thread it keeps only active channels
 * whose content type is exactly "V" and chooses the channel UI by how many remain. None hides the
 * schedule and publish groups, one is shown as a fixed label and stored as the last selected
 * channel, and several are listed alphabetically in the combo box with the stored channel moved
 * first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace Garvevio.UI.WPF.PowerPointPublisher
{
    public partial class PublishControl : UserControl
    {
        private void OnChannelsGetCompleted(List<dynamic> channels)
        {
            // Control.Invoke runs the update on the control's thread and blocks until it finishes,
            // so SetLoading below runs only after the list is bound.
            this.Invoke(new Action(() =>
            {
                Cursor = Cursors.Default;
                Cursor = null;

                // Remove all invalid or unsupported channels
                channels.RemoveAll(x => !(bool)x.Active);
                // The comparison is case-sensitive, so a "v" or null content type is dropped too.
                channels.RemoveAll(x => String.Compare((string)x.ContentType, "V", false) != 0);

                if (channels.Count == 0)
                {
                    gbSchedule.Visible = false;
                    gbPublish.Visible = false;
                }
                else if (channels.Count == 1)
                {
                    cmbChannel.DisplayMember = "ChannelName";
                    cmbChannel.ValueMember = "ChannelID";
                    cmbChannel.DataSource = new JArray(channels);

                    lblChannel.Text = channels[0].ChannelName;
                    lblChannel.Tag = channels[0].ChannelID;

                    cmbChannel.Visible = false;
                    lblChannel.Visible = true;

                    ConfigManager.dppConfig.LastSelectedChannelId = (int)channels[0].ChannelID;
                }
                else
                {
                    lblChannel.Visible = false;
                    cmbChannel.Visible = true;

                    cmbChannel.DisplayMember = "ChannelName";
                    cmbChannel.ValueMember = "ChannelID";

                    // Sorting first keeps the remaining channels alphabetical after the stored
                    // channel is moved to the top.
                    channels = channels.OrderBy(x => x.ChannelName).ToList();

                    dynamic selectedChannel = channels.Find(x => x.ChannelID == ConfigManager.dppConfig.LastSelectedChannelId);
                    if (selectedChannel != null)
                    {
                        // Remove any previous entry of selected channel
                        channels.Remove(selectedChannel);
                        // Put the last selected channel at top
                        channels.Insert(0, selectedChannel);
                    }

                    cmbChannel.DataSource = new JArray(channels);
                }
            }));

            SetLoading(false, cmbCustomer);
        }
    }
}
