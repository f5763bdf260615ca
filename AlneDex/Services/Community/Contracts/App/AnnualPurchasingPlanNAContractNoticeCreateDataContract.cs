// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.AnnualPurchasingPlanNAContractNoticeCreateDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The annual purchasing plan na contract notice create on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AnnualPurchasingPlanNAContractNoticeCreateDataContract : EntityDataContract
    {
        [DataMember]
        public string AcquisitionUniqueIdentifier { get; set; }

        [DataMember]
        public string PPI { get; set; }

        [DataMember]
        public long APPId { get; set; }

        [DataMember]
        public long Id { get; set; }
    }
}
