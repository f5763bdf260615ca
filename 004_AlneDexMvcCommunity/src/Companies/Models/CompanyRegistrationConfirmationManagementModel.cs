namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// InitActions supported by the CompanyRegistrationConfirmationManagement module
    /// </summary>
    public enum CompanyRegistrationConfirmationManagementInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this registration confirmation management
        /// init action type.
        /// </summary>
        Index
    }
    /// <summary>
    /// Perspectives supported by the CompanyRegistrationConfirmationManagement module 
    /// </summary>
    public enum CompanyRegistrationConfirmationManagementPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; LastModified, All, Active and Inactive follow as one to four in
        /// declaration order.
        /// </summary>
        Default, LastModified, All, Active, Inactive
    }
}
