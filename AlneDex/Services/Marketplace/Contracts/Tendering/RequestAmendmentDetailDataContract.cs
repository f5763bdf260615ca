// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentDetailDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A detail of a request amendment on the wire: a change of one of the request's attestation documents.</summary>
    [Serializable]
    [DataContract]
    public class RequestAmendmentDetailDataContract
    {
        [DataMember]
        public RequestAmendmentDetailChangeTypeDataContract? ChangeType { get; set; }

        [DataMember]
        public string TargetAttestationDocument { get; set; }

        [DataMember]
        public string NewValue { get; set; }

        [DataMember]
        public RequestAttestationDataContract NewAttestationDocument { get; set; }
    }
}
