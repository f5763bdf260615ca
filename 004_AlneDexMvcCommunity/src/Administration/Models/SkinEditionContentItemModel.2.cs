namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// InitActions supported by the SkinEditionContentItem module
    /// </summary>
    public enum SkinEditionContentItemInitActionEnum
    {
        Edit
    }

    /// <summary>
    /// Default is the sole member, so this perspective is always the zero value.
    /// </summary>
    public enum SkinEditionContentItemPerspectiveEnum
    {
        Default
    }
}
