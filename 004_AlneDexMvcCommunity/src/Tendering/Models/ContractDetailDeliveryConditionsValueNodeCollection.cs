/*
 * Declares a collection of delivery condition value nodes, with every member inherited from
 * PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// The second type argument is the nullable enum, which is also the value type the node class
    /// uses.
    /// </summary>
    [Serializable()]
    public class ContractDetailDeliveryConditionsValueNodeCollection : PrimitiveValueNodeCollectionBase<ContractDetailDeliveryConditionsValueNode, ContractDetailDeliveryConditionsDataContract?>
    {

    }
}
