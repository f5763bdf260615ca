using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    /// <summary>
    /// Because the attribute precedes the doc comment, that comment is not bound to the class.
    /// </summary>
    [Serializable]
    /// <summary>
    /// Generated training model collection wrapper for 'TSARuleSearchQueryParametersModelCollection' (AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleSearchQueryParametersDataContract, AlneDex.Services.Community.Contracts.Tsaproxy)
    /// </summary> 
    public abstract class TSARuleSearchQueryParametersModelCollectionGenerated : NodeBase<TSARuleSearchQueryParametersModel>
    {
    }
}
