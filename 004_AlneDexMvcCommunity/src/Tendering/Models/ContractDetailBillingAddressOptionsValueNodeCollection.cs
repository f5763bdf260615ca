/*
 * Declares a collection of billing address option value nodes; it adds no members, so all its
 * behavior comes from PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// The generic arguments pair the node type with the nullable form of its data contract type.
    /// </summary>
    [Serializable()]
    public class ContractDetailBillingAddressOptionsValueNodeCollection : PrimitiveValueNodeCollectionBase<ContractDetailBillingAddressOptionsValueNode, ContractDetailBillingAddressOptionsDataContract?>
    {

    }
}
