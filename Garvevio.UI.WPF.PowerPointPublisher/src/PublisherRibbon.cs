/*
 * Handles the PowerPoint ribbon tab's clicks: creating a blank presentation sized from the chosen
 * gallery item, running the formatting dialog, sending Publish to either the publish pane or the
 * login pane, and logging out. After a new presentation or a format change, ResetPublishedControl
 * finds a live PublishControl among the add-in's custom task panes, reapplies its layout settings
 * and shows that pane. Layout and orientation choices are written into the add-in's ThisOptions,
 * which the task pane controls share. ShowMessage and ShowLogout let other code reveal the message
 * and logout groups, which start hidden.
 */
using static Garvevio.UI.WPF.PowerPointPublisher.Globals;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Core;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;

namespace Garvevio.UI.WPF.PowerPointPublisher
{
    public partial class PublisherRibbon : RibbonBase
    {
        // Shadows the type name, so ThisAddIn.X below means the running add-in.
        private ThisAddIn ThisAddIn { get { return Globals.ThisAddIn; } }

        private void btnFormat_Click(object sender, RibbonControlEventArgs e)
        {
            var frm = new Formatting();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Only after OK, every pane holding a PublishControl gets FormatSlideSettings,
                // unlike ResetPublishedControl, which stops at the first live one.
                foreach (var cpt in ThisAddIn.CustomTaskPanes)
                    (cpt.Control as PublishControl)?.FormatSlideSettings();
                ResetPublishedControl();
            }
        }

        private void btnNew_Click(object sender, RibbonControlEventArgs e)
        {
            //Call the dialog
            if (ThisAddIn.Application.Presentations.Count > 0)
            {
                var r = MessageBox.Show("Do you want to save current presentation?\n " + ThisAddIn.Application.ActivePresentation.FullName, "GarvevioOMNI", MessageBoxButtons.YesNoCancel);
                // Cancel matches no case, so nothing is saved, closed or created, yet
                // ResetPublishedControl below still runs.
                switch (r)
                {
                    case DialogResult.Yes:
                        // An empty Path means the presentation has never been saved to disk, so
                        // Save is not enough and a Save As dialog is shown instead.
                        if (!string.IsNullOrEmpty(ThisAddIn.Application.ActivePresentation.Path))
                        {
                            ThisAddIn.Application.ActivePresentation.Save();
                            CreateNewPresentation();

                        }
                        else
                        {
                            var fd = ThisAddIn.Application.get_FileDialog(Microsoft.Office.Core.MsoFileDialogType.msoFileDialogSaveAs);
                            // Show returns zero when the user cancels the dialog, and then no new
                            // presentation is made; SelectedItems is 1-based, hence Item(1).
                            if (fd.Show() != 0)
                            {
                                ThisAddIn.Application.ActivePresentation.SaveAs(fd.SelectedItems.Item(1), PpSaveAsFileType.ppSaveAsDefault, MsoTriState.msoTrue);
                                CreateNewPresentation();
                            }
                        }
                        break;
                    case DialogResult.No:
                        CreateNewPresentation();
                        break;
                }
            }
            else
            {
                // With no presentations open there is nothing to close, so the new one is only
                // added.
                CreateNewPresentation(false);
            }
            ResetPublishedControl();

        }

