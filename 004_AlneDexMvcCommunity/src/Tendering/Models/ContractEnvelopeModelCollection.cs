/*
 * Concrete collection type for contract envelope models; it adds nothing to its generated base.
 */
using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ContractEnvelopeModelCollection : Generated.ContractEnvelopeModelCollectionGenerated
    {
    }
}
