/*
 * Concrete collection of value nodes that each wrap a by-code-or-name result-set row. It adds only
 * a parameterless constructor.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    [global::System.SerializableAttribute()]
    public class MarketSearchByCodeOrNameQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Administration.Models.Generated.MarketSearchByCodeOrNameQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public MarketSearchByCodeOrNameQueryResultSetModelValueNodeCollectionValueNode()
             : base()
        {
        }
    }
}
