/*
 * Runs when the playblock list has been fetched and fills the playblock picker on the UI thread,
 * choosing the view by how many playblocks came back. An empty list hides the schedule group, a
 * single playblock is shown as a fixed label and a longer list becomes a sorted combo box. Loading
 * state is cleared afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Newtonsoft.Json.Linq;
using Microsoft.Win32;
using Microsoft.WindowsAPICodePack.Shell;
using Application = Microsoft.Office.Interop.PowerPoint.Application;
using OfficeCore = Microsoft.Office.Core;
using Point = System.Drawing.Point;
using System.Windows.Threading;

namespace Garvevio.UI.WPF.PowerPointPublisher
{
    public partial class PublishControl : UserControl
    {
        private void OnPlayblocksGetCompleted(List<dynamic> playblocks)
        {
            // Invoke runs the lambda on the UI thread and waits for it to finish, so the
            // SetLoading call below runs only after binding is done.
            this.Invoke(new Action(() =>
            {
                this.Cursor = Cursors.Default;
                this.Cursor = null;
                if (playblocks.Count == 0)
                {
                    gbSchedule.Visible = false;
                }
                else if (playblocks.Count == 1)
                {
                    cmbPlayBlock.DisplayMember = "Title";
                    cmbPlayBlock.ValueMember = "PlayBlockID";
                    // The hidden combo is still bound, to this one item.
                    cmbPlayBlock.DataSource = new JArray(playblocks);
                    var pb = playblocks[0];
                    lblPlayBlock.Text = pb.Title;
                    lblPlayBlock.Tag = pb.PlayBlockID;
                    lblPlayBlock.Visible = true;
                    cmbPlayBlock.Visible = false;
                    // Storing the id here lets a later multi-item load move this playblock to the
                    // front.
                    ConfigManager.dppConfig.LastSelectedPlayblockId = (int)pb.PlayBlockID;
                    // Availability values 0, 1, 3 and 4 allow editing; any other value, including 2
                    // (subscribed content), disables publishing and updating.
                    if (pb.Availability == 0 || pb.Availability == 1 || pb.Availability == 3 || pb.Availability == 4)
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
                }
                else
                {
                    lblPlayBlock.Visible = false;
                    cmbPlayBlock.Visible = true;
                    cmbPlayBlock.DisplayMember = "Title";
                    cmbPlayBlock.ValueMember = "PlayBlockID";

                    // Reordering must happen before DataSource is set; e.g. titles B, A, C with C
                    // last selected bind as C, A, B.
                    playblocks = playblocks.OrderBy(x => x.Title).ToList();
                    // Find yields null when no title matches the stored id, leaving the plain
                    // alphabetical order.
                    var pb = playblocks.Find(x => x.PlayBlockID == ConfigManager.dppConfig.LastSelectedPlayblockId);
                    if (pb != null)
                    {
                        playblocks.Remove(pb);
                        playblocks.Insert(0, pb);
                    }
                    // A bound combo starts on its first item, so the remembered playblock is shown
                    // preselected.
                    cmbPlayBlock.DataSource = new JArray(playblocks);
                }
            }));
            // This runs for every list size, including empty.
            SetLoading(false, cmbChannel);
        }
    }
}
