/*
 * Concrete general market search parameter model. It adds no members, so its seven nodes,
 * validator and IsDirty come from MarketSearchQueryParametersModelGenerated.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
    using System;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;

    [global::System.SerializableAttribute()]
    public class MarketSearchQueryParametersModel : AlneDex.Mvc.Community.Administration.Models.Generated.MarketSearchQueryParametersModelGenerated
    {
        public MarketSearchQueryParametersModel()
             : base()
        {
        }
    }
}
