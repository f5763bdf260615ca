// Stand-in for the product's own contracts (no part ships them): the generated base of the award search's parameters, with the
// members its callers set (part 024's award management).
namespace AlneDex.Services.Marketplace.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract]
    public class AwardSearchQueryParametersDataContractGenerated : MVCManSearchQueryParametersDataContractBase
    {
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string BuyerDossierUniqueIdentifier { get; set; }

        [DataMember]
        public string RequestUniqueIdentifier { get; set; }

        [DataMember]
        public DateTime? CreateDateFrom { get; set; }

        [DataMember]
        public DateTime? CreateDateTo { get; set; }

        [DataMember]
        public AwardSearchOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public string LoggedCompanyCode { get; set; }

        [DataMember]
        public AwardStateDataContract? BaseState { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        // Only the awards made by hand (the award bulk action's cancel perspective lists them).
        [DataMember]
        public bool? OnlyManualAwards { get; set; }
    }
}
