/*
 * Concrete value node that wraps one result-row model; both constructors only forward to the
 * generated base, the second passing the given model straight through, so any behaviour lives in
 * the library base class.
 */
namespace AlneDex.Mvc.Community.Credits.Models {
    using System;
    
    
    [System.SerializableAttribute()]
    public class CreditsTransactionsRuleSearchQueryResultSetModelValueNode : global::AlneDex.Mvc.Community.Credits.Models.Generated.CreditsTransactionsRuleSearchQueryResultSetModelValueNodeGenerated {
        
        public CreditsTransactionsRuleSearchQueryResultSetModelValueNode() : 
                base() {
        }
        
        public CreditsTransactionsRuleSearchQueryResultSetModelValueNode(CreditsTransactionsRuleSearchQueryResultSetModel value) : 
                base(value) {
        }
    }
}
