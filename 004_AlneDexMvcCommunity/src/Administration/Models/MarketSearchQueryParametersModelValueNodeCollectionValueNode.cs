/*
 * Concrete collection of value nodes that each wrap a general market search parameter model. It
 * only adds a parameterless constructor.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    [global::System.SerializableAttribute()]
    public class MarketSearchQueryParametersModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Administration.Models.Generated.MarketSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public MarketSearchQueryParametersModelValueNodeCollectionValueNode()
             : base()
        {
        }
    }
}
