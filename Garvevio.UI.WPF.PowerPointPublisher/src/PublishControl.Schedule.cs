/*
 * Copies the publish control's scheduling inputs onto a dynamic item: release and expiry dates,
 * the play-block and 24/7 flags, and a per-day schedule object holding open flags and open and
 * close times converted through WcfClientHelper. A missing schedule object is created as an empty
 * JObject before it is filled, and a missing Weeks list is given seven false entries.
 */
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Garvevio.ServiceAgents;

// ReSharper disable LocalizableElement
// ReSharper disable RedundantEmptyDefaultSwitchBranch
// ReSharper disable InconsistentNaming
// ReSharper disable SwitchStatementHandlesSomeKnownEnumValuesWithDefault
namespace Garvevio.UI.WPF.PowerPointPublisher
{
    public partial class PublishControl : UserControl
    {
        private void GetSchedule(ref dynamic item)
        {
            item.ReleaseDate = dtTimePickerRelease.Value;
            item.ExpireDate = dtTimePickerExpire.Value;
            item.UseScheduleFromPlayBlock = chkUsePBSchedule.Checked;
            item.Is24_7 = chk24x7.Checked;

            // Only a missing schedule object is created; an existing one is reused and the fields
            // below overwrite it, so any field not set here keeps its value.
            if (item.ScheduleDTO == null)
            { item.ScheduleDTO = new JObject(); }

            // The 24/7 flag is written both on the item and inside the schedule object, from the
            // same checkbox.
            item.ScheduleDTO.Is24_7 = chk24x7.Checked;
            item.ScheduleDTO.IsMonOpen = chkMon.Checked;
            item.ScheduleDTO.IsTueOpen = chkTue.Checked;
            item.ScheduleDTO.IsWedOpen = chkWed.Checked;
            item.ScheduleDTO.IsThuOpen = chkThu.Checked;
            item.ScheduleDTO.IsFriOpen = chkFri.Checked;
            item.ScheduleDTO.IsSatOpen = chkSat.Checked;
            item.ScheduleDTO.IsSunOpen = chkSun.Checked;
            // Only the time of day of each picker is used and its date part is dropped; a value at
            // 08:30 on any day gives a TimeSpan of 8 h 30 min before conversion.
            item.ScheduleDTO.MonOpenTime = WcfClientHelper.WcfFromTimeSpan(dtTimeFromMon.Value.TimeOfDay);
            item.ScheduleDTO.TueOpenTime = WcfClientHelper.WcfFromTimeSpan(dtTimeFromTue.Value.TimeOfDay);
            item.ScheduleDTO.WedOpenTime = WcfClientHelper.WcfFromTimeSpan(dtTimeFromWed.Value.TimeOfDay);
            item.ScheduleDTO.ThuOpenTime = WcfClientHelper.WcfFromTimeSpan(dtTimeFromThu.Value.TimeOfDay);
            item.ScheduleDTO.FriOpenTime = WcfClientHelper.WcfFromTimeSpan(dtTimeFromFri.Value.TimeOfDay);
            item.ScheduleDTO.SatOpenTime = WcfClientHelper.WcfFromTimeSpan(dtTimeFromSat.Value.TimeOfDay);
            item.ScheduleDTO.SunOpenTime = WcfClientHelper.WcfFromTimeSpan(dtTimeFromSun.Value.TimeOfDay);
            item.ScheduleDTO.MonCloseTime = WcfClientHelper.WcfFromTimeSpan(dtTimeToMon.Value.TimeOfDay);
            item.ScheduleDTO.TueCloseTime = WcfClientHelper.WcfFromTimeSpan(dtTimeToTue.Value.TimeOfDay);
            item.ScheduleDTO.WedCloseTime = WcfClientHelper.WcfFromTimeSpan(dtTimeToWed.Value.TimeOfDay);
            item.ScheduleDTO.ThuCloseTime = WcfClientHelper.WcfFromTimeSpan(dtTimeToThu.Value.TimeOfDay);
            item.ScheduleDTO.FriCloseTime = WcfClientHelper.WcfFromTimeSpan(dtTimeToFri.Value.TimeOfDay);
            item.ScheduleDTO.SatCloseTime = WcfClientHelper.WcfFromTimeSpan(dtTimeToSat.Value.TimeOfDay);
            item.ScheduleDTO.SunCloseTime = WcfClientHelper.WcfFromTimeSpan(dtTimeToSun.Value.TimeOfDay);

            // Weeks is never overwritten here, so existing week selections are kept; only a
            // missing list is created, with all seven entries false.
            if (item.Weeks == null)
            { item.Weeks = new JArray(false, false, false, false, false, false, false); }
        }
    }
}
