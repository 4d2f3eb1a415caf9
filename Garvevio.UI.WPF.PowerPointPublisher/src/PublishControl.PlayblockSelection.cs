using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Dialogs;
using Newtonsoft.Json;
#if DUPLICATE
using Garvevio.GarvevioDPPAgents.Sync;
#endif

namespace Garvevio.UI.WPF.PowerPointPublisher
{
    public partial class PublishControl : UserControl
    {
        private void PlayBlock_SelectionChanged(object sender, EventArgs e)
        {
            lblStatus.Text = "";

            // Read as dynamic here, while the publish handler casts to PlayBlock and rejects
            // anything else.
            dynamic selectedPlayBlock = cmbPlayBlock.SelectedItem;
            // The null-conditional makes a missing selection compare as false, so an empty combo
            // box falls through to resetting the remembered ID to 0.
            if (selectedPlayBlock?.PlayBlockID > 0)
            {
                // Availability values 0, 1, 3 and 4 allow editing; any other value, including 2,
                // disables both publish and update and explains why in the status label.
                if (selectedPlayBlock.Availability == 0 || selectedPlayBlock.Availability == 1 || selectedPlayBlock.Availability == 3 || selectedPlayBlock.Availability == 4)
                {
                    btnPublish.Enabled = true;
                    btnUpdatePlayblock.Enabled = true;
                }
                else
                {
                    btnPublish.Enabled = false;
                    btnUpdatePlayblock.Enabled = false;
                    lblStatus.Text = "Playblock content is subcribed, editing is not allowed.";
                }

                // The selection is remembered even when editing is blocked, so the same block is
                // offered next time.
                ConfigManager.dppConfig.LastSelectedPlayblockId = (int)selectedPlayBlock.PlayBlockID;
                txtDuration.Text = selectedPlayBlock.DefaultTime.ToString();

                LoadMediafiles();

            }
            else
            {
                // Identify the invalid case
                ConfigManager.dppConfig.LastSelectedPlayblockId = 0;
            }
        }

        
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure to quit publishing?", "GarvevioOMNI", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
            {
                return;
            }

            lblStatus.Text = "Cancel";
            Globals.ThisAddIn.ShowPublishPane();
        }


#if DUPLICATE // the same member stands in PublishControl.PublishButton.cs; that copy is built
        private async void btnPublish_Click(object sender, EventArgs e)
        {
            var playblock = cmbPlayBlock.SelectedItem as PlayBlock;
            if (playblock == null || playblock.PlayBlockID < 1)
            {
                MessageBox.Show("Cannot publish to an invalid playblock.");
                return;
            }

            DialogResult ret = MessageBox.Show($"Are you sure to publish to playblock '{playblock.Name}'? Existing content in this playblock will be deleted and some publishing settings will also be changed.", ConfigManager.dppConfig.PublishName, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (ret != DialogResult.OK)
            {
                return;
            }

            // The publish pane is hidden for the wait pane and is shown again whether or not
            // publishing succeeded.
            Globals.ThisAddIn.HidePublishPane();

            Globals.ThisAddIn.ShowWaitingPane();


            ConfigManager.dppConfig.RegisterAccount();

            // Items are reset before each run so entries from an earlier publish are not sent
            // again.
            ConfigManager.dppConfig.PublishContent.Items = new List<Data.PublishItem>();

            bool isPublishSucceed = false;

            // Unchecked upload takes the debug path: content is saved and written under the data
            // directory instead of uploaded, and always counts as success.
            if (cbUpload.Checked)
            {
                ConfigManager.dppConfig.PublishDebug = false;
                ConfigManager.dppConfig.SaveConfig();
                isPublishSucceed = await PublishUpload(playblock, txtDuration.Text);
            }
            else
            {
                ConfigManager.dppConfig.PublishDebug = true;
                await PublicSync.PublishSave(playblock, txtDuration.Text);
                PublishDebug(playblock.PlayBlockID, txtDuration.Text, ConfigManager.DataDir);

                isPublishSucceed = true;
            }

            if (isPublishSucceed)
            {                 
                Dialog.SendMessageResult("PUBLISHING_" + playblock.PlayBlockID, 0, "", "Publish succeed.");
            }
            
            Globals.ThisAddIn.ShowPublishPane();
        }
#endif
    }
}
