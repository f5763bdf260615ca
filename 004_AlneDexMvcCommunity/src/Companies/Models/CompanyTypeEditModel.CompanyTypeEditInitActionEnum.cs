namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// InitActions supported by the CompanyTypeEdit module
    /// </summary>
    public enum CompanyTypeEditInitActionEnum
    {
        /// <summary>
        /// Create is first and the zero value; Copy has no namesake among the perspectives.
        /// </summary>
        Create, Update, Copy
    }
    /// <summary>
    /// Perspectives supported by the CompanyTypeEdit module 
    /// </summary>
    public enum CompanyTypeEditPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; the perspectives name the company type and cover only create and
        /// update.
        /// </summary>
        Default,CreateCompanyType, UpdateCompanyType
    }
}
