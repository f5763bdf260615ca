// Stand-in for the product's own code: the data contract AdCampaignSearchQueryResultSetDataContract of the Community Advertising service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Advertising")]
    public class AdCampaignSearchQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public AdCampaignTargetTypeDataContract? Target { get; set; }

        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        [DataMember]
        public ActivationStateLovDataContract? ActivationState { get; set; }

        [DataMember]
        public string OwnerName { get; set; }
    }
}
