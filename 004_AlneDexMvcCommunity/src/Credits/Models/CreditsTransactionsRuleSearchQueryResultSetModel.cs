/*
 * Concrete model for one credits-transaction-rule result row; it adds nothing, and its empty
 * constructor only chains to the generated base, which builds the row's value nodes.
 */
namespace AlneDex.Mvc.Community.Credits.Models {
    using System;
    
    
    [System.SerializableAttribute()]
    public class CreditsTransactionsRuleSearchQueryResultSetModel : global::AlneDex.Mvc.Community.Credits.Models.Generated.CreditsTransactionsRuleSearchQueryResultSetModelGenerated {
        
        public CreditsTransactionsRuleSearchQueryResultSetModel() : 
                base() {
        }
    }
}
