/*
 * Holds the fields of one player's heartbeat as plain settable properties with no logic: the
 * owning application and process, timestamps of the last heartbeat, played file and reset,
 * counters, the current file and media plan counts.
 */
using System;
using System.Data.SqlClient;
using Garvevio.Utility;

namespace Garvevio
{
    /// <summary>
    ///  This class hold a single DM Player heartbeat specific fields.
    /// </summary>
    public class DMPlayer
    {
        #region Properties
        public int MachineApplicationId { get; set; }
        public int ProcessID { get; set; } = 0;
        public int PlayerIndex { get; set; } = 0;
        public string DMPath { get; set; }
        /// <summary>
        /// DateTime properties hold DateTime.MinValue and string properties hold null until
        /// assigned.
        /// </summary>
        public DateTime DMHeartbeat { get; set; }
        public DateTime LastFilePlayedAt { get; set; }
        public DateTime LastDMReset { get; set; }
        public int DMAlivePackets { get; set; }
        public int WDDMResetCount { get; set; } = 0;
        public string CurrentFileName { get; set; }
        public int CurrentFileSr { get; set; } = 0;
        public int CurrentFileDuration { get; set; } = 0;
        public int MediaPlanFilesCount { get; set; }
        public int MediaFilesExistCount { get; set; }
        public int MediaFilesScheduledCount { get; set; }
        #endregion
    }
}
