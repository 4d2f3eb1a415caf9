/*
 * Declares enumerations that give fixed numbers to channel, play-block, row-state, brand,
 * music-source, link, sign-on, calendar and template kinds. No behaviour lives here, and a
 * member's number is its identity, so changing a value changes which member a given number maps
 * to.
 */
namespace Garvevio {
    public enum ChannelType {
        /// <summary>
        /// Unknown is 0, so a ChannelType field left at its default reads as Unknown.
        /// </summary>
        Unknown = 0,
        MyOrganisation = 1,
        Open = 2,
        Subscriber = 3
    }

    public enum PlayBlockType {
        Standard = 0,
        Public = 1,
        Subscribed = 2,
        Local = 3,
        Alert = 4,
        External = 5,
        Finn = 6,
        TouchMenu = 7,
        ShowReel = 8
    }

    public enum RowStatus {
        None = 0,
        Added = 1,
        Modified = 2,
        Deleted = 3
    }

    /// <summary>
    /// Values are not sequential, and casting an integer outside this set still yields a BrandIds
    /// value without error.
    /// </summary>
    public enum BrandIds {
        Samsung = 18,
        GarvevioOMNI = 160,
        Licence = 146,
        Services = 149,
        Hardware = 150,
        Consulting = 169,
        ContentLicensing = 168
    }

    /// <summary>
    /// The long backing type lets members convert to and from long without a narrowing cast.
    /// </summary>
    public enum QFixedId : long {
        None = 0,
        SafeLimitNumber = 10000000,
        iTunesInitId = 200000000,
        SpotifyInitId = 500000001,
        MyFavoritesId = 600000000,
        PlaylistInitId = 600000001,
        YouTubeId = 610000001,
        WiMPInitId = 700000001
    }

    public enum MusicSourceType {
        Garvevio = 0,
        Local = 1,
        iTunes = 2,
        WMP = 3,
        Music = 4,
        MusicVideos = 5,
        MyCD = 6,
        Playlist = 7,
        Youtube = 8,
        Spotify = 9,
        WiMP = 10
    }

    public enum ExternalLinkType {
        TidalMusic = 10,
        FryMusic = 11,
        VGTV = 12
    }

    public enum SSOType {
        Office365 = 1,
        Google = 2,
        AzureB2C = 3
    }

    public enum CalendarTypes {
        Exchange2010 = 1,
        Google = 2,
        Exchange2013 = 3,
        Office365Global = 4,
        Exchange2016 = 5
    }

    public enum CalendarMeetingAction {
        Create = 1,
        /// <summary>
        /// Members after Create take the next integers: Start is 2, Update 3, Cancel 4, Delete 5.
        /// </summary>
        Start,
        Update,
        Cancel,
        Delete
    }

    public enum TemplateType {
        English = 0,
        /// <summary>
        /// Norwegian takes the implicit value 1.
        /// </summary>
        Norwegian
    }
}
