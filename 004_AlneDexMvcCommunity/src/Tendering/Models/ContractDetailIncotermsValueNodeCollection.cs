/*
 * Declares a collection of Incoterms value nodes; it adds nothing to
 * PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// The second type argument is the nullable Incoterms enum the nodes hold.
    /// </summary>
    [Serializable()]
    public class ContractDetailIncotermsValueNodeCollection : PrimitiveValueNodeCollectionBase<ContractDetailIncotermsValueNode, ContractDetailIncotermsDataContract?>
    {

    }
}
