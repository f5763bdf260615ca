/*
 * Concrete collection of value nodes that each wrap a by-code-or-name query parameter model. It
 * only exposes a parameterless constructor and inherits everything else.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    [global::System.SerializableAttribute()]
    public class MarketSearchByCodeOrNameQueryParametersModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Administration.Models.Generated.MarketSearchByCodeOrNameQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public MarketSearchByCodeOrNameQueryParametersModelValueNodeCollectionValueNode()
             : base()
        {
        }
    }
}
