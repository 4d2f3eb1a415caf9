/*
 * Handles a click on the publish button. It checks the active presentation and the form's schedule
 * fields in a fixed order and stops at the first failure with a message. If every check passes, it
 * disables the publish and playblock buttons, raises the add-in's shared pending-task count and
 * awaits PublishPresentation with the last selected playblock and storage ids. On success it
 * re-enables the buttons and reloads the media files; on an exception it re-enables them and shows
 * the error.
 */
using Garvevio.ServiceAgents.WCFClients;
using System;
using System.Linq;
using System.Windows.Forms;
using Shell = Microsoft.WindowsAPICodePack.Shell;

namespace Garvevio.UI.WPF.PowerPointPublisher
{
    /// <summary>
    /// Publish Control of Add-in
    /// </summary>
    public partial class PublishControl : UserControl
	{
        #region EventHandlers
        private async void btnPublish_Click(object sender, EventArgs e)
        {
            // Any Saved value other than the Office tri-state true is treated as unsaved.
            if (Globals.ThisAddIn.Application.ActivePresentation.Saved != Microsoft.Office.Core.MsoTriState.msoTrue)
            {
                MessageBox.Show("Please save slides before publishing.", "GarvevioOMNI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            else if (Globals.ThisAddIn.Application.ActivePresentation.Slides.Count < 1)
            {
                MessageBox.Show("There is no slide to publish. Please create a slide before publishing.", "GarvevioOMNI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            else if (DateTime.Compare(this.dtTimePickerRelease.Value.Date, this.dtTimePickerExpire.Value.Date) > 0)
            {
                // Reached only when the release date part is later than the expiry date part,
                // because times are dropped; for example, release on 10 March at 18:00 and expiry
                // on 10 March at 08:00 compare equal and pass.
                MessageBox.Show("Expire Date is set before or on Release Date", "GarvevioOMNI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            else if (DateTime.Compare(this.dtTimeFromMon.Value, this.dtTimeToMon.Value) >= 0
                || DateTime.Compare(this.dtTimeFromTue.Value, this.dtTimeToTue.Value) >= 0
                || DateTime.Compare(this.dtTimeFromWed.Value, this.dtTimeToWed.Value) >= 0
                || DateTime.Compare(this.dtTimeFromThu.Value, this.dtTimeToThu.Value) >= 0
                || DateTime.Compare(this.dtTimeFromFri.Value, this.dtTimeToFri.Value) >= 0
                || DateTime.Compare(this.dtTimeFromSat.Value, this.dtTimeToSat.Value) >= 0
                || DateTime.Compare(this.dtTimeFromSun.Value, this.dtTimeToSun.Value) >= 0)
            {
                // Reached when any day's start is equal to or later than its end, so a day set
                // from 09:00 to 09:00 fails.
                MessageBox.Show("Invalid Time Period Selected", "GarvevioOMNI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            else if (string.IsNullOrWhiteSpace(this.txtTitle.Text))
            {
                MessageBox.Show("Please enter title for the file", "GarvevioOMNI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            else if (Globals.ThisAddIn.Application.ActivePresentation.PageSetup.SlideWidth < 1280f && Globals.ThisAddIn.Application.ActivePresentation.PageSetup.SlideHeight < 720f)
            {
                // Both dimensions must be under 1280 by 720 to prompt, so a 1280 by 540 slide
                // skips this; answering Yes continues to publish.
                if (MessageBox.Show("Current resolution is not recommended by Garvevio.Net.\n\rAre you sure you want to Publish?", "GarvevioOMNI", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                {
                    return;
                }
            }
            try
            {
                // Disabling both buttons keeps a second publish or playblock update from starting
                // while this one is awaited.
                this.btnPublish.Enabled = false;
                this.btnUpdatePlayblock.Enabled = false;
                // The finally block undoes this increment on success and on failure.
                Globals.ThisAddIn.ThisPublishingOption.PendingTaskCount += 1;
                await this.PublishPresentation(ConfigManager.dppConfig.LastSelectedPlayblockId, Globals.ThisAddIn.ThisPublishingOption.LastSelectedStorageId);
                // Invoke runs the re-enable on the thread that owns the control.
                this.Invoke(new Action(() => {
                    this.btnPublish.Enabled = true;
                    this.btnUpdatePlayblock.Enabled = true;
                }));
                this.LoadMediafiles();
            }
            catch (Exception ex2)
            {
                // An exception from LoadMediafiles also lands here, after the buttons were already
                // re-enabled.
                this.btnPublish.Enabled = true;
                this.btnUpdatePlayblock.Enabled = true;
                MessageBox.Show(ex2.Message, "GarvevioOMNI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            finally
            {
                Globals.ThisAddIn.ThisPublishingOption.PendingTaskCount -= 1;
            }
        }
        #endregion
    }
}
