/*
 * Value node that holds a contract envelope model. One constructor builds an empty node, and the
 * other passes the given model to the generated base.
 */
using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ContractEnvelopeModelValueNode : Generated.ContractEnvelopeModelValueNodeGenerated
    {
        public ContractEnvelopeModelValueNode() { }
        public ContractEnvelopeModelValueNode(ContractEnvelopeModel value) : base(value) { }
    }
}
