// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.App.AcquisitionsSearchTotalRowsQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>
    /// The plan, category codes and procedure types whose planned acquisitions are counted.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AcquisitionsSearchTotalRowsQueryParametersDataContract
    {
        [DataMember]
        public long APPId { get; set; }

        [DataMember]
        public StringListDataRecord CategoryCodes { get; set; }

        [DataMember]
        public StringListDataRecord ProceduresTypes { get; set; }
    }
}
