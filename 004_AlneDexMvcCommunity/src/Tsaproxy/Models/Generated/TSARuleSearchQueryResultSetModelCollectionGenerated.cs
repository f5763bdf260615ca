using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    /// <summary>
    /// The doc comment below the attribute does not document the class; serialization is
    /// unaffected.
    /// </summary>
    [Serializable]
    /// <summary>
    /// Generated training model collection wrapper for 'TSARuleSearchQueryResultSetModelCollection' (AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleSearchQueryResultSetDataContract, AlneDex.Services.Community.Contracts.Tsaproxy)
    /// </summary> 
    public abstract class TSARuleSearchQueryResultSetModelCollectionGenerated : NodeBase<TSARuleSearchQueryResultSetModel>
    {
    }
}
