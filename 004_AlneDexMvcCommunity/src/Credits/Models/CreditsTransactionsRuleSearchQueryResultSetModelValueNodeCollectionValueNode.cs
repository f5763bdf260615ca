/*
 * Concrete collection of result-row value nodes; its only constructor chains to the parameterless
 * base constructor, and it adds no members beyond the generated base type.
 */
namespace AlneDex.Mvc.Community.Credits.Models {
    using System;
    
    
    [System.SerializableAttribute()]
    public class CreditsTransactionsRuleSearchQueryResultSetModelValueNodeCollectionValueNode : global::AlneDex.Mvc.Community.Credits.Models.Generated.CreditsTransactionsRuleSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated {
        
        public CreditsTransactionsRuleSearchQueryResultSetModelValueNodeCollectionValueNode() : 
                base() {
        }
    }
}
