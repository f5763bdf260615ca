// Stand-in for the product's own contracts (no part ships them): the items of an evaluation configuration in a phase, to create and existing.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract]
    public class EvaluationConfigItemByPhaseItemHelperCUDListDataContract : CUDListDataContract<EvaluationConfigItemByPhaseItemHelperCreateDataContract, EvaluationConfigItemByPhaseItemHelperUpdateDataContract>
    {
    }
}
