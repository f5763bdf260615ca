namespace AlneDex.Mvc.Community.Help.Models
{
    /// <summary>
    /// InitActions supported by the HelpManagerQuickPreview module
    /// </summary>
    public enum HelpManagerQuickPreviewInitActionEnum
    {
        /// <summary>
        /// Index is the only member, so every value of this quick preview init action is Index.
        /// </summary>
        Index
    }
    /// <summary>
    /// Perspectives supported by the HelpManagerQuickPreview module 
    /// </summary>
    public enum HelpManagerQuickPreviewPerspectiveEnum
    {
        /// <summary>
        /// Default is the sole member and zero value, so the quick preview has one perspective.
        /// </summary>
        Default
    }
}
