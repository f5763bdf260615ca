/*
 * Concrete value node that wraps one general market search parameter model. One constructor leaves
 * the value to the parent, and the other hands the given model to it.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    [global::System.SerializableAttribute()]
    public class MarketSearchQueryParametersModelValueNode : AlneDex.Mvc.Community.Administration.Models.Generated.MarketSearchQueryParametersModelValueNodeGenerated
    {
        public MarketSearchQueryParametersModelValueNode()
             : base()
        {
        }

        public MarketSearchQueryParametersModelValueNode(AlneDex.Mvc.Community.Administration.Models.MarketSearchQueryParametersModel value)
             : base(value)
        {
        }
    }
}
