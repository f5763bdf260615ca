/*
 * Abstract generated base that binds the collection to its element value-node type and to the
 * result-row model type those nodes are declared over.
 */
namespace AlneDex.Mvc.Community.Credits.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    [System.SerializableAttribute()]
    public abstract class CreditsTransactionsRuleSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CreditsTransactionsRuleSearchQueryResultSetModelValueNode, CreditsTransactionsRuleSearchQueryResultSetModel> {
    }
}
