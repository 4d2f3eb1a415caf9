/*
 * Plain classes whose lowercase property names follow the camelCase keys of a music service's
 * JSON. A name-matching serializer can bind them without attributes. WiMPLogin is the outgoing
 * login body and WiMPSession holds the session that comes back. The four *Items classes wrap one
 * page of results, giving the page's items plus limit, offset and totalNumberOfItems. Tracks,
 * albums, artists, record labels and playlists nest inside one another, and dates are kept as raw
 * strings.
 */
namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// Carries the password as plain text in memory. Nothing here masks or clears it after use.
    /// </summary>
    public class WiMPLogin
    {
        public string username { get; set; }
        public string password { get; set; }
        public string clientName { get; set; }
    }

    /// <summary>
    /// sessionId and countryCode are kept as returned, for use with later calls.
    /// </summary>
    public class WiMPSession
    {
        public int userId { get; set; }
        public string sessionId { get; set; }
        public string countryCode { get; set; }
    }
    /// <summary>
    /// One page of tracks. The next page starts at offset + limit, and paging ends once that
    /// reaches totalNumberOfItems. For example, with limit 50 and offset 0, the next request uses
    /// offset 50.
    /// </summary>
    public class WiMPTrackItems
    {
        public WiMPTrack[] items { get; set; }
        public int limit { get; set; }
        public int offset { get; set; }
        public int totalNumberOfItems { get; set; }
    }
    public class WiMPPlaylistItems
    {
        public WiMPPlaylist[] items { get; set; }
        public int limit { get; set; }
        public int offset { get; set; }
        public int totalNumberOfItems { get; set; }
    }
    public class WiMPPlaylist
    {
        public int duration { get; set; }
        public string title { get; set; }
        /// <summary>
        /// May be null when a response lists playlists without their tracks. numberOfTracks still
        /// gives the count in that case.
        /// </summary>
        public WiMPTrack[] tracks { get; set; }
        public string url { get; set; }
        public string lastUpdated { get; set; }
        public string created { get; set; }
        public string uuid { get; set; }
        public bool publicPlaylist { get; set; }
        public int numberOfTracks { get; set; }
        public int id { get; set; }
        public string type { get; set; }
        public string description { get; set; }
    }
    public class WiMPFavPlaylistItems
    {
        public WiMPFavPlaylist[] items { get; set; }
        public int limit { get; set; }
        public int offset { get; set; }
        public int totalNumberOfItems { get; set; }
    }
    /// <summary>
    /// Pairs a playlist with the time it was marked as a favourite, kept as a string.
    /// </summary>
    public class WiMPFavPlaylist
    {
        public string created { get; set; }
        public WiMPPlaylist item { get; set; }
    }
    public class WiMPTrackStream
    {
        public string url { get; set; }
        /// <summary>
        /// The url is the address to stream, and playTimeLeftInMinutes is an int returned with it.
        /// </summary>
        public int playTimeLeftInMinutes{  get; set; }
        public int trackId { get; set; }
        public string soundQuality { get; set; }
    }
    public class WiMPTrack
    {
        public string version { get; set; }
        public int duration { get; set; }
        public string title { get; set; }
        public string priceCode { get; set; }
        public WiMPArtist artist { get; set; }
        public WiMPAlbum album { get; set; }
        public string url { get; set; }
        public int volumeNumber { get; set; }
        public int popularity { get; set; }
        public bool premiumStreamingOnly { get; set; }
        public string copyright { get; set; }
        public WiMPRecordLabel recordLabel { get; set; }
        /// <summary>
        /// Both date fields are strings, so any comparison or parsing is left to the code that
        /// reads them.
        /// </summary>
        public string salesStartDate { get; set; }
        public bool salesReady { get; set; }
        public bool streamReady { get; set; }
        public bool albumOnly { get; set; }
        public bool allowStreaming { get; set; }
        public string streamStartDate { get; set; }
        public int trackNumber { get; set; }
        public int id { get; set; }
        public string description { get; set; }
    }
    public class WiMPArtist
    {
        public string url { get; set; }
        public string name { get; set; }
        public int id { get; set; }
    }

    /// <summary>
    /// Shares many fields with WiMPTrack. The two types are separate, so a change to one does not
    /// carry over to the other.
    /// </summary>
    public class WiMPAlbum
    {
        public string version { get; set; }
        public int duration { get; set; }
        public string title { get; set; }
        public string priceCode { get; set; }
        public WiMPArtist artist { get; set; }
        public string url { get; set; }
        public bool premiumStreamingOnly { get; set; }
        public string copyright { get; set; }
        public WiMPRecordLabel recordLabel { get; set; }
        public string salesStartDate { get; set; }
        public bool salesReady { get; set; }
        public bool streamReady { get; set; }
        public int numberOfVolumes { get; set; }
        public string releaseDate { get; set; }
        public string releaseYear { get; set; }
        public string albumCover { get; set; }
        public int partialNumberOfTracks { get; set; }
        public bool genre { get; set; }
        public bool trackOnly { get; set; }
        public bool albumOnly { get; set; }
        public int numberOfTracks { get; set; }
        public bool allowStreaming { get; set; }
        public string streamStartDate { get; set; }
        public int id { get; set; }
        public string type { get; set; }
    }

    public class WiMPRecordLabel
    {
        public int subLabelId { get; set; }
        public string subLabelName { get; set; }
        public string providerName { get; set; }
        public int providerId { get; set; }
        public string name { get; set; }
        public int id { get; set; }
    }
    /// <summary>
    /// Uses the same paging fields as WiMPTrackItems, with artists as the items.
    /// </summary>
    public class WiMPArtistItems
    {
        public WiMPArtist[] items { get; set; }
        public int limit { get; set; }
        public int offset { get; set; }
        public int totalNumberOfItems { get; set; }
    }
    public class WiMPAlbumItems
    {
        public WiMPAlbum[] items { get; set; }
        public int limit { get; set; }
        public int offset { get; set; }
        public int totalNumberOfItems { get; set; }
    }
}
