// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.App.AcquisitionsSearchQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The plan, quick search, page, category codes and procedure types of an acquisitions search.</summary>
    [Serializable]
    [DataContract]
    public class AcquisitionsSearchQueryParametersDataContract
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

        [DataMember]
        public StringListDataRecord ProceduresTypes { get; set; }
    }
}
