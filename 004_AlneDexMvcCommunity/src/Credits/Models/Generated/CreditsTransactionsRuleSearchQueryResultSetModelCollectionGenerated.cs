/*
 * Abstract generated base that makes the result-row collection a library tree node typed over the
 * concrete row model.
 */
namespace AlneDex.Mvc.Community.Credits.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    [System.SerializableAttribute()]
    public abstract class CreditsTransactionsRuleSearchQueryResultSetModelCollectionGenerated : NodeBase<CreditsTransactionsRuleSearchQueryResultSetModel> {
    }
}
