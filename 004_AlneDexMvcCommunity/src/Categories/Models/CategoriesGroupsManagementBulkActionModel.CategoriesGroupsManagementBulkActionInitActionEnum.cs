namespace AlneDex.Mvc.Community.Categories.Models
{
    /// <summary>
    /// InitActions supported by the CategoriesGroupsManagementBulkAction module
    /// </summary>
    public enum CategoriesGroupsManagementBulkActionInitActionEnum
    {
        /// <summary>
        /// Activate is first, so an unset category group bulk action reads as Activate; Delete is
        /// two.
        /// </summary>
        Activate, Deactivate, Delete
    }
    /// <summary>
    /// Perspectives supported by the CategoriesGroupsManagementBulkAction module 
    /// </summary>
    public enum CategoriesGroupsManagementBulkActionPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so an unset perspective selects none of the three bulk
        /// actions on groups.
        /// </summary>
        Default, Activate, Deactivate, Delete
    }
}
