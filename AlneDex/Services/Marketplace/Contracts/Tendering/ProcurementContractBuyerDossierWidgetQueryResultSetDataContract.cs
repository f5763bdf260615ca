// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractBuyerDossierWidgetQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procurement contract buyer dossier widget query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcurementContractBuyerDossierWidgetQueryResultSetDataContract
    {
        // The members part 024's buyer work area grids show.
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string AwardUniqueIdentifier { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public decimal? ContractValue { get; set; }

        [DataMember]
        public DateTime? ApprovalDate { get; set; }

        [DataMember]
        public DateTime? ConfirmationDate { get; set; }

        [DataMember]
        public bool? WasCeded { get; set; }
    }
}
