namespace AlneDex.Mvc.Community.Credits.Models
{
    /// <summary>
    /// InitActions supported by the CreditsTransactionsRuleManagement module
    /// </summary>
    public enum CreditsTransactionsRuleManagementInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this transaction rule management init
        /// action type.
        /// </summary>
        Index
    }
    /// <summary>
    /// Perspectives supported by the CreditsTransactionsRuleManagement module 
    /// </summary>
    public enum CreditsTransactionsRuleManagementPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; the four transaction rule filters follow as one to four, each carrying
        /// the full rule name in plural.
        /// </summary>
        Default, LastModifiedCreditsTransactionRules, AllCreditsTransactionRules, ActiveCreditsTransactionRules, InactiveCreditsTransactionRules
    }
}
