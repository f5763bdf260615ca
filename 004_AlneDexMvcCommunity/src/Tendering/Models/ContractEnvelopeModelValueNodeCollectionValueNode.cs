/*
 * Collection-valued node of contract envelope value nodes; all of its behaviour comes from the
 * generated base.
 */
using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ContractEnvelopeModelValueNodeCollectionValueNode : Generated.ContractEnvelopeModelValueNodeCollectionValueNodeGenerated
    {
    }
}
