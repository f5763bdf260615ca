// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanNADeleteAllQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The plan and the search whose acquisitions or needs are deleted, but the ones excluded.</summary>
    [Serializable]
    [DataContract]
    public class AnnualPurchasingPlanNADeleteAllQueryParametersDataContract
    {
        [DataMember]
        public long AnnualPurchasingPlanAPPId { get; set; }

        [DataMember]
        public long AnnualRelationAPPId { get; set; }

        [DataMember]
        public string QuickSearch { get; set; }

        [DataMember]
        public StringListDataRecord CategoryCodes { get; set; }

        [DataMember]
        public EntityIdListDataRecord ProceduresTypes { get; set; }

        [DataMember]
        public EntityIdListDataRecord ExcludedList { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract Type { get; set; }
    }
}
