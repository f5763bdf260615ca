namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// InitActions supported by the CreditManagement module
    /// </summary>
    public enum CreditManagementInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this credit init action type.
        /// </summary>
        Index
    }
    /// <summary>
    /// Perspectives supported by the CreditManagement module 
    /// </summary>
    public enum CreditManagementPerspectiveEnum
    {
        /// <summary>
        /// Default is the sole member and zero value, so credit management has one perspective.
        /// </summary>
        Default
    }
}
