// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.AnnualPurchasingPlanNAContractNoticeUpdateDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The annual purchasing plan na contract notice update on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AnnualPurchasingPlanNAContractNoticeUpdateDataContract : EntityDataContract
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
