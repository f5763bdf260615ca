/*
 * Collection of MarketSearchByCodeOrNameOrderParamValueNode items whose values are typed as
 * nullable MarketSearchByCodeOrNameOrderParamDataContract. All of its handling comes from
 * PrimitiveValueNodeCollectionBase.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Administration;
    
    [Serializable]
    public class MarketSearchByCodeOrNameOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<MarketSearchByCodeOrNameOrderParamValueNode, AlneDex.Services.Community.Contracts.Administration.MarketSearchByCodeOrNameOrderParamDataContract?>
    {
        public MarketSearchByCodeOrNameOrderParamValueNodeCollection()
             : base()
        {
        }
    }
}
