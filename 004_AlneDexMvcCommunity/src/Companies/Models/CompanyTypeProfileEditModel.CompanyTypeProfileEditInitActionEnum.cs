namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// InitActions supported by the CompanyTypeProfileEdit module
    /// </summary>
    public enum CompanyTypeProfileEditInitActionEnum
    {
        /// <summary>
        /// Create is first and the zero value, so an unset profile init action reads as Create, not
        /// Detail.
        /// </summary>
        Create, Update, Detail
    }
    /// <summary>
    /// Perspectives supported by the CompanyTypeProfileEdit module 
    /// </summary>
    public enum CompanyTypeProfileEditPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; each profile perspective names the profile and sits one above its init
        /// action.
        /// </summary>
        Default,CreateCompanyTypeProfile, UpdateCompanyTypeProfile, DetailCompanyTypeProfile
    }
}
