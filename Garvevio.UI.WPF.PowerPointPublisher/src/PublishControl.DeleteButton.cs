/*
 * Handles one button whose role depends on the text of btnUpdatePlayblock. In "Update" mode it
 * asks for confirmation, fills the schedule stored in that button's Tag through GetSchedule, saves
 * it with WcfClient.SaveMediafile and returns the button to "Publish". In any other mode it counts
 * grid rows marked IsDelete, confirms, and awaits DeletedMediafiles while PendingTaskCount is
 * raised. It then clears ScheduleNames and GridText and reloads the list with LoadMediafiles.
 * Exceptions from either branch end in an error message box.
 */
using Garvevio.ServiceAgents.WCFClients;
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;

namespace Garvevio.UI.WPF.PowerPointPublisher
{
    public partial class PublishControl : UserControl
    {
        #region Delete
        private async void btnDeleteSchedule_Click(object sender, EventArgs e)
        {
            try
            {
                // The button text serves as the mode flag and is compared exactly, so "Publish" or
                // any other text takes the delete branch.
                if (btnUpdatePlayblock.Text == "Update")
                {
                    // Stays empty when Tag is null or the user answers No, so ShowStatus then
                    // receives an empty string.
                    var lblStatusText = string.Empty;
                    dynamic schedule = btnUpdatePlayblock.Tag;
                    if (schedule != null)
                    {
                        DialogResult result = MessageBox.Show(string.Format("Are you sure you want to update schedule for '{0}'?", schedule.Name), "GarvevioOMNI", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        if (result == DialogResult.Yes)
                        {
                            // The schedule is passed by ref, so GetSchedule may replace the object
                            // before it is saved and its Name is read for the status.
                            GetSchedule(ref schedule);
                            string[] savedMediafiles = await WcfClient.SaveMediafile(Globals.ThisAddIn.ThisPublishingOption.AuthToken, schedule);
                            lblStatusText = string.Format("Updated schedule for '{0}'", schedule.Name);
                        }
                        btnUpdatePlayblock.Tag = null;
                    }
                    // Runs whether or not a schedule was saved, so after either answer the button
                    // is back in "Publish" mode.
                    Invoke(new Action(() => {
                        ShowStatus(lblStatusText);
                        btnUpdatePlayblock.Tag = null;
                        btnUpdatePlayblock.Text = "Publish";
                    }));
                }
                else
                {
                    // Throws if the grid's DataSource is not a JArray; each item needs a bool IsDelete
                    // or the cast fails.
                    var selectedSchedules = (dgPlayblock.DataSource as JArray).ToList<object>();
                    // Example: rows with IsDelete true, true, false give counter 2 and the prompt
                    // "delete 2 file(s)".
                    int counter = 0;
                    foreach (dynamic schedule in selectedSchedules)
                    {
                        if ((bool)schedule.IsDelete)
                        {
                            counter += 1;
                        }
                    }
                    // With nothing marked, no dialog appears and the inactive PPT items are archived.
                    if (counter > 0)
                    {
                        switch (MessageBox.Show(string.Format("Are you sure you want to delete {0} file(s)?", counter), "GarvevioOMNI", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                        {
                            case DialogResult.Yes:
                                {
                                    lblStatus.Text = string.Format("Deleting {0} files", counter);
                                    this.Cursor = Cursors.WaitCursor;
                                    // The count is raised before the awaited delete and lowered
                                    // after the UI reset.
                                    Globals.ThisAddIn.ThisPublishingOption.PendingTaskCount += 1;
                                    await DeletedMediafiles(selectedSchedules, counter);
                                    Invoke(new Action(() =>
                                    {
                                        ShowStatus(string.Format("Deleted {0} files", counter));
                                        ScheduleNames.Clear();
                                        GridText.Clear();
                                    }));
                                    Globals.ThisAddIn.ThisPublishingOption.PendingTaskCount -= 1;
                                    // Reloads the grid after the pending count drops, so the
                                    // deleted rows disappear from the view.
                                    LoadMediafiles();
                                }
                                break;
                            case DialogResult.No:
                                // Answering No deletes nothing and only clears the status label.
                                lblStatus.Text = "";
                                break;
                        }
                    }
                    else
                    {
                        // This path sets no wait cursor and leaves PendingTaskCount unchanged.
                        await DeletedMediafiles(selectedSchedules, 0);
                        LoadMediafiles();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "GarvevioOMNI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion

    }
}
