// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.NeedsSupplierSearchQueryParametersDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The needs supplier search query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class NeedsSupplierSearchQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public long APPId { get; set; }

        [DataMember]
        public string QuickSearch { get; set; }

        [DataMember]
        public string CategoryCodes { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }
    }
}
