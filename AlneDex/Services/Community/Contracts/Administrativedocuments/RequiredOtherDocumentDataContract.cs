// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Administrativedocuments.RequiredOtherDocumentDataContract.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The required other document on the wire.</summary>
    [Serializable]
    [DataContract]
    public class RequiredOtherDocumentDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public long? RequestAttestationId { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string AdditionalInformation { get; set; }

        [DataMember]
        public bool? DeliveredOnAward { get; set; }

        [DataMember]
        public bool? SubmissionAlsoInPaper { get; set; }

        [DataMember]
        public int? OrderNumber { get; set; }
    }
}
