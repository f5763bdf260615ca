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
    /// Default is the zero value.
    /// </summary>
    public enum SkinEditionContentItemPerspectiveEnum
    {
        Default,
        SkinContentItemEditingPerspective
    }
}
