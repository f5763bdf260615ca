// Stand-in for the product's own code: the data contract AdInstanceByCampaignIndexedSearchQueryResultSetDataContract of the Community Advertising service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Advertising")]
    public class AdInstanceByCampaignIndexedSearchQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public BaseStateDataContract? ActivationState { get; set; }

        [DataMember]
        public string Content { get; set; }

        [DataMember]
        public string FileToDisplayName { get; set; }

        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string TargetCategory { get; set; }

        [DataMember]
        public string TargetCategoryDescription { get; set; }

        [DataMember]
        public string TargetURL { get; set; }
    }
}
