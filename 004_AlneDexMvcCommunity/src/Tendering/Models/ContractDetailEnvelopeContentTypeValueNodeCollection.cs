/*
 * Declares a collection of envelope content type value nodes, built only from
 * PrimitiveValueNodeCollectionBase with no added members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Marked serializable like its node type, and typed by the nullable envelope content type
    /// enum.
    /// </summary>
    [Serializable()]
    public class ContractDetailEnvelopeContentTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<ContractDetailEnvelopeContentTypeValueNode, ContractDetailEnvelopeContentTypeDataContract?>
    {

    }
}
