using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    /// <summary>
    /// The attribute sits above the doc comment, which therefore does not attach to the class; the
    /// class is still serializable.
    /// </summary>
    [Serializable]
    /// <summary>
    /// Generated training model collection wrapper for 'TSARuleParameterModelCollection' (AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleParameterDataContract, AlneDex.Services.Community.Contracts.Tsaproxy)
    /// </summary> 
    public abstract class TSARuleParameterModelCollectionGenerated : NodeBase<TSARuleParameterModel>
    {
    }
}
