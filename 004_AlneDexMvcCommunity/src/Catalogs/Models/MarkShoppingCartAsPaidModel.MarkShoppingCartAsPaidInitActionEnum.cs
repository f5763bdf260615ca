namespace AlneDex.Mvc.Community.Catalogs.Models
{
    /// <summary>
    /// InitActions supported by the MarkShoppingCartAsPaid module
    /// </summary>
    public enum MarkShoppingCartAsPaidInitActionEnum
    {
        /// <summary>
        /// MarkAsPaid is the only member and the zero value, so an unset init action still means
        /// MarkAsPaid.
        /// </summary>
        MarkAsPaid
    }

    /// <summary>
    /// Perspectives supported by the MarkShoppingCartAsPaid module 
    /// </summary>
    public enum MarkShoppingCartAsPaidPerspectiveEnum
    {
        /// <summary>
        /// Default is the sole member, so this cart module has one fixed perspective.
        /// </summary>
        Default
    }

}
