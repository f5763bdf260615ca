/*
 * Concrete by-code-or-name query parameter model. It adds no members, so its nodes, child
 * registration, validator and IsDirty all come from
 * MarketSearchByCodeOrNameQueryParametersModelGenerated.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
    using System;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    [global::System.SerializableAttribute()]
    public class MarketSearchByCodeOrNameQueryParametersModel : AlneDex.Mvc.Community.Administration.Models.Generated.MarketSearchByCodeOrNameQueryParametersModelGenerated
    {
        public MarketSearchByCodeOrNameQueryParametersModel()
             : base()
        {
        }
    }
}
