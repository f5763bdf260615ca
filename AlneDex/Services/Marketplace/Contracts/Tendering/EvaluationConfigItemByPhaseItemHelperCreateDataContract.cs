// Stand-in for the product's own contracts (no part ships them): an item of an evaluation configuration in a phase, as the change of the
// configuration answers it (one to create). Empty: the callers read only the existing items of the list (the update contract).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class EvaluationConfigItemByPhaseItemHelperCreateDataContract
    {
    }
}
