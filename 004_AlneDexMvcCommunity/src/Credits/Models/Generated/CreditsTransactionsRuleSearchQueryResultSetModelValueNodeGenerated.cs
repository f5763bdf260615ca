/*
 * Generated base for a value node holding one result-row model; its two constructors add no logic
 * and forward either nothing or the given model to the library base class.
 */
namespace AlneDex.Mvc.Community.Credits.Models.Generated {
    using System;
    
    
    [System.SerializableAttribute()]
    public abstract class CreditsTransactionsRuleSearchQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<CreditsTransactionsRuleSearchQueryResultSetModel> {
        
        public CreditsTransactionsRuleSearchQueryResultSetModelValueNodeGenerated() : 
                base() {
        }
        
        public CreditsTransactionsRuleSearchQueryResultSetModelValueNodeGenerated(CreditsTransactionsRuleSearchQueryResultSetModel value) : 
                base(value) {
        }
    }
}
