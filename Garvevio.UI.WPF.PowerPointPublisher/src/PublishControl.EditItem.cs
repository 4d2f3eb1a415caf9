/*
 * Loads the playblock row selected in the grid into the schedule editor controls and readies the
 * update button to save it. The release and expiry dates, the schedule flags, the open days and
 * each day's open and close times are copied from the row. The row itself is then stored on the
 * button's Tag.
 */
using System;
using System.Net.NetworkInformation;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Garvevio.UI.WPF.PowerPointPublisher
{
    public partial class PublishControl : UserControl
    {
        /// <summary>
        /// Does nothing unless a row is selected and the update button is enabled, so the editor is
        /// left alone otherwise.
        /// </summary>
        private void onEditItem(object sender, EventArgs e)
        {
            if (dgPlayblock.SelectedRows.Count > 0 && btnUpdatePlayblock.Enabled)
            {
                // Only the first selected row is used. Being dynamic, every property below is
                // looked up at runtime, and a missing one throws.
                dynamic selectedRow = dgPlayblock.SelectedRows[0].DataBoundItem;

                // A DateTimePicker throws if the assigned date falls outside its MinDate to
                // MaxDate range.
                dtTimePickerRelease.Value = selectedRow.ReleaseDate;
                dtTimePickerExpire.Value = selectedRow.ExpireDate;

                // The explicit casts fail at runtime if the property is null.
                chkUsePBSchedule.Checked = (bool)selectedRow.UseScheduleFromPlayBlock;
                chk24x7.Checked = (bool)selectedRow.Is24_7;

                chkMon.Checked = selectedRow.ScheduleDTO.IsMonOpen;
                chkTue.Checked = selectedRow.ScheduleDTO.IsTueOpen;
                chkWed.Checked = selectedRow.ScheduleDTO.IsWedOpen;
                chkThu.Checked = selectedRow.ScheduleDTO.IsThuOpen;
                chkFri.Checked = selectedRow.ScheduleDTO.IsFriOpen;
                chkSat.Checked = selectedRow.ScheduleDTO.IsSatOpen;
                chkSun.Checked = selectedRow.ScheduleDTO.IsSunOpen;

                // Each stored time is converted by WcfClientHelper.WcfToDateTime before it reaches
                // its picker.
                dtTimeFromMon.Value = WcfClientHelper.WcfToDateTime(selectedRow.ScheduleDTO.MonOpenTime);
                dtTimeFromTue.Value = WcfClientHelper.WcfToDateTime(selectedRow.ScheduleDTO.TueOpenTime);
                dtTimeFromWed.Value = WcfClientHelper.WcfToDateTime(selectedRow.ScheduleDTO.WedOpenTime);
                dtTimeFromThu.Value = WcfClientHelper.WcfToDateTime(selectedRow.ScheduleDTO.ThuOpenTime);
                dtTimeFromFri.Value = WcfClientHelper.WcfToDateTime(selectedRow.ScheduleDTO.FriOpenTime);
                dtTimeFromSat.Value = WcfClientHelper.WcfToDateTime(selectedRow.ScheduleDTO.SatOpenTime);
                dtTimeFromSun.Value = WcfClientHelper.WcfToDateTime(selectedRow.ScheduleDTO.SunOpenTime);

                dtTimeToMon.Value = WcfClientHelper.WcfToDateTime(selectedRow.ScheduleDTO.MonCloseTime);
                dtTimeToTue.Value = WcfClientHelper.WcfToDateTime(selectedRow.ScheduleDTO.TueCloseTime);
                dtTimeToWed.Value = WcfClientHelper.WcfToDateTime(selectedRow.ScheduleDTO.WedCloseTime);
                dtTimeToThu.Value = WcfClientHelper.WcfToDateTime(selectedRow.ScheduleDTO.ThuCloseTime);
                dtTimeToFri.Value = WcfClientHelper.WcfToDateTime(selectedRow.ScheduleDTO.FriCloseTime);
                dtTimeToSat.Value = WcfClientHelper.WcfToDateTime(selectedRow.ScheduleDTO.SatCloseTime);
                dtTimeToSun.Value = WcfClientHelper.WcfToDateTime(selectedRow.ScheduleDTO.SunCloseTime);

                // Keeps the edited row on the button, so the item being edited stays attached to
                // it.
                btnUpdatePlayblock.Tag = selectedRow;
                btnUpdatePlayblock.Text = "Update";
                lblStatus.Text = string.Format("Click update to save schedule for '{0}'", selectedRow.Name);
            }
        }
    }
}
