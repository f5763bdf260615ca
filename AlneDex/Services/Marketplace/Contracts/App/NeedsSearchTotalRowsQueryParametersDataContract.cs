// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.App.NeedsSearchTotalRowsQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The plan, quick search and category codes whose needs are counted.</summary>
    [Serializable]
    [DataContract]
    public class NeedsSearchTotalRowsQueryParametersDataContract
    {
        [DataMember]
        public long APPId { get; set; }

        [DataMember]
        public string QuickSearch { get; set; }

        [DataMember]
        public StringListDataRecord CategoryCodes { get; set; }
    }
}
