// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.SupplierAcquisitionsSearchTotalRowsQueryParametersDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>The parameters of the count of a plan's acquisitions found, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class SupplierAcquisitionsSearchTotalRowsQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public long APPId { get; set; }

        [DataMember]
        public string QuickSearch { get; set; }

        [DataMember]
        public StringListDataRecord ProceduresTypes { get; set; }

        [DataMember]
        public string CategoryCodes { get; set; }
    }
}
