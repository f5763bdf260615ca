// Stand-in for the product's own code: the data contract AdCampaignGetActiveCompaniesByTargetQueryParametersDataContract of the Community Advertising service, which no part ships (the members the ad campaign edit names).
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Advertising")]
    public class AdCampaignGetActiveCompaniesByTargetQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public bool? IsBuyer { get; set; }

        [DataMember]
        public bool? IsSupplier { get; set; }
    }
}
