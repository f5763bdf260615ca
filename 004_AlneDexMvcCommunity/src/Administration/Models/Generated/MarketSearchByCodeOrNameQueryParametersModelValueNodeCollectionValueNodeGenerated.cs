/*
 * Abstract, serializable base for a collection of value nodes that each wrap one by-code-or-name
 * query parameter model. All behaviour comes from MVCModelValueNodeCollectionBase with these two
 * type arguments.
 */
namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    [global::System.SerializableAttribute()]
    public abstract class MarketSearchByCodeOrNameQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<global::AlneDex.Mvc.Community.Administration.Models.MarketSearchByCodeOrNameQueryParametersModelValueNode, global::AlneDex.Mvc.Community.Administration.Models.MarketSearchByCodeOrNameQueryParametersModel>
    {
    }
}
