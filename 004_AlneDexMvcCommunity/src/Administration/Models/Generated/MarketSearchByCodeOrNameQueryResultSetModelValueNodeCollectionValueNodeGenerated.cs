/*
 * Abstract, serializable base for a collection of value nodes that each wrap one by-code-or-name
 * result-set model. All behaviour is inherited from MVCModelValueNodeCollectionBase.
 */
namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    [global::System.SerializableAttribute()]
    public abstract class MarketSearchByCodeOrNameQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<global::AlneDex.Mvc.Community.Administration.Models.MarketSearchByCodeOrNameQueryResultSetModelValueNode, global::AlneDex.Mvc.Community.Administration.Models.MarketSearchByCodeOrNameQueryResultSetModel>
    {
    }
}
