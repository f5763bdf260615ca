// Stand-in for the product's own contracts (no part ships them): the marketplace App service's data contract AlneDex.Services.Marketplace.Contracts.App.AcquisitionsSearchForProceduresQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>
    /// The rows asked (StartIdx to EndIdx, from 1) of the acquisitions of a plan that a procedure of a buyer dossier may take: by
    /// procedure profile, text, business operation, category codes and type.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AcquisitionsSearchForProceduresQueryParametersDataContract
    {
        [DataMember]
        public int? StartIdx { get; set; }

        [DataMember]
        public int? EndIdx { get; set; }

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
