/*
 * Persists play and health status for the CS side, the watchdog and DM players in the current
 * user's registry, and decides from stored timestamps whether the CS side or a player has stopped
 * responding. A single lazily created instance holds one open handle to the root key. Every read
 * or write goes through that handle, opening DMPlayers\<id> or DMPlayersExtraData\op_<id> subkeys
 * per call. Players report heartbeats, playback times, file counts and durations through the
 * Report* and Set* methods. The watchdog then calls IsCSAlive and IsDMAlive, which compare those
 * times against fixed thresholds and record each reset they decide on, so a second reset is held
 * back for a grace period. The generic ReadFromRegistry<T>, WriteToRegistry<T> and
 * HasChangedFromRegistry<T> map object properties to registry values by property name.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.IO;
using System.Reflection;

namespace Garvevio
{
    /// <summary>
    /// Reads and writes status under HKCU\Software\Garvevio.Net\GarvevioIMSCS4. Root values describe
    /// the service and watchdog, DMPlayers\&lt;id&gt; holds each player and cic&lt;id&gt; widget,
    /// and DMPlayersExtraData\op_&lt;id&gt; holds extra data.
    /// </summary>
    public class PlayStatusManager
    {
        #region Properties

        /// <summary>
        /// Seconds without a heartbeat after which IsCSAlive and IsDMAlive treat the CS side or a
        /// player as possibly stale; a reading 35 s old or older qualifies.
        /// </summary>
        private const int ElapsedInSec_Heartbeat = 35;
        /// <summary>
        /// Extra seconds allowed past the end of the current file before IsDMAlive judges playback
        /// stalled; the file's length is subtracted first, then the remainder is compared with this
        /// margin.
        /// </summary>
        private const int ElapsedInSec_Playback = 60;
        private const int ElapsedInMin_FileExistence = 2;
        /// <summary>
        /// Minimum seconds since the last recorded reset before a stale heartbeat can trigger
        /// another reset, used by both IsCSAlive and IsDMAlive.
        /// </summary>
        private const int ElapsedInSec_LastResetByWD = 60;
        /// <summary>
        /// Minimum minutes since the last player reset before stalled playback can trigger another
        /// one in IsDMAlive.
        /// </summary>
        private const int ElapsedInMin_LastResetByWD = 2;
        /// <summary>
        /// Length assumed for the current file when CurrentFileDuration is stored as 0, so a player
        /// that never reported a duration gets 480 s plus the playback margin before it counts as
        /// stalled.
        /// </summary>
        private const int DefaultFileDurationSec = 480; //8 MIN
        /// <summary>
        /// Path relative to HKEY_CURRENT_USER, passed as is to CreateSubKey.
        /// </summary>
        private const string _playStatusRegistryName = @"Software\Garvevio.Net\GarvevioIMSCS4\";
        /// <summary>
        /// Root key handle opened in the constructor and reused by every method; several methods
        /// reopen it only when it is null.
        /// </summary>
        private RegistryKey _playStatusRegistryKey = null;

        /// <summary>
        /// Lazily created single instance; the first read of Instance runs the private constructor,
        /// which opens or creates the root key.
        /// </summary>
        static PlayStatusManager _instance;
        public static PlayStatusManager Instance
        {
            get
            {
                if (PlayStatusManager._instance == null) { PlayStatusManager._instance = new PlayStatusManager(); }
                return PlayStatusManager._instance;
            }
        }
        #endregion Properties

        #region Constructor
        /// <summary>
        /// Private, so instances come only through Instance; CreateSubKey opens the key with write
        /// access and creates it if it does not exist.
        /// </summary>
        private PlayStatusManager()
        {
            _playStatusRegistryKey = Registry.CurrentUser.CreateSubKey(_playStatusRegistryName);
        }
        #endregion Constructor

        #region Methods

        /// <summary>
        /// Keeps only the ids GetPlayerIdsInstalled returns by default, which is at most the first
        /// numeric player subkey, and deletes every other numeric player subkey. Example: DMPlayers
        /// enumerates 3, 5 and cic9; 5 is removed, and with it every cic widget subkey.
        /// </summary>
        public void ClearDMPlayer()
        {
            ClearDMPlayer(PlayStatusManager.Instance.GetPlayerIdsInstalled());
        }

        /// <summary>
        /// Compares every numeric subkey of DMPlayers with the given list and deletes those not in
        /// it; names such as cic9 are not numeric and are never compared. Each deletion also clears
        /// every cic subkey, so widgets are dropped whenever at least one player is removed.
        /// </summary>
        public void ClearDMPlayer(List<int> installedDMs)
        {
            //Get DM Players from Registry
            foreach (var item in GetPlayerIdsInstalled(true))
            {
                if (!installedDMs.Contains(item))
                {
                    if (_playStatusRegistryKey == null) { _playStatusRegistryKey = Registry.CurrentUser.CreateSubKey(_playStatusRegistryName); }

                    // CreateSubKey opens DMPlayers with write access, which DeleteSubKey needs.
                    RegistryKey dmPlayerRegKey = _playStatusRegistryKey.CreateSubKey("DMPlayers");
                    dmPlayerRegKey.DeleteSubKey(item.ToString());
                    dmPlayerRegKey.Close();
                    ClearAllCiCWidgetsPlayerIDs();
                }
            }
        }
        /// <summary>
        /// Each write opens or creates DMPlayers\&lt;machineApplicationId&gt;, so this also
        /// registers a new player. A playerIndex of -1 or less leaves any stored PlayerIndex
        /// untouched.
        /// </summary>
        public void AddDMPlayer(string dmdir, int machineApplicationId, int processId, int playerIndex)
        {
            WriteToRegistry(machineApplicationId, "ProcessID", processId, RegistryValueKind.DWord);
            if (playerIndex > -1)
            {
                WriteToRegistry(machineApplicationId, "PlayerIndex", playerIndex, RegistryValueKind.DWord);
            }
            WriteToRegistry(machineApplicationId, "DMPath", dmdir, RegistryValueKind.String);
        }
        /// <summary>
        /// Type 1 restarts the CS counters and heartbeat; any other value restarts the watchdog
        /// counters and the reset history of the players GetPlayerIdsInstalled returns.
        /// </summary>
        public void ResetAlivePackets(int type)
        {
            switch (type)
            {
                case 1:
                    WriteToRegistry("CSAlivePackets", 0, RegistryValueKind.DWord);
                    WriteToRegistry("CSHeartbeat", DateTime.Now, RegistryValueKind.String);
                    break;

                default:
                    WriteToRegistry("WDAlivePackets", 0, RegistryValueKind.DWord);
                    WriteToRegistry("WDCSResetCount", 0, RegistryValueKind.DWord);
                    WriteToRegistry("WDHeartbeat", DateTime.Now, RegistryValueKind.String);
                    // DateTime.MinValue makes the time since the last reset enormous, so the next
                    // IsCSAlive is not held back by the reset grace period.
                    WriteToRegistry("LastCSReset", DateTime.MinValue, RegistryValueKind.String);

                    //reset even for DMs in Watchdog
                    foreach (var item in GetPlayerIdsInstalled())
                    {
                        // Only the players GetPlayerIdsInstalled returns by default are touched,
                        // which is at most the first numeric subkey; LastDMReset gets MinValue for
                        // the same reason as LastCSReset.
                        WriteToRegistry(item, "WDDMResetCount", 0, RegistryValueKind.DWord);
                        WriteToRegistry(item, "LastDMReset", DateTime.MinValue, RegistryValueKind.String);
                    }
                    break;
            }

        }
        /// <summary>
        /// Writes a value directly under the root key. String kinds are stored as value.ToString(),
        /// so a DateTime lands in the current culture's text form. A null value becomes 0 for DWord
        /// and an empty string for every other kind.
        /// </summary>
        public void WriteToRegistry(string field, object value, RegistryValueKind kind)
        {
            if (_playStatusRegistryKey == null) { _playStatusRegistryKey = Registry.CurrentUser.CreateSubKey(_playStatusRegistryName); }

            if (value != null)
                _playStatusRegistryKey.SetValue(field, kind == RegistryValueKind.String ? value.ToString() : value, kind);
            else
            {
                if (kind == RegistryValueKind.DWord)
                    _playStatusRegistryKey.SetValue(field, 0, kind);
                else
                    _playStatusRegistryKey.SetValue(field, "", kind);
            }

        }
        /// <summary>
        /// Writes the whole DMPlayer record into its DMPlayers subkey, overwriting every counter
        /// and timestamp with the object's values. DMPath and CurrentFileName are skipped when
        /// null, so their stored values survive; timestamps are saved as DateTime.ToString text.
        /// </summary>
        private void WriteToRegistry(DMPlayer p)
        {
            if (p == null) { return; }

            var registryKey = _playStatusRegistryKey.CreateSubKey(string.Format(@"DMPlayers\{0}", p.MachineApplicationId));
            registryKey.SetValue("ProcessID", p.ProcessID, RegistryValueKind.DWord);
            registryKey.SetValue("PlayerIndex", p.PlayerIndex, RegistryValueKind.DWord);
            registryKey.SetValue("DMAlivePackets", p.DMAlivePackets, RegistryValueKind.DWord);
            registryKey.SetValue("WDDMResetCount", p.WDDMResetCount, RegistryValueKind.DWord);
            registryKey.SetValue("CurrentFileSr", p.CurrentFileSr, RegistryValueKind.DWord);
            registryKey.SetValue("CurrentFileDuration", p.CurrentFileDuration, RegistryValueKind.DWord);
            registryKey.SetValue("MediaPlanFilesCount", p.MediaPlanFilesCount, RegistryValueKind.DWord);
            registryKey.SetValue("MediaFilesExistCount", p.MediaFilesExistCount, RegistryValueKind.DWord);
            registryKey.SetValue("MediaFilesScheduledCount", p.MediaFilesScheduledCount, RegistryValueKind.DWord);
            if (p.DMPath != null) { registryKey.SetValue("DMPath", p.DMPath, RegistryValueKind.String); }
            if (p.CurrentFileName != null) { registryKey.SetValue("CurrentFileName", p.CurrentFileName, RegistryValueKind.String); }
            registryKey.SetValue("DMHeartbeat", p.DMHeartbeat.ToString(), RegistryValueKind.String);
            registryKey.SetValue("LastFilePlayedAt", p.LastFilePlayedAt.ToString(), RegistryValueKind.String);
            registryKey.SetValue("LastDMReset", p.LastDMReset.ToString(), RegistryValueKind.String);
        }
        /// <summary>
        /// Same null and String handling as the root-level overload, but against
        /// DMPlayers\&lt;machineApplicationId&gt;, which is created on first write; the subkey
        /// handle is closed after each single write.
        /// </summary>
        private void WriteToRegistry(int machineApplicationId, string field, object value, RegistryValueKind kind)
        {
            var registryKey = _playStatusRegistryKey.CreateSubKey(string.Format(@"DMPlayers\{0}", machineApplicationId));
            if (value != null)
                registryKey.SetValue(field, kind == RegistryValueKind.String ? value.ToString() : value, kind);
            else
            {
                if (kind == RegistryValueKind.DWord)
                    registryKey.SetValue(field, 0, kind);
                else
                    registryKey.SetValue(field, "", kind);
            }
            registryKey.Close();
        }

        /// <summary>
        /// Returns the stored object as the registry gives it, so callers casting with (int) need
        /// the value to have been written as DWord; a missing value yields defaultValue.
        /// </summary>
        private object ReadFromRegistry(string field, object defaultValue)
        {
            if (_playStatusRegistryKey == null) { _playStatusRegistryKey = Registry.CurrentUser.CreateSubKey(_playStatusRegistryName); }

            return _playStatusRegistryKey.GetValue(field, defaultValue);
        }

        /// <summary>
        /// Missing values come back as an empty string, and DWord values as their decimal text.
        /// </summary>
        public string ReadFromRegistry(string field)
        {
            if (_playStatusRegistryKey == null) { _playStatusRegistryKey = Registry.CurrentUser.CreateSubKey(_playStatusRegistryName); }

            return _playStatusRegistryKey.GetValue(field, "").ToString();
        }

        /// <summary>
        /// Loads a player's full record. The (int) casts require DWord values and throw if a value
        /// was stored as text. Missing ints become 0, a missing DMPath stays null, and missing
        /// timestamps become DateTime.MinValue, which every elapsed-time check in IsDMAlive treats
        /// as very old.
        /// </summary>
        private DMPlayer ReadFromRegistry(int machineApplicationId)
        {
            DMPlayer player = new DMPlayer();
            player.MachineApplicationId = machineApplicationId;
            var registryKey = _playStatusRegistryKey.CreateSubKey(string.Format(@"DMPlayers\{0}", player.MachineApplicationId));
            player.ProcessID = (int)registryKey.GetValue("ProcessID", 0);
            player.PlayerIndex = (int)registryKey.GetValue("PlayerIndex", 0);
            player.CurrentFileSr = (int)registryKey.GetValue("CurrentFileSr", 0);
            player.CurrentFileDuration = (int)registryKey.GetValue("CurrentFileDuration", 0);
            player.MediaPlanFilesCount = (int)registryKey.GetValue("MediaPlanFilesCount", 0);
            player.MediaFilesExistCount = (int)registryKey.GetValue("MediaFilesExistCount", 0);
            player.MediaFilesScheduledCount = (int)registryKey.GetValue("MediaFilesScheduledCount", 0);
            player.DMAlivePackets = (int)registryKey.GetValue("DMAlivePackets", 0);
            player.WDDMResetCount = (int)registryKey.GetValue("WDDMResetCount", 0);
            player.DMPath = (string)registryKey.GetValue("DMPath");
            player.CurrentFileName = (string)registryKey.GetValue("CurrentFileName", string.Empty);
            // Convert.ToDateTime parses the text written by DateTime.ToString using the current
            // culture, so writer and reader must share that culture.
            player.DMHeartbeat = Convert.ToDateTime(registryKey.GetValue("DMHeartbeat", DateTime.MinValue));
            player.LastFilePlayedAt = Convert.ToDateTime(registryKey.GetValue("LastFilePlayedAt", DateTime.MinValue));
            player.LastDMReset = Convert.ToDateTime(registryKey.GetValue("LastDMReset", DateTime.MinValue));

            return player;
        }
        /// <summary>
        /// Reads one value from a player's subkey; because CreateSubKey is used, even a read
        /// creates DMPlayers\&lt;id&gt; if it did not exist.
        /// </summary>
        public object ReadFromRegistry(int machineApplicationId, string field, object defaultValue)
        {
            var registryKey = _playStatusRegistryKey.CreateSubKey(string.Format(@"DMPlayers\{0}", machineApplicationId));
            var content = registryKey.GetValue(field, defaultValue);
            registryKey.Close();
            return content;
        }
        /// <summary>
        /// Marks a started player as fresh: alive packets go back to 0, and both heartbeat and
        /// last-played are set to now. IsDMAlive therefore sees neither a stale heartbeat nor
        /// stalled playback right away. Returns the stored CurrentFileSr, or 0 when none has been
        /// reported.
        /// </summary>
        public int SetDMProcessInfo(int machineApplicationId, int processId)
        {
            WriteToRegistry(machineApplicationId, "ProcessID", processId, RegistryValueKind.DWord);
            WriteToRegistry(machineApplicationId, "DMAlivePackets", 0, RegistryValueKind.DWord);
            WriteToRegistry(machineApplicationId, "DMHeartbeat", DateTime.Now, RegistryValueKind.String);
            WriteToRegistry(machineApplicationId, "LastFilePlayedAt", DateTime.Now, RegistryValueKind.String);
            return (int)ReadFromRegistry(machineApplicationId, "CurrentFileSr", 0);
        }
        public void SetDMWebServerPort(int machineApplicationId, int port)
        {
            WriteToRegistry(machineApplicationId, "Port", port, RegistryValueKind.DWord);
        }
        public void SetDMWebServerPassword(int machineApplicationId, string password)
        {
            // A null password is written as an empty string.
            WriteToRegistry(machineApplicationId, "Password", password, RegistryValueKind.String);
        }
        /// <summary>
        /// Rebuilds the player's record from a new DMPlayer. It keeps only the stored CurrentFileSr
        /// and PlayerIndex, plus the given path, process id and fresh timestamps. Every other field
        /// written by WriteToRegistry(DMPlayer) takes the new object's value, except fields left
        /// null, which that method does not write.
        /// </summary>
        public DMPlayer ResetDMStatusInfo(string dmdir, int processId, int machineApplicationId)
        {
            int currentFileSr = (int)ReadFromRegistry(machineApplicationId, "CurrentFileSr", 0);
            DMPlayer playStatus = new DMPlayer();
            playStatus.MachineApplicationId = machineApplicationId;
            playStatus.ProcessID = processId;
            playStatus.DMPath = dmdir;
            playStatus.DMHeartbeat = DateTime.Now;
            playStatus.LastFilePlayedAt = DateTime.Now;

            playStatus.CurrentFileSr = (int)ReadFromRegistry(machineApplicationId, "CurrentFileSr", 0);

            playStatus.PlayerIndex = (int)ReadFromRegistry(machineApplicationId, "PlayerIndex", 0);

            WriteToRegistry(playStatus);
            return playStatus;
        }

        /// <summary>
        /// Searches players for a matching ProcessID and returns its DMPath, or null when none
        /// matches. Only ids from GetPlayerIdsInstalled's default call are searched, which is at
        /// most one; a missing ProcessID reads as -1, so it cannot equal a real process id.
        /// </summary>
        public string GetDMProcessPath(int processId)
        {
            foreach (var machineApplicationId in GetPlayerIdsInstalled())
            {
                if (Convert.ToInt32(ReadFromRegistry(machineApplicationId, "ProcessID", -1)) == processId)
                {
                    return ReadFromRegistry(machineApplicationId, "DMPath", "").ToString();
                }
            }
            return null;
        }

        /// <summary>
        /// Refreshes CSHeartbeat and increments CSAlivePackets by one through a separate read and
        /// write; the return value is always null.
        /// </summary>
        public PlayStatus ReportCSAlivePackets()
        {
            WriteToRegistry("CSHeartbeat", DateTime.Now, RegistryValueKind.String);
            int cnt = (int)ReadFromRegistry("CSAlivePackets", 0);
            WriteToRegistry("CSAlivePackets", cnt + 1, RegistryValueKind.DWord);
            return null;
        }

        public PlayStatus GetCSAlivePackets()
        {
            return null;
        }

        /// <summary>
        /// Returns DateTime.MinValue when CSHeartbeat has never been written.
        /// </summary>
        public DateTime GetHeartbeat()
        {
            return Convert.ToDateTime(ReadFromRegistry("CSHeartbeat", DateTime.MinValue));
        }

        /// <summary>
        /// Decides whether the CS side has stopped, and records the watchdog's own liveness on
        /// every call. csAlive becomes false only when CSHeartbeat is at least 35 s old and
        /// LastCSReset at least 60 s old. Example: a heartbeat 40 s old with the last reset 30 s
        /// ago stays alive. The same heartbeat with the last reset 70 s ago is not alive, and
        /// LastCSReset is set to now, so a call within the next 60 s reports alive again.
        /// </summary>
        public void IsCSAlive(out bool csAlive)
        {
            csAlive = true;

            //Implementing Basic Frozen Algorithm
            DateTime csHeartbeat = Convert.ToDateTime(ReadFromRegistry("CSHeartbeat", DateTime.MinValue));
            TimeSpan elapsedTime = DateTime.Now.Subtract(csHeartbeat);

            if (elapsedTime.TotalSeconds >= ElapsedInSec_Heartbeat)
            {
                DateTime lastCSResetByWD = Convert.ToDateTime(ReadFromRegistry("LastCSReset", DateTime.MinValue));
                elapsedTime = DateTime.Now.Subtract(lastCSResetByWD);
                if (elapsedTime.TotalSeconds >= ElapsedInSec_LastResetByWD)
                    csAlive = false;
            }

            // Recording the reset time here is what enforces the 60-second spacing between reports
            // of a dead CS side on later calls.
            if (csAlive == false)
            {
                int cnt = (int)ReadFromRegistry("WDCSResetCount", 0);
                WriteToRegistry("WDCSResetCount", cnt + 1, RegistryValueKind.DWord);
                WriteToRegistry("LastCSReset", DateTime.Now, RegistryValueKind.String);
            }
            // Runs on every call, alive or not, so WDAlivePackets counts watchdog checks and
            // WDHeartbeat shows when the watchdog last ran.
            int wdCount = (int)ReadFromRegistry("WDAlivePackets", 0);
            WriteToRegistry("WDAlivePackets", wdCount + 1, RegistryValueKind.DWord);
            WriteToRegistry("WDHeartbeat", DateTime.Now, RegistryValueKind.String);
        }

        /// <summary>
        /// Checks one player, the first id GetPlayerIdsInstalled returns, and returns a list
        /// holding that player when it is judged dead, otherwise an empty list. The checks run only
        /// when the stored plan, existing and scheduled file counts are all above zero; a player
        /// with any of them at 0 is treated as alive.
        /// </summary>
        public List<DMPlayer> IsDMAlive()
        {
            List<DMPlayer> deadDm = new List<DMPlayer>();

            var subKeyNames = GetPlayerIdsInstalled();

            if (subKeyNames != null && subKeyNames.Count > 0)
            {
                //Its sufficient to even check for Playback even by one player, as all are in sync
                //1) mechanism 1 - heart beat
                //2) mechanism 2 - playback
                DMPlayer dm = this.ReadFromRegistry(subKeyNames[0]);

                bool dm_alive = true;
                if (dm.MediaPlanFilesCount > 0 && dm.MediaFilesExistCount > 0 && dm.MediaFilesScheduledCount > 0)
                {
                    // Heartbeat rule: 35 s or more since DMHeartbeat, together with 60 s or more
                    // since LastDMReset, marks the player dead. A never-written heartbeat reads as
                    // DateTime.MinValue and therefore always counts as stale.
                    TimeSpan elapsedTime = DateTime.Now.Subtract(dm.DMHeartbeat);
                    if (elapsedTime.TotalSeconds >= ElapsedInSec_Heartbeat)
                    {
                        elapsedTime = DateTime.Now.Subtract(dm.LastDMReset);
                        if (elapsedTime.TotalSeconds >= ElapsedInSec_LastResetByWD)
                            dm_alive = false;
                    }

                    // Playback rule: the time since the last file started, minus that file's
                    // duration, must stay under 60 s. Example: duration 0, so 480 s is used; a
                    // file started 9 minutes ago gives 540 - 480 = 60 s, which meets the limit,
                    // and the player is dead if its last reset was 2 minutes ago or more.
                    elapsedTime = DateTime.Now.Subtract(dm.LastFilePlayedAt);

                    //Consider File Duration in calc
                    elapsedTime = elapsedTime.Subtract(TimeSpan.FromSeconds(dm.CurrentFileDuration == 0 ? DefaultFileDurationSec : dm.CurrentFileDuration));

                    if (elapsedTime.TotalSeconds >= ElapsedInSec_Playback)
                    {
                        elapsedTime = DateTime.Now.Subtract(dm.LastDMReset);
                        if (elapsedTime.TotalMinutes >= ElapsedInMin_LastResetByWD)
                            dm_alive = false;
                    }
                }

                // Storing the incremented count and the reset time is what makes both grace
                // periods apply on the next call; the returned DMPlayer carries these updated
                // values.
                if (dm_alive == false)
                {
                    dm.WDDMResetCount += 1;
                    dm.LastDMReset = DateTime.Now;

                    //write to registry to preserve the state
                    WriteToRegistry(dm.MachineApplicationId, "WDDMResetCount", dm.WDDMResetCount, RegistryValueKind.DWord);
                    WriteToRegistry(dm.MachineApplicationId, "LastDMReset", dm.LastDMReset, RegistryValueKind.String);

                    deadDm.Add(dm);
                }
            }
            return deadDm;
        }

        /// <summary>
        /// Heartbeat only; playback progress is reported by ReportDMLastPlayedAt.
        /// </summary>
        public void ReportDMHeartbeat(int machineApplicationId)
        {
            WriteToRegistry(machineApplicationId, "DMHeartbeat", DateTime.Now, RegistryValueKind.String);
        }

        /// <summary>
        /// Starting a file counts as a heartbeat too, so both DMHeartbeat and LastFilePlayedAt move
        /// to now; DMAlivePackets is incremented with a separate read and write.
        /// </summary>
        public void ReportDMLastPlayedAt(int machineApplicationId, string lastFilePlayed)
        {
            WriteToRegistry(machineApplicationId, "DMHeartbeat", DateTime.Now, RegistryValueKind.String);
            WriteToRegistry(machineApplicationId, "LastFilePlayedAt", DateTime.Now, RegistryValueKind.String);
            WriteToRegistry(machineApplicationId, "LastFilePlayed", lastFilePlayed, RegistryValueKind.String);

            int cnt = (int)ReadFromRegistry(machineApplicationId, "DMAlivePackets", 0);
            WriteToRegistry(machineApplicationId, "DMAlivePackets", cnt + 1, RegistryValueKind.DWord);
        }
        /// <summary>
        /// These three counts gate IsDMAlive: while any of them is 0, the player is never judged
        /// dead.
        /// </summary>
        public void ReportDMFileCount(int totalFileCount, int fileExistCount, int schedulesCount, int machineApplicationId)
        {
            WriteToRegistry(machineApplicationId, "MediaPlanFilesCount", totalFileCount, RegistryValueKind.DWord);
            WriteToRegistry(machineApplicationId, "MediaFilesExistCount", fileExistCount, RegistryValueKind.DWord);
            WriteToRegistry(machineApplicationId, "MediaFilesScheduledCount", schedulesCount, RegistryValueKind.DWord);
        }
        /// <summary>
        /// The duration feeds the playback rule in IsDMAlive, where 0 means the 480-second default;
        /// only the file-name part of the path is stored.
        /// </summary>
        public void ReportDMPlayItemDuration(int machineApplicationId, int duration, string fileName, int mediaId, int srNo)
        {
            WriteToRegistry(machineApplicationId, "CurrentFileDuration", duration, RegistryValueKind.DWord);
            WriteToRegistry(machineApplicationId, "CurrentFileName", Path.GetFileName(fileName), RegistryValueKind.String);
            WriteToRegistry(machineApplicationId, "CurrentFileSr", srNo, RegistryValueKind.DWord);
        }
        /// <summary>
        /// These getters cast with (int), so each value must have been stored as DWord; a missing
        /// value returns 0.
        /// </summary>
        public int GetPlayerIndex(int machineApplicationId)
        {
            return (int)ReadFromRegistry(machineApplicationId, "PlayerIndex", 0);
        }
        public int GetCSAlivePacketsCount()
        {
            return (int)ReadFromRegistry("CSAlivePackets", 0);
        }
        public int GetDMAlivePacketsCount(int machineApplicationId)
        {
            return (int)ReadFromRegistry(machineApplicationId, "DMAlivePackets", 0);
        }
        public int GetWatchDogAlivePacketsCount()
        {
            return (int)ReadFromRegistry("WDAlivePackets", 0);
        }
        public int GetWDCSResetCount()
        {
            return (int)ReadFromRegistry("WDCSResetCount", 0);
        }
        public int GetWDDMResetCount(int machineApplicationId)
        {
            return (int)ReadFromRegistry(machineApplicationId, "WDDMResetCount", 0);
        }

        /// <summary>
        /// Reads the first player's subkey into a new T; with no numeric player subkey it returns
        /// default(T).
        /// </summary>
        public T GetPlayerConfig<T>()
        {
            List<int> installedDMs = GetPlayerIdsInstalled();
            if (installedDMs == null || installedDMs.Count == 0) { return default(T); }

            return ReadFromRegistry<T>(installedDMs[0]);
        }
        /// <summary>
        /// Fills a new T from DMPlayers\&lt;prefix&gt;&lt;id&gt; by matching each property name,
        /// public or not, with a value name. T needs a parameterless constructor for
        /// Activator.CreateInstance; for a struct, no properties are filled. Each value is
        /// converted with Convert.ChangeType. A property whose value is missing, cannot be
        /// converted or cannot be set keeps its default, because the exception is swallowed.
        /// </summary>
        public T ReadFromRegistry<T>(int machineApplicationId, string machineApplicationIDPrefix = null)
        {
            if (string.IsNullOrEmpty(machineApplicationIDPrefix)) { machineApplicationIDPrefix = string.Empty; }

            // Example: prefix "cic" and id 12 open DMPlayers\cic12, the form
            // GetAllCiCWidgetsPlayerIDs parses back to 12; with no prefix the subkey is just the
            // number.
            var registryKey = _playStatusRegistryKey.CreateSubKey(string.Format(@"DMPlayers\{0}", machineApplicationIDPrefix + machineApplicationId.ToString()));

            Type typeParameterType = typeof(T);
            T instance = (T)Activator.CreateInstance(typeParameterType);
            if (typeParameterType.IsClass)
            {
                foreach (var item in typeParameterType.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic))
                {
                    try
                    {
                        object value = registryKey.GetValue(item.Name);
                        if (value != null)
                        {
                            item.SetValue(instance, Convert.ChangeType(value, item.PropertyType), null);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            registryKey.Close();

            return instance;
        }
        /// <summary>
        /// Saves every property of the instance's runtime type, public or not, under its own name:
        /// int properties as DWord and all others as String text. Null values become 0 or an empty
        /// string, so a null string property reads back as empty. Properties that throw on get or
        /// write are skipped silently.
        /// </summary>
        public void WriteToRegistry<T>(int machineApplicationId, T tInstance, string machineApplicationIDPrefix = null)
        {
            if (tInstance == null) { return; }

            if (string.IsNullOrEmpty(machineApplicationIDPrefix)) { machineApplicationIDPrefix = string.Empty; }

            var registryKey = _playStatusRegistryKey.CreateSubKey(string.Format(@"DMPlayers\{0}", machineApplicationIDPrefix + machineApplicationId.ToString()));

            Type typeParameterType = tInstance.GetType();
            if (typeParameterType.IsClass)
            {
                foreach (var item in typeParameterType.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic))
                {
                    try
                    {
                        object value = item.GetValue(tInstance, null);
                        if (value != null)
                        {
                            if (item.PropertyType == typeof(int))
                            { registryKey.SetValue(item.Name, value, RegistryValueKind.DWord); }
                            else
                            { registryKey.SetValue(item.Name, value, RegistryValueKind.String); }
                        }
                        else
                        {
                            if (item.PropertyType == typeof(int))
                            { registryKey.SetValue(item.Name, 0, RegistryValueKind.DWord); }
                            else
                            { registryKey.SetValue(item.Name, "", RegistryValueKind.String); }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            registryKey.Close();
        }

        #region For storing op data into registry section

        /// <summary>
        /// Same property mapping and silent per-property failure as the DMPlayers overload, but
        /// against DMPlayersExtraData\op_&lt;id&gt;, which is created if absent.
        /// </summary>
        public T ReadFromRegistry<T>(string id)
        {
            var registryKey = _playStatusRegistryKey.CreateSubKey(string.Format(@"DMPlayersExtraData\{0}", "op_" + id));

            Type typeParameterType = typeof(T);
            T instance = (T)Activator.CreateInstance(typeParameterType);
            if (typeParameterType.IsClass)
            {
                foreach (var item in typeParameterType.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic))
                {
                    try
                    {
                        object value = registryKey.GetValue(item.Name);
                        if (value != null)
                        {
                            item.SetValue(instance, Convert.ChangeType(value, item.PropertyType), null);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            registryKey.Close();

            return instance;
        }

        /// <summary>
        /// Mirror of the DMPlayers WriteToRegistry&lt;T&gt; for DMPlayersExtraData\op_&lt;id&gt;:
        /// ints as DWord, everything else as text, nulls as 0 or "".
        /// </summary>
        public void WriteToRegistry<T>(string id, T tInstance)
        {
            if (tInstance == null) { return; }

            var registryKey = _playStatusRegistryKey.CreateSubKey(string.Format(@"DMPlayersExtraData\{0}", "op_" + id));

            Type typeParameterType = tInstance.GetType();
            if (typeParameterType.IsClass)
            {
                foreach (var item in typeParameterType.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic))
                {
                    try
                    {
                        object value = item.GetValue(tInstance, null);
                        if (value != null)
                        {
                            if (item.PropertyType == typeof(int))
                            { registryKey.SetValue(item.Name, value, RegistryValueKind.DWord); }
                            else
                            { registryKey.SetValue(item.Name, value, RegistryValueKind.String); }
                        }
                        else
                        {
                            if (item.PropertyType == typeof(int))
                            { registryKey.SetValue(item.Name, 0, RegistryValueKind.DWord); }
                            else
                            { registryKey.SetValue(item.Name, "", RegistryValueKind.String); }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            registryKey.Close();
        }
        /// <summary>
        /// Returns true as soon as one property differs from what DMPlayersExtraData\op_&lt;id&gt;
        /// holds, and false when none do or the instance is null. When both sides exist, the stored
        /// value is converted to the property type and compared through IComparable; unequal or
        /// non-comparable values count as changed. One side missing counts as changed only if the
        /// other is non-empty text, so a missing value and "" match.
        /// </summary>
        public bool HasChangedFromRegistry<T>(string id, T tInstance)
        {
            if (tInstance == null) { return false; }

            var registryKey = _playStatusRegistryKey.CreateSubKey(string.Format(@"DMPlayersExtraData\{0}", "op_" + id));

            try
            {
                Type typeParameterType = tInstance.GetType();
                if (typeParameterType.IsClass)
                {
                    foreach (var item in typeParameterType.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic))
                    {
                        // A property whose read or conversion throws is treated as unchanged,
                        // because the exception is swallowed and the loop moves on.
                        try
                        {
                            object registryValue = registryKey.GetValue(item.Name);
                            object instanceValue = item.GetValue(tInstance, null);
                            if (registryValue != null && instanceValue != null)
                            {
                                registryValue = Convert.ChangeType(registryValue, item.PropertyType);

                                IComparable aComparable = registryValue as IComparable;
                                IComparable valueComparable = instanceValue as IComparable;
                                if (aComparable != null && valueComparable != null)
                                {
                                    if (aComparable.CompareTo(valueComparable) == 0)
                                    {
                                        continue;
                                    }
                                }
                                return true;    //changed
                            }
                            else if (instanceValue == null && registryValue != null && registryValue.ToString() != "")
                            {
                                return true;    //changed
                            }
                            else if (registryValue == null && instanceValue != null && instanceValue.ToString() != "")
                            {
                                return true;    //changed
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            finally
            {
                // Runs even on the early returns inside the loop, so the subkey handle is released
                // on every path.
                registryKey.Close();
            }

            return false;
        }

        /// <summary>
        /// Same comparison rules as the op_ overload, against DMPlayers\&lt;prefix&gt;&lt;id&gt;.
        /// Example: an int property 5 stored as DWord 5 compares equal, while a string property "A"
        /// stored as "B" returns true at once.
        /// </summary>
        public bool HasChangedFromRegistry<T>(int machineApplicationId, T tInstance, string machineApplicationIDPrefix = null)
        {
            if (tInstance == null) { return false; }

            if (string.IsNullOrEmpty(machineApplicationIDPrefix)) { machineApplicationIDPrefix = string.Empty; }

            // Properties named here are skipped, so a new LastFilePlayed value alone never reports
            // a change.
            var UncheckedPropertiesList = (new List<string>() { "LastFilePlayed" });  //They Shall be excluded from comprasion check
            var registryKey = _playStatusRegistryKey.CreateSubKey(string.Format(@"DMPlayers\{0}", machineApplicationIDPrefix + machineApplicationId.ToString()));

            try
            {
                Type typeParameterType = tInstance.GetType();
                if (typeParameterType.IsClass)
                {
                    foreach (var item in typeParameterType.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic))
                    {
                        try
                        {
                            if (UncheckedPropertiesList.Contains(item.Name)) { continue; }

                            object registryValue = registryKey.GetValue(item.Name);
                            object instanceValue = item.GetValue(tInstance, null);
                            if (registryValue != null && instanceValue != null)
                            {
                                registryValue = Convert.ChangeType(registryValue, item.PropertyType);

                                IComparable aComparable = registryValue as IComparable;
                                IComparable valueComparable = instanceValue as IComparable;
                                if (aComparable != null && valueComparable != null)
                                {
                                    if (aComparable.CompareTo(valueComparable) == 0)
                                    {
                                        continue;
                                    }
                                }
                                return true;    //changed
                            }
                            else if (instanceValue == null && registryValue != null && registryValue.ToString() != "")
                            {
                                return true;    //changed
                            }
                            else if (registryValue == null && instanceValue != null && instanceValue.ToString() != "")
                            {
                                return true;    //changed
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            finally
            {
                registryKey.Close();
            }

            return false;
        }

        #endregion

        /// <summary>
        /// Enumerates the DMPlayers subkey names and keeps those that parse as int, so cic widget
        /// keys are left out. With the default false it stops at the first numeric name in the
        /// order GetSubKeyNames returns, giving at most one id; pass true to get all of them.
        /// Example: names enumerated as 5, cic2, 8 give [5] by default and [5, 8] with true.
        /// </summary>
        public List<int> GetPlayerIdsInstalled(bool isAllConfigsExceptCiCs = false)
        {
            List<int> installedDMs = new List<int>();

            if (_playStatusRegistryKey == null)
            {
                _playStatusRegistryKey = Registry.CurrentUser.CreateSubKey(_playStatusRegistryName);
            }

            //Get DM Players from Registry
            RegistryKey dmPlayerRegKey = _playStatusRegistryKey.CreateSubKey("DMPlayers");
            var subkeys = dmPlayerRegKey.GetSubKeyNames();
            dmPlayerRegKey.Close();
            foreach (string subkey in subkeys)
            {
                int customerId;
                if (isAllConfigsExceptCiCs)
                {
                    if (int.TryParse(subkey, out customerId))
                        installedDMs.Add(Convert.ToInt32(subkey));
                }
                else
                {
                    if (int.TryParse(subkey, out customerId))
                    {
                        installedDMs.Add(Convert.ToInt32(subkey));
                        break;
                    }
                }
            }
            return installedDMs;
        }
        /// <summary>
        /// Collects widget ids from DMPlayers subkeys whose names contain "cic", dropping the first
        /// three characters and parsing the rest. Example: cic7 gives 7, while a name like xcic7
        /// leaves "c7", which fails to parse and is skipped.
        /// </summary>
        public List<int> GetAllCiCWidgetsPlayerIDs()
        {
            List<int> installedCiCWidgetPCs = new List<int>();

            if (_playStatusRegistryKey == null)
            {
                _playStatusRegistryKey = Registry.CurrentUser.CreateSubKey(_playStatusRegistryName);
            }

            //Get DM Players from Registry
            RegistryKey dmPlayerRegKey = _playStatusRegistryKey.CreateSubKey("DMPlayers");
            var subkeys = dmPlayerRegKey.GetSubKeyNames();
            dmPlayerRegKey.Close();
            if (subkeys == null || subkeys.Length == 0)
            {
                return installedCiCWidgetPCs;
            }
            foreach (string subkey in subkeys)
            {
                if (subkey != null && subkey.Contains("cic"))
                {
                    int playerId;
                    if (int.TryParse(subkey.Substring(3), out playerId))
                        installedCiCWidgetPCs.Add(playerId);
                }
            }
            return installedCiCWidgetPCs;
        }
        /// <summary>
        /// Deletes each cic&lt;id&gt; subkey whose id is not in the new list. A null or empty list
        /// first clears every cic subkey through ClearAllCiCWidgetsPlayerIDs, after which the loop
        /// finds nothing left to compare.
        /// </summary>
        public void ClearAllCiCWidgetsPCsNotInNew(List<int> newCiCWidgetPCs)
        {
            if (newCiCWidgetPCs == null || newCiCWidgetPCs.Count == 0)
            {
                ClearAllCiCWidgetsPlayerIDs();
            }

            //Get DM Widgets from Registry
            foreach (var item in GetAllCiCWidgetsPlayerIDs())
            {
                if (!newCiCWidgetPCs.Contains(item))
                {
                    if (_playStatusRegistryKey == null) { _playStatusRegistryKey = Registry.CurrentUser.CreateSubKey(_playStatusRegistryName); }

                    RegistryKey dmPlayerRegKey = _playStatusRegistryKey.CreateSubKey("DMPlayers");
                    dmPlayerRegKey.DeleteSubKey("cic" + item.ToString());
                    dmPlayerRegKey.Close();
                }
            }
        }
        /// <summary>
        /// Deletes every DMPlayers subkey whose name contains "cic" anywhere, whatever follows it.
        /// </summary>
        public void ClearAllCiCWidgetsPlayerIDs()
        {
            if (_playStatusRegistryKey == null) { _playStatusRegistryKey = Registry.CurrentUser.CreateSubKey(_playStatusRegistryName); }

            RegistryKey dmPlayerRegKey = _playStatusRegistryKey.CreateSubKey("DMPlayers");
            var subkeys = dmPlayerRegKey.GetSubKeyNames();
            if (subkeys == null || subkeys.Length == 0)
            {
                return;
            }
            foreach (var item in subkeys)
            {
                if (item != null && item.Contains("cic"))
                {
                    dmPlayerRegKey.DeleteSubKey(item.ToString());
                }
            }
            dmPlayerRegKey.Close();

        }
        /// <summary>
        /// Finds the player whose Name value matches case-insensitively (ToLower on both sides) and
        /// loads its subkey into T, or returns default(T) when none matches. Only ids from
        /// GetPlayerIdsInstalled's default call are checked.
        /// </summary>
        public T GetPlayerByName<T>(string name)
        {
            //Get DM Players from Registry
            foreach (var machineApplicationId in GetPlayerIdsInstalled())
            {
                if (ReadFromRegistry(machineApplicationId, "Name", "").ToString().ToLower() == name.ToLower())
                {
                    return this.ReadFromRegistry<T>(machineApplicationId);
                }
            }
            return default(T);
        }
        public string GetChannelName()
        {
            //Get DM Players from Registry
            foreach (var machineApplicationId in GetPlayerIdsInstalled())
            {
                // The loop returns on its first pass, so this yields the first player's
                // ChannelName, or "" when the value or the player is missing.
                return (string)ReadFromRegistry(machineApplicationId, "ChannelName", "");
            }
            return "";
        }
        public int GetChannelID()
        {
            //Get DM Players from Registry
            foreach (var machineApplicationId in GetPlayerIdsInstalled())
            {
                // Same first-player shortcut; ChannelId must be a DWord for the (int) cast, and 0
                // comes back when it is missing or no player exists.
                return (int)ReadFromRegistry(machineApplicationId, "ChannelId", 0);
            }
            return 0;
        }
        public double GetAuthToken()
        {
            string atoken = this.ReadFromRegistry("AToken");
            if (string.IsNullOrEmpty(atoken))
                return 0;
            else
                return Convert.ToDouble(atoken);
        }
        public int GetMachineApplicationID()
        {
            // Returns the first numeric player id, or 0 when none is registered.
            List<int> result = GetPlayerIdsInstalled();
            if (result != null && result.Count > 0)
                return result[0];
            else
                return 0;
        }
        public void SetCSArchiveDrive(string drive)
        {
            // A null drive is written as an empty string.
            WriteToRegistry("CSArchiveDrive", drive, RegistryValueKind.String);
        }
        public string GetCSArchiveDrive()
        {
            // Returns null when CSArchiveDrive was never written, since null is the default passed
            // in.
            return (string)ReadFromRegistry("CSArchiveDrive", null);
        }
        #endregion Methods
    }
    /// <summary>
    /// Plain data holder with auto-properties for CS and watchdog heartbeats, alive-packet and
    /// reset counts, the last CS reset time and a list of players.
    /// </summary>
    public class PlayStatus
    {
        public DateTime CSHeartbeat { get; set; }
        public DateTime WDHeartbeat { get; set; }
        public int CSAlivePackets { get; set; }
        public int WatchDogAlivePackets { get; set; }
        public int WDCSResetCount { get; set; }
        public DateTime LastCSReset { get; set; }
        public List<DMPlayer> DMPlayers { get; set; }

    }
}
