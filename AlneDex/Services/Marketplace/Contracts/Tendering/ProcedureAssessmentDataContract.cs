// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureAssessmentDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure assessment on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureAssessmentDataContract
    {
        [DataMember]
        public string UniqueIdentifier { get; set; }
    }
}
