/*
 * A collection of sort-order value nodes whose items hold a nullable enum, so an entry may carry
 * no order.
 */
using System;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [System.SerializableAttribute()]
    public class OpportunitiesWidgetIndexedSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<OpportunitiesWidgetIndexedSearchOrderParamValueNode, OpportunitiesWidgetIndexedSearchOrderParamDataContract?>
    {
    }
}
