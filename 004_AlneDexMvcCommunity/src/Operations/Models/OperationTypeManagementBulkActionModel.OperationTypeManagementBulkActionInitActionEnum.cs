namespace AlneDex.Mvc.Community.Operations.Models
{
    /// <summary>
    /// InitActions supported by the OperationTypeManagementBulkAction module
    /// </summary>
    public enum OperationTypeManagementBulkActionInitActionEnum
    {
        /// <summary>
        /// Activate is first, so an unset operation type bulk action reads as Activate; Delete is
        /// two.
        /// </summary>
        Activate, Deactivate, Delete
    }
    /// <summary>
    /// Perspectives supported by the OperationTypeManagementBulkAction module 
    /// </summary>
    public enum OperationTypeManagementBulkActionPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so an unset perspective selects none of the three operation
        /// type actions.
        /// </summary>
        Default, Activate, Deactivate, Delete
    }
}
