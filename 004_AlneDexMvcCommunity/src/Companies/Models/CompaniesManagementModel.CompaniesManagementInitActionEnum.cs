namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// InitActions supported by the Companies Management module
    /// </summary>
    public enum CompaniesManagementInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this companies init action type.
        /// </summary>
        Index
    }


    /// <summary>
    /// Perspectives supported by the Companies Management module 
    /// </summary>
    public enum CompaniesManagementPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; this list filters by LastCreated where sibling lists use LastModified.
        /// </summary>
        Default, LastCreated, All
    }

}
