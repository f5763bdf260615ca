/*
 * Abstract, serializable base for a node collection whose item type is the by-code-or-name
 * result-set model. It adds nothing to NodeBase.
 */
namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    

    [global::System.SerializableAttribute()]
    public abstract class MarketSearchByCodeOrNameQueryResultSetModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Administration.Models.MarketSearchByCodeOrNameQueryResultSetModel>
    {
    }
}
