namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// InitActions supported by the TermsOfUseEdit module
    /// </summary>
    public enum TermsOfUseEditInitActionEnum
    {
        /// <summary>
        /// Create is first, so an unset init action reads as Create rather than Update.
        /// </summary>
        Create, Update
    }
    /// <summary>
    /// Perspectives supported by the TermsOfUseEdit module 
    /// </summary>
    public enum TermsOfUseEditPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, putting Create at one and Update at two.
        /// </summary>
        Default, Create, Update
    }
}
