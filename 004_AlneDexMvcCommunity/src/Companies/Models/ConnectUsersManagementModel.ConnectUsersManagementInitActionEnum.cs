namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// InitActions supported by the ConnectUsersManagement module
    /// </summary>
    public enum ConnectUsersManagementInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this connected users init action type.
        /// </summary>
        Index
    }
    /// <summary>
    /// Perspectives supported by the ConnectUsersManagement module 
    /// </summary>
    public enum ConnectUsersManagementPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; All is the only other view, numbered one in this list.
        /// </summary>
        Default, All
    }
}
