/*
 * Collection of MarketSearchOrderParamValueNode items whose values are typed as nullable
 * MarketSearchOrderParamDataContract. PrimitiveValueNodeCollectionBase supplies all of its
 * behaviour.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Administration;

    [global::System.SerializableAttribute()]
    public class MarketSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<MarketSearchOrderParamValueNode, AlneDex.Services.Community.Contracts.Administration.MarketSearchOrderParamDataContract?>
    {
        public MarketSearchOrderParamValueNodeCollection()
             : base()
        {
        }
    }
}
