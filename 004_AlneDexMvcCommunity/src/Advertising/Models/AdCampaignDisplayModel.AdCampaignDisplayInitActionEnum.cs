namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// InitActions supported by the AdCampaignDisplayModel module
    /// </summary>
    public enum AdCampaignDisplayInitActionEnum
    {
        /// <summary>
        /// Index is the only member, so every value of this campaign init action type is Index.
        /// </summary>
        Index
    }

    /// <summary>
    /// Perspectives supported by the AdCampaignDisplayModel module 
    /// </summary>
    public enum AdCampaignDisplayPerspectiveEnum
    {
        /// <summary>
        /// Default is the sole member and zero value, so campaign display has one fixed
        /// perspective.
        /// </summary>
        Default,

        // The name the display's generated piece AdCampaignDisplayControllerGenerated.InitializePerspectivePlaceholderValue.cs
        // (another version) reads the same perspective under.
        Index = Default
    }
}
