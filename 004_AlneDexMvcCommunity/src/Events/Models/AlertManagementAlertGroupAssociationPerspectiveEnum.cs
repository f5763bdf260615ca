namespace AlneDex.Mvc.Community.Events.Models
{
    /// <summary>
    /// Perspectives supported by the AlertManagementAlertGroupAssociation module or widget
    /// </summary>
    public enum AlertManagementAlertGroupAssociationPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; this partial has perspectives only, for creating or updating an
        /// association.
        /// </summary>
        Default, Create, Update
    }
}
