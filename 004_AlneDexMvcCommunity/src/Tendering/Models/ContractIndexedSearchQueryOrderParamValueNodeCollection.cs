/*
 * Typed collection of order-parameter value nodes, each wrapping a nullable enum value; all its
 * behaviour comes from the generic primitive value node collection base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tendering;
namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable()]
    public class ContractIndexedSearchQueryOrderParamValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.ContractIndexedSearchQueryOrderParamValueNode, AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryOrderParamDataContract?>
    {
    }
}
