namespace Garvevio.UI.WPF.PowerPointPublisher
{
    public enum DBPPTLayouts
    {
        HD_Widescreen_1080p,
        HD_Widescreen_720p,
        Standard,
        Custom
    }

    public enum DBPPTOrientation
    {
        Landscape,
        Potrait
    }

    public enum DBPPTSavingOption
    {
        Picture,
        Video,
        Slide
    }
}
