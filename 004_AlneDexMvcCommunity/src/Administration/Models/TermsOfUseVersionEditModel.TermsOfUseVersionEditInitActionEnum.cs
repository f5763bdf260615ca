namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// InitActions supported by the TermsOfUseVersionEdit module
    /// </summary>
    public enum TermsOfUseVersionEditInitActionEnum
    {
        /// <summary>
        /// Create is first, so an unset init action reads as Create.
        /// </summary>
        Create,Update
    }
    /// <summary>
    /// Perspectives supported by the TermsOfUseVersionEdit module 
    /// </summary>
    public enum TermsOfUseVersionEditPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so Create and Update here are one higher than their init
        /// action namesakes.
        /// </summary>
        Default,Create,Update
    }
}
