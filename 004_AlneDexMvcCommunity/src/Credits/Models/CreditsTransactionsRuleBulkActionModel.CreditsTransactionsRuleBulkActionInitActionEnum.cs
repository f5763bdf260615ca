namespace AlneDex.Mvc.Community.Credits.Models
{
    /// <summary>
    /// InitActions supported by the CreditsTransactionsRuleBulkAction module
    /// </summary>
    public enum CreditsTransactionsRuleBulkActionInitActionEnum
    {
        /// <summary>
        /// Activate is first, so an unset transaction rule bulk action reads as Activate; Delete is
        /// two.
        /// </summary>
        Activate, Deactivate, Delete
    }
    /// <summary>
    /// Perspectives supported by the CreditsTransactionsRuleBulkAction module 
    /// </summary>
    public enum CreditsTransactionsRuleBulkActionPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so an unset perspective selects none of the three transaction
        /// rule actions.
        /// </summary>
        Default, Activate, Deactivate, Delete
    }
}
