// Stand-in for the product's own contracts (no part ships them): the generated part of the data contract PublicContractDetailDataContract (its
// fields, which the models' adapter reads and writes through this type).
namespace AlneDex.Services.Community.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract]
    public class PublicContractDetailDataContractGenerated : EntityDataContract
    {
        [DataMember]
        public string AwardedCompany { get; set; }

        [DataMember]
        public string AwardedCompanyCode { get; set; }

        [DataMember]
        public string RequestUniqueIdentifier { get; set; }

        [DataMember]
        public string ContractUniqueIdentifier { get; set; }

        [DataMember]
        public long? DocumentId { get; set; }

        [DataMember]
        public decimal? ContractValue { get; set; }

        [DataMember]
        public long Id { get; set; }
    }
}
