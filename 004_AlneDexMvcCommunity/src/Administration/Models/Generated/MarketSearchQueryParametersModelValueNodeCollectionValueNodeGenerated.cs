/*
 * Abstract, serializable base for a collection of value nodes that each wrap one general market
 * search parameter model. It adds no members.
 */
namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    [global::System.SerializableAttribute()]
    public abstract class MarketSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<global::AlneDex.Mvc.Community.Administration.Models.MarketSearchQueryParametersModelValueNode, global::AlneDex.Mvc.Community.Administration.Models.MarketSearchQueryParametersModel>
    {
    }
}
