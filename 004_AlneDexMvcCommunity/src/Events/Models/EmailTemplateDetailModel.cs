namespace AlneDex.Mvc.Community.Events.Models
{
    /// <summary>
    /// InitActions supported by the EmailTemplateDetail module
    /// </summary>
    public enum EmailTemplateDetailInitActionEnum
    {
        /// <summary>
        /// View is the only member and the zero value of this e-mail template detail type.
        /// </summary>
        View
    }
    /// <summary>
    /// Perspectives supported by the EmailTemplateDetail module 
    /// </summary>
    public enum EmailTemplateDetailPerspectiveEnum
    {
        /// <summary>
        /// Default is the sole member, so e-mail template detail has one fixed perspective.
        /// </summary>
        Default
    }
}
