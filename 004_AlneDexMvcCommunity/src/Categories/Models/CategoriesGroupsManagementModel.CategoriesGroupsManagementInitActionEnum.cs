namespace AlneDex.Mvc.Community.Categories.Models
{
    /// <summary>
    /// InitActions supported by the CategoriesGroupsManagement module
    /// </summary>
    public enum CategoriesGroupsManagementInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this category group management init
        /// action type.
        /// </summary>
        Index
    }
    /// <summary>
    /// Perspectives supported by the CategoriesGroupsManagement module 
    /// </summary>
    public enum CategoriesGroupsManagementPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; LastModified, All, Active and Inactive follow as one to four in order.
        /// </summary>
        Default, LastModified, All, Active, Inactive
    }
}
