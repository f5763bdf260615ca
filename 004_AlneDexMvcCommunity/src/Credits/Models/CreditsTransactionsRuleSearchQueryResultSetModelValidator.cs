/*
 * Concrete validator for one result-row model; it adds nothing of its own, so a row is judged by
 * the generated base, whose OnValidate always returns true.
 */
namespace AlneDex.Mvc.Community.Credits.Models {
    using System;
    
    
    [System.SerializableAttribute()]
    public class CreditsTransactionsRuleSearchQueryResultSetModelValidator : global::AlneDex.Mvc.Community.Credits.Models.Generated.CreditsTransactionsRuleSearchQueryResultSetModelValidatorGenerated {
        
        public CreditsTransactionsRuleSearchQueryResultSetModelValidator() : 
                base() {
        }
    }
}
