/*
 * Declares a collection of expected duration unit value nodes whose whole behavior comes from
 * PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// The generic arguments pair the node type with the nullable duration units enum it wraps.
    /// </summary>
    [Serializable()]
    public class ContractDetailExpectedDurationUnitsValueNodeCollection : PrimitiveValueNodeCollectionBase<ContractDetailExpectedDurationUnitsValueNode, ContractDetailExpectedDurationUnitsDataContract?>
    {

    }
}
