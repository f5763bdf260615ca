namespace AlneDex.Mvc.Community.Credits.Models
{
    /// <summary>
    /// InitActions supported by the CreditsTransactionsRuleEdit module
    /// </summary>
    public enum CreditsTransactionsRuleEditInitActionEnum
    {
        /// <summary>
        /// Create is first and the zero value, so an unset transaction rule init action reads as
        /// Create.
        /// </summary>
        Create, Update
    }
    /// <summary>
    /// Perspectives supported by the CreditsTransactionsRuleEdit module 
    /// </summary>
    public enum CreditsTransactionsRuleEditPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; the create and update perspectives carry the rule name, unlike the init
        /// actions.
        /// </summary>
        Default, CreditsTransactionsRuleCreate, CreditsTransactionsRuleUpdate
    }
}
