namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// InitActions supported by the SkinManagementBulkAction module
    /// </summary>
    public enum SkinManagementBulkActionInitActionEnum
    {
        /// <summary>
        /// Activate is first, so an unset bulk action reads as Activate; there is no Delete here.
        /// </summary>
        Activate, Deactivate
    }
    /// <summary>
    /// Perspectives supported by the SkinManagementBulkAction module 
    /// </summary>
    public enum SkinManagementBulkActionPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so an unset perspective never means Activate or Deactivate.
        /// </summary>
        Default, Activate, Deactivate
    }
}
