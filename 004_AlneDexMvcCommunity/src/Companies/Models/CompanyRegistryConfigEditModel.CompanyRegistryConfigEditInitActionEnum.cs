namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// InitActions supported by the CompanyRegistryConfigEdit module
    /// </summary>
    public enum CompanyRegistryConfigEditInitActionEnum
    {
        /// <summary>
        /// Create is first and the zero value, so an unset registry config init action reads as
        /// Create.
        /// </summary>
        Create, Update, View
    }
    /// <summary>
    /// Perspectives supported by the CompanyRegistryConfigEdit module 
    /// </summary>
    public enum CompanyRegistryConfigEditPerspectiveEnum
    {
        /// <summary>
        /// Default is zero, so each registry config perspective is one higher than its init action
        /// namesake.
        /// </summary>
        Default, Create, Update, View
    }
}
