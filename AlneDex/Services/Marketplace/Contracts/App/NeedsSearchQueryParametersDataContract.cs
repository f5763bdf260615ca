// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.App.NeedsSearchQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The plan, quick search, page and category codes of a needs search.</summary>
    [Serializable]
    [DataContract]
    public class NeedsSearchQueryParametersDataContract
    {
        [DataMember]
        public long APPId { get; set; }

        [DataMember]
        public string QuickSearch { get; set; }

        [DataMember]
        public int? StartIdx { get; set; }

        [DataMember]
        public int? EndIdx { get; set; }

        [DataMember]
        public StringListDataRecord CategoryCodes { get; set; }
    }
}
