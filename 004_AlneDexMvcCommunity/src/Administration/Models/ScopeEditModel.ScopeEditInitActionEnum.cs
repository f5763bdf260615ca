namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// InitActions supported by the ScopeEdit module
    /// </summary>
    public enum ScopeEditInitActionEnum
    {
        /// <summary>
        /// Update is the only member and the zero value, so there is no create action here.
        /// </summary>
        Update
    }
    /// <summary>
    /// Perspectives supported by the ScopeEdit module 
    /// </summary>
    public enum ScopeEditPerspectiveEnum
    {
        /// <summary>
        /// Default is the sole member and the zero value an unset perspective takes in this module.
        /// </summary>
        Default
    }
}
