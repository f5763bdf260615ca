namespace AlneDex.Mvc.Community.Events.Models
{
    /// <summary>
    /// InitActions supported by the AlertManagement module
    /// </summary>
    public enum AlertManagementInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this alert init action type.
        /// </summary>
        Index
    }
    /// <summary>
    /// Perspectives supported by the AlertManagement module 
    /// </summary>
    public enum AlertManagementPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so Index here is one while the Index init action is zero.
        /// </summary>
        Default , Index
    }
}
