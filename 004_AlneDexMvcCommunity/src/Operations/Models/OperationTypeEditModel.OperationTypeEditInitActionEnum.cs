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
        Default,OperationTypeCreate,OperationTypeUpdate,
        // The perspective the controller's switch names beside create and update (no page of its own).
        OperationTypeDelete,
        // The name the generated controller's page and package ids give the default perspective (its id when no model is set).
        GeneralInformation = Default
    }
}
