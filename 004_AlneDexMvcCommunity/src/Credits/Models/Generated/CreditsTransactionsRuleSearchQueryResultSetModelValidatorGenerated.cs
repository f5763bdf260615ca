/*
 * Generated base validator for result-row models; its OnValidate starts from true, never reads the
 * node and never changes the result, so every row passes.
 */
namespace AlneDex.Mvc.Community.Credits.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    [System.SerializableAttribute()]
    public abstract class CreditsTransactionsRuleSearchQueryResultSetModelValidatorGenerated : NodeValidator<CreditsTransactionsRuleSearchQueryResultSetModel> {
        
        protected override bool OnValidate(CreditsTransactionsRuleSearchQueryResultSetModel node) {
            bool toReturn = true;
            return toReturn;
        }
    }
}
