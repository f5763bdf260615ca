// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.App.AcquisitionsSearchTotalRowsForProceduresQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>
    /// The plan, buyer dossier, procedure profile, text, business operation, category codes and type whose acquisitions are counted.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AcquisitionsSearchTotalRowsForProceduresQueryParametersDataContract
    {
        [DataMember]
        public long APPId { get; set; }

        [DataMember]
        public long BuyerDossierId { get; set; }

        [DataMember]
        public string PPCUniqueName { get; set; }

        [DataMember]
        public string QuickSearch { get; set; }

        [DataMember]
        public long? OperationId { get; set; }

        [DataMember]
        public StringListDataRecord CategoryCodes { get; set; }

        [DataMember]
        public bool Type { get; set; }
    }
}
