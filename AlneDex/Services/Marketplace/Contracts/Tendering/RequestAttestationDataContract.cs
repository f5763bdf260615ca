// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The request attestation on the wire.</summary>
    [Serializable]
    [DataContract]
    public class RequestAttestationDataContract
    {
        /// <summary>
        /// Each member is nullable, so any of them may be absent from a message, and code reading
        /// them must check for null or HasValue first.
        /// </summary>
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string AdditionalInformation { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool? DeliveredOnAward { get; set; }

        [DataMember]
        public bool? SubmissionAlsoInPaper { get; set; }

        /// <summary>
        /// The position is held as an int, unlike the long ids around it.
        /// </summary>
        [DataMember]
        public int? OrderNumber { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public long? AdministrativeDocumentTemplateId { get; set; }

        [DataMember]
        public long? ParentAttestationId { get; set; }

        [DataMember]
        public long? PortalId { get; set; }

        [DataMember]
        public bool? Selectable { get; set; }

        /// <summary>
        /// A list of year and year-fraction pairs; the whole list may be null, not just empty.
        /// </summary>
        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<RequestAttestationPeriodDataContract> Periods { get; set; }
    }
}
