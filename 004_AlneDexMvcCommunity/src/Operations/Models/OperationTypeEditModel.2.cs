namespace AlneDex.Mvc.Community.Operations.Models
{
    /// <summary>
    /// InitActions supported by the OperationTypeEdit module
    /// </summary>
    public enum OperationTypeEditInitActionEnum
    {
        /// <summary>
        /// Create is first and the zero value; Copy has no namesake among the perspectives.
        /// </summary>
        Create, Update, Copy
    }
    /// <summary>
    /// Perspectives supported by the OperationTypeEdit module 
    /// </summary>
    public enum OperationTypeEditPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; the perspectives name the operation type and cover only create and
        /// update.
        /// </summary>
        Default,OperationTypeCreate,OperationTypeUpdate
    }
}
