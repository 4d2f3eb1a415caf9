/*
 * Numbers the dbdm commands from Unknown at 0 upward by one, so AddToPlaylistAt is 14.
 */
namespace Garvevio.Utility {
    /// <summary>
    /// Specifies dbdm commands.
    /// </summary>
    public enum DBDMCommand {
        Unknown = 0, Authorize, Status, StatusFull, Thumbnail, Playlist, Start, Pause, Stop, Volume, Position,
        Play, PlayAt, PlayAndJumpAt, AddToPlaylistAt
    }
}
