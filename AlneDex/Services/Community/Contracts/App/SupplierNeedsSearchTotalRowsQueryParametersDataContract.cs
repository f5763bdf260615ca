// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.SupplierNeedsSearchTotalRowsQueryParametersDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The parameters of the count of a plan's needs found, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class SupplierNeedsSearchTotalRowsQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public long APPId { get; set; }

        [DataMember]
        public string QuickSearch { get; set; }

        [DataMember]
        public string CategoryCodes { get; set; }
    }
}
