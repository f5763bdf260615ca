/*
 * Declares a collection of delivery method value nodes; the class body is empty, so the base class
 * supplies all behavior.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// The generic arguments bind the node type to the nullable delivery methods enum.
    /// </summary>
    [Serializable()]
    public class ContractDetailDeliveryMethodsValueNodeCollection : PrimitiveValueNodeCollectionBase<ContractDetailDeliveryMethodsValueNode, ContractDetailDeliveryMethodsDataContract?>
    {

    }
}