        private void CreateNewPresentation(bool IsClosePresentation = true)
        {
            // The active presentation is closed before the new one is added, so ActivePresentation
            // in the switch below refers to the new presentation.
            if (IsClosePresentation)
            {
                ThisAddIn.Application.ActivePresentation.Close();
                ThisAddIn.Application.Presentations.Add(Microsoft.Office.Core.MsoTriState.msoTrue);
            }
            else
            {
                ThisAddIn.Application.Presentations.Add(Microsoft.Office.Core.MsoTriState.msoTrue);
            }

            // The case strings must match the gallery item labels set in InitializeComponent
            // exactly; an unmatched label falls to Custom, Landscape and leaves the default page
            // size.
            switch (btnNew.SelectedItem.Label)
            {
                case "Widescreen (16:9)":
                    ThisAddIn.ThisOptions.Layout = DBPPTLayouts.HD_Widescreen_1080p;
                    ThisAddIn.ThisOptions.Orientation = DBPPTOrientation.Landscape;
                    // Sizes are in points; portrait choices swap width and height, so 16:9 gives
                    // 1920 by 1080 while 9:16 gives 1080 by 1920.
                    ThisAddIn.Application.ActivePresentation.PageSetup.SlideWidth = 1920;
                    ThisAddIn.Application.ActivePresentation.PageSetup.SlideHeight = 1080;
                    break;
                case "Standard Screen (4:3)":
                    ThisAddIn.ThisOptions.Layout = DBPPTLayouts.Standard;
                    ThisAddIn.ThisOptions.Orientation = DBPPTOrientation.Landscape;
                    ThisAddIn.Application.ActivePresentation.PageSetup.SlideWidth = 1280;
                    ThisAddIn.Application.ActivePresentation.PageSetup.SlideHeight = 960;
                    break;
                case "Widescreen (9:16)":
                    ThisAddIn.ThisOptions.Layout = DBPPTLayouts.HD_Widescreen_1080p;
                    ThisAddIn.ThisOptions.Orientation = DBPPTOrientation.Potrait;
                    ThisAddIn.Application.ActivePresentation.PageSetup.SlideWidth = 1080;
                    ThisAddIn.Application.ActivePresentation.PageSetup.SlideHeight = 1920;
                    break;
                case "Standard Screen (3:4)":
                    ThisAddIn.ThisOptions.Layout = DBPPTLayouts.Standard;
                    ThisAddIn.ThisOptions.Orientation = DBPPTOrientation.Potrait;
                    ThisAddIn.Application.ActivePresentation.PageSetup.SlideWidth = 960;
                    ThisAddIn.Application.ActivePresentation.PageSetup.SlideHeight = 1280;
                    break;
                default:
                    ThisAddIn.ThisOptions.Layout = DBPPTLayouts.Custom;
                    ThisAddIn.ThisOptions.Orientation = DBPPTOrientation.Landscape;
                    break;
            }
        }

        /// <summary>
        /// Returns true after the first PublishControl that is not disposed; later panes are left
        /// untouched, and false means no such control was found.
        /// </summary>
        private bool ResetPublishedControl()
        {
            //Check all custom task pane 
            if (ThisAddIn.CustomTaskPanes.Count > 0)
            {
                foreach (var cpt in ThisAddIn.CustomTaskPanes)
                {
                    var pc = cpt.Control as PublishControl;
                    if (pc != null && !pc.IsDisposed)
                    {
                        pc.SetLayoutSettings();
                        cpt.Visible = true;
                        return true;
                    }
                }
            }
            return false;
        }

        private void btnLogout_Click(object sender, RibbonControlEventArgs e)
        {
            // The logout group stays visible only when Logout reports failure by returning false.
            grpLogout.Visible = !ThisAddIn.Logout();
        }

        private void btnPublish2_Click(object sender, RibbonControlEventArgs e)
        {
            // A token greater than zero counts as logged in; zero or a negative value sends the
            // user to the login pane.
            if (ThisAddIn.ThisPublishingOption.AuthToken > 0)
            {
                ThisAddIn.ShowPublishPane();

            }
            else
            {
                ThisAddIn.ShowLoginPane();

            }

        }

        private void btnUserInfo_Click(object sender, RibbonControlEventArgs e)
        {

        }
        private void btnInfopanel_Click(object sender, RibbonControlEventArgs e)
        {
            var frmInfo = new InfoPanel();
            frmInfo.ShowDialog();
        }

        public void ShowMessage(string message)
        {
            // A null or empty message hides the message group and clears its label rather than
            // showing a blank entry.
            if (!string.IsNullOrEmpty(message))
            {
                grpMessage.Visible = true;
                lblHeaderMessage.Label = message;
            }
            else
            {
                grpMessage.Visible = false;
                lblHeaderMessage.Label = "";
            }

        }

        public void ShowLogout(bool show = true)
        {
            grpLogout.Visible = show;
        }
    }
}
