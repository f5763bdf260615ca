namespace AlneDex.Mvc.Community.Credits.Models
{
    /// <summary>
    /// InitActions supported by the CreditPackBulkAction module
    /// </summary>
    public enum CreditPackBulkActionInitActionEnum
    {
        /// <summary>
        /// Activate is first, so an unset credit pack bulk action reads as Activate; Delete is two.
        /// </summary>
        Activate, Deactivate, Delete
    }
    /// <summary>
    /// Perspectives supported by the CreditPackBulkAction module 
    /// </summary>
    public enum CreditPackBulkActionPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so an unset perspective selects none of the three credit pack
        /// actions.
        /// </summary>
        Default, Activate, Deactivate, Delete
    }
}
