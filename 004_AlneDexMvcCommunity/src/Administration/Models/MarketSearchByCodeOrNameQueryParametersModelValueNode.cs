/*
 * Concrete value node that wraps one by-code-or-name query parameter model. Both constructors pass
 * straight through to the abstract parent; the second one hands the given model to the parent as
 * the node's value.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    [global::System.SerializableAttribute()]
    public class MarketSearchByCodeOrNameQueryParametersModelValueNode : AlneDex.Mvc.Community.Administration.Models.Generated.MarketSearchByCodeOrNameQueryParametersModelValueNodeGenerated
    {
        public MarketSearchByCodeOrNameQueryParametersModelValueNode()
             : base()
        {
        }

        public MarketSearchByCodeOrNameQueryParametersModelValueNode(AlneDex.Mvc.Community.Administration.Models.MarketSearchByCodeOrNameQueryParametersModel value)
             : base(value)
        {
        }
    }
}
