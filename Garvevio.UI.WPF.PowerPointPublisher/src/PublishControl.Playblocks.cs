/*
 * Picking a channel saves its ID to the shared config and its storage ID to the publishing option,
 * then fetches that channel's playblocks asynchronously and passes them to
 * OnPlayblocksGetCompleted or shows an error.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Garvevio.ServiceAgents.WCFClients;
using System.ComponentModel.Design;
using Newtonsoft.Json;
using System.Reflection;

namespace Garvevio.UI.WPF.PowerPointPublisher {
	public partial class PublishControl : UserControl {
		private void Channel_SelectionChanged(object sender, EventArgs e) {
			// Items whose ChannelID is zero or less are ignored, so nothing reloads.
			if (cmbChannel.SelectedItem != null && ((dynamic)cmbChannel.SelectedItem).ChannelID > 0) {
				var config = ConfigManager.dppConfig;
				config.LastSelectedChannelId = (int)((dynamic)cmbChannel.SelectedItem).ChannelID;

				var pubOption = Globals.ThisAddIn.ThisPublishingOption;
				pubOption.LastSelectedStorageId = (int)((dynamic)cmbChannel.SelectedItem).StorageId;
					
				// Empties the playblock list while the new fetch runs.
				cmbPlayBlock.DataSource = null;

				LoadPlayblocks();
			}
		}

		private void LoadPlayblocks() {
			// Without a positive auth token nothing is fetched.
			if (Globals.ThisAddIn.ThisPublishingOption.AuthToken > 0) {
				SetLoading(true, cmbChannel);

				WcfClient.GetPlayblocks(Globals.ThisAddIn.ThisPublishingOption.AuthToken, ConfigManager.dppConfig.LastSelectedChannelId,
						new string[]{"PlayBlockID", "Title", "Availability", "DefaultTime"})
					.ContinueWith(task => {
						if (task.IsFaulted) {
							// Invoke shows the message box on the control's thread.
							this.Invoke((MethodInvoker)delegate {
								MessageBox.Show("Connection error, please try again.", "GarvevioOMNI", MessageBoxButtons.OK, MessageBoxIcon.Error);
							});

							SetLoading(false, cmbChannel);
						}
						else {
							// The result is read as text and parsed into a list of untyped
							// objects.
							OnPlayblocksGetCompleted(JsonConvert.DeserializeObject<List<object>>(task.Result.ToString()));
						}
					});
			}
		}
	}
}
