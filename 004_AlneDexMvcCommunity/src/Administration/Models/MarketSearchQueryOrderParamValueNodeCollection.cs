/*
 * Collection of MarketSearchQueryOrderParamValueNode items whose values are typed as nullable
 * MarketSearchQueryOrderParamDataContract. All collection handling is inherited from
 * PrimitiveValueNodeCollectionBase.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Administration;

    [global::System.SerializableAttribute()]
    public class MarketSearchQueryOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<MarketSearchQueryOrderParamValueNode, AlneDex.Services.Community.Contracts.Administration.MarketSearchQueryOrderParamDataContract?>
    {
        public MarketSearchQueryOrderParamValueNodeCollection()
             : base()
        {
        }
    }
}
