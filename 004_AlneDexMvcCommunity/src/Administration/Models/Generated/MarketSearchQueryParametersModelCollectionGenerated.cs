/*
 * Abstract, serializable base for a node collection of general market search parameter models. It
 * adds nothing to NodeBase.
 */
namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    

    [global::System.SerializableAttribute()]
    public abstract class MarketSearchQueryParametersModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Administration.Models.MarketSearchQueryParametersModel>
    {
    }
}
