/*
 * Concrete, serializable collection type for result-row models; it adds no members to its
 * generated tree-node base.
 */
namespace AlneDex.Mvc.Community.Credits.Models {
    using System;
    
    
    [System.SerializableAttribute()]
    public class CreditsTransactionsRuleSearchQueryResultSetModelCollection : global::AlneDex.Mvc.Community.Credits.Models.Generated.CreditsTransactionsRuleSearchQueryResultSetModelCollectionGenerated {
    }
}
