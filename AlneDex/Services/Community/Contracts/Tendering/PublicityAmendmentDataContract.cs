// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A publicity amendment (a buyer's advertising period) on the wire.</summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(PublicityAmendmentCreateDataContract))]
    [KnownType(typeof(PublicityAmendmentUpdateDataContract))]
    public class PublicityAmendmentDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public long? BuyerCompanyId { get; set; }

        [DataMember]
        public DateTime? ActivationDate { get; set; }

        [DataMember]
        public DateTime? ExpirationDate { get; set; }

        [DataMember]
        public BaseStateDataContract? ActivationState { get; set; }

        [DataMember]
        public string Code { get; set; }
    }
}
