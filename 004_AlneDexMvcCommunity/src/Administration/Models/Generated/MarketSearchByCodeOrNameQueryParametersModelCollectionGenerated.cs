/*
 * Abstract, serializable base for a node collection whose item type is the by-code-or-name query
 * parameter model. It adds nothing to NodeBase.
 */
namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    

    [global::System.SerializableAttribute()]
    public abstract class MarketSearchByCodeOrNameQueryParametersModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Administration.Models.MarketSearchByCodeOrNameQueryParametersModel>
    {
    }
}
