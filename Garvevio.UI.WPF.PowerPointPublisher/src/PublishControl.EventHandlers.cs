/*
 * Connects this publishing control's WinForms widgets and PowerPoint's application events to their
 * handlers, keeps two string lists for the control, and offers a status-label helper.
 * AddEventHandler must run before any of those handlers can fire. Each call to it adds another
 * subscription, so calling it twice would run every handler twice per event. PublishingOptions is
 * a plain settings holder whose login state is derived from the numeric auth token rather than
 * stored.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.CodeDom;
using System.Net.Http;
using System.Net.Mime;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.WindowsAPICodePack.Dialogs;
using Microsoft.WindowsAPICodePack.Shell;
namespace Garvevio.UI.WPF.PowerPointPublisher
{
    public partial class PublishControl : UserControl
    {
        /// <summary>
        /// Both lists are created with the control, so code that reads them before they are filled
        /// sees zero items rather than null.
        /// </summary>
        List<string> ScheduleNames = new List<string>();
        List<string> GridText = new List<string>();

        private void AddEventHandler()
        {
            cmbCustomer.SelectedIndexChanged += new EventHandler(cmbCustomer_SelectedIndexChanged);
            cmbChannel.SelectedIndexChanged += new EventHandler(Channel_SelectionChanged);
            cmbPlayBlock.SelectedIndexChanged += new EventHandler(PlayBlock_SelectionChanged);
            dgPlayblock.CellFormatting += new DataGridViewCellFormattingEventHandler(dgPlayblock_CellFormatting);
            dgPlayblock.CellMouseEnter += new DataGridViewCellEventHandler(DgPlayblock_CellMouseEnter);
            dgPlayblock.CellMouseLeave += new DataGridViewCellEventHandler(DgPlayblock_CellMouseLeave);
            // WinForms raises CellToolTipTextNeeded only when the grid has a DataSource or
            // VirtualMode is on; otherwise the cells' own ToolTipText is used.
            dgPlayblock.CellToolTipTextNeeded += new DataGridViewCellToolTipTextNeededEventHandler(dgPlayblock_CellToolTipTextNeeded);
            // CellValueNeeded fires only while the grid's VirtualMode is true; in that mode the
            // grid asks this handler for each visible cell's value on demand.
            dgPlayblock.CellValueNeeded += new DataGridViewCellValueEventHandler(dgPlayblock_CellValueNeeded);
            dgPlayblock.MouseDoubleClick += new MouseEventHandler(dgPlayblock_MouseDoubleClick);
            dgPlayblock.MouseDown += new MouseEventHandler(dgPlayblock_MouseDown);
            dgPlayblock.MouseLeave += new EventHandler(DgPlayblock_MouseLeave);
            mnuItemEdit.Click += new EventHandler(onEditItem);
            mnuItemDownload.Click += new EventHandler(onDownloadItem);
            mnuItemDownloadFile.Click += new EventHandler(onDownloadFile);
            btnUpdatePlayblock.Click += new EventHandler(btnUpdatePlayblock_Click);
            btnUpdatePlayblock.Click += new EventHandler(btnDeleteSchedule_Click);
            // Both checkboxes share one handler, so toggling either one runs the same refresh.
            chkExpired.CheckedChanged += new EventHandler(RefreshPlayblockFiles);
            chkFuture.CheckedChanged += new EventHandler(RefreshPlayblockFiles);
            dtTimeToMon.KeyDown += new KeyEventHandler(DtTimeToMon_KeyDown);
            dtTimeFromMon.KeyDown += new KeyEventHandler(DtTimeFromMon_KeyDown);
            chkMon.KeyDown += new KeyEventHandler(ChkMon_KeyDown);
            chk24x7.CheckedChanged += new EventHandler(chk24x7_CheckedChanged);
            chkUsePBSchedule.CheckedChanged += new EventHandler(CbUsePBSchedule_CheckedChanged);
            btnPublish.Click += new EventHandler(btnPublish_Click);
            chkSaveToCloud.CheckedChanged += new EventHandler(ChkSaveToCloud_CheckedChanged);
            // Radio buttons raise CheckedChanged both when checked and when unchecked, so
            // switching from video to picture calls MediaFormat_CheckChanged twice, once per
            // button.
            rdoButtonVideo.CheckedChanged += new EventHandler(MediaFormat_CheckChanged);
            rdoButtonPicture.CheckedChanged += new EventHandler(MediaFormat_CheckChanged);
            Load += PublishingControl_Load;
            // These are application-wide PowerPoint events, so the handlers run for every
            // presentation opened, saved or closing, not only one tied to this control.
            Globals.ThisAddIn.Application.PresentationOpen += new Microsoft.Office.Interop.PowerPoint.EApplication_PresentationOpenEventHandler(Application_PresentationOpen);
            Globals.ThisAddIn.Application.PresentationSave += new Microsoft.Office.Interop.PowerPoint.EApplication_PresentationSaveEventHandler(Application_PresentationSave);
            Globals.ThisAddIn.Application.PresentationBeforeClose += new Microsoft.Office.Interop.PowerPoint.EApplication_PresentationBeforeCloseEventHandler(Application_PresentationBeforeClose);
        }

        /// <summary>
        /// Sets the label directly, so callers must be on the UI thread that owns the control.
        /// </summary>
        private void ShowStatus(string status)
        {
            lblStatus.Text = status;
        }

        /// <summary>
        /// Blocks until PowerPoint has finished writing the video started by CreateVideo.
        /// </summary>
        private void WaitCreateVideo(string localPath)
        {
            CreateVideoStatusMonitor();
        }
    }

    public class PublishingOptions
    {
        public const string GARVEVIONET = "GarvevioOMNI";
        public double AuthToken { get; set; }
        /// <summary>
        /// Any token above zero counts as logged in: the default 0.0 or a negative value gives
        /// false, while 0.5 gives true.
        /// </summary>
        public bool IsLoggedIn { get { return AuthToken > 0.0; } }
        public bool IsNetworkAvailable { get; set; }

        public int LastSelectedStorageId { get; set; }

        public int UserId { get; set; }
        public int PendingTaskCount { get; set; }
    }
}
