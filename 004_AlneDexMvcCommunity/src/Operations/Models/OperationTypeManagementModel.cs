namespace AlneDex.Mvc.Community.Operations.Models
{
    /// <summary>
    /// InitActions supported by the OperationTypeManagement module
    /// </summary>
    public enum OperationTypeManagementInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this operation type management type.
        /// </summary>
        Index
    }
    /// <summary>
    /// Perspectives supported by the OperationTypeManagement module 
    /// </summary>
    public enum OperationTypeManagementPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; the four list filters follow as one to four in declaration order.
        /// </summary>
        Default, LastModified, All, Active, Inactive
    }
}
