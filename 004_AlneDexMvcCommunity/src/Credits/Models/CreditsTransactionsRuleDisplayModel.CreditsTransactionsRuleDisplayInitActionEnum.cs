namespace AlneDex.Mvc.Community.Credits.Models
{
    /// <summary>
    /// InitActions supported by the CreditsTransactionsRuleDisplayModel module
    /// </summary>
    public enum CreditsTransactionsRuleDisplayInitActionEnum
    {
        /// <summary>
        /// Index is the only member, so every value of this transaction rule display init action is
        /// Index.
        /// </summary>
        Index
    }

    /// <summary>
    /// Perspectives supported by the CreditsTransactionsRuleDisplayModel module 
    /// </summary>
    public enum CreditsTransactionsRuleDisplayPerspectiveEnum
    {
       /// <summary>
       /// Default is the sole member and zero value, so transaction rule display has one
       /// perspective.
       /// </summary>
       Default
    }

}
