// Stand-in for the product's own code: the data contract AdInstanceUpdateDataContract of the Community Advertising service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Carries the values for updating one ad instance. The namespace given in DataContract must
    /// equal the one the service side uses, or the message will not match its contract.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Advertising")]
    public class AdInstanceUpdateDataContract : EntityDataContract
    {
        /// <summary>
        /// Id is a plain long, not nullable, so it is always serialized; an instance whose Id was
        /// never assigned sends 0.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public BaseStateDataContract? ActivationState { get; set; }

        [DataMember]
        public long? CampaignId { get; set; }

        [DataMember]
        public string Content { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public long? FileToDisplayId { get; set; }

        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// The target category travels as four separate strings: code, default category code, norm
        /// and version. No type ties them together, so a caller must keep them consistent.
        /// </summary>
        [DataMember]
        public string TargetCategoryCode { get; set; }

        [DataMember]
        public string TargetCategoryDefaultCategoryCode { get; set; }

        [DataMember]
        public string TargetCategoryNorm { get; set; }

        [DataMember]
        public string TargetCategoryVersion { get; set; }

        /// <summary>
        /// TargetCompaniesIds holds company ids rather than company objects, and as a reference it
        /// may also be null.
        /// </summary>
        [DataMember]
        public CustomListDataContract<long> TargetCompaniesIds { get; set; }

        [DataMember]
        public string TargetURL { get; set; }

        [DataMember]
        public long? TypeId { get; set; }

        [DataMember]
        public long? ZoneId { get; set; }
    }
}
