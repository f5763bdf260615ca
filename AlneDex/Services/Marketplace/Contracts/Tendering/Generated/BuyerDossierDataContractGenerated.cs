// Stand-in for the product's own code: the generated base of the data contract AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract (a buyer dossier, a procedure document: the procedure team it was saved with, whether it falls under a commercial agreement, its reference and name), which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class BuyerDossierDataContractGenerated : AlneDex.Services.Marketplace.Contracts.ProcedureProfile.IProcedureDocumentDataContract
    {
        [DataMember]
        public AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract Team { get; set; }

        // Whether the dossier falls under a commercial agreement.
        [DataMember]
        public bool? CommercialAgreement { get; set; }

        // The annual purchasing plan the dossier's acquisitions come from (its id and year).
        [DataMember]
        public long? APPIdId { get; set; }

        [DataMember]
        public int? AnnualPurchasingPlanYear { get; set; }

        // The dossier's unique identifier, the procedure profile instance (PPI) it belongs to and the id of its message box of
        // general messages (the buyer messages widget's init gives them).
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string PPI { get; set; }

        // The dossier's reference and name (part 024's plan edit lists the dossiers to relate with an acquisition by them).
        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Name { get; set; }

        // The dossier's id (the buyer work area asks for its related dossiers by it).
        [DataMember]
        public long? Id { get; set; }

        // The dossier's state (the buyer work area colours its state by it).
        [DataMember]
        public BuyerDossierStateDataContract? BaseState { get; set; }

        [DataMember]
        public long? GeneralMessageBoxId { get; set; }

        // Whether the dossier's works are at its operation's address, its contracting authority is its managing authority, its
        // estimated value is exact (not a range) and it is related to another dossier (the buyer dossier edit's first step reads them).
        [DataMember]
        public bool? SameAddressOfOperation { get; set; }

        [DataMember]
        public bool? ContractingAuthorityIsTheManagingAuthority { get; set; }

        [DataMember]
        public bool? IsEstimatedValueExact { get; set; }

        [DataMember]
        public bool? IsRelatedToBuyerDossier { get; set; }
    }
}
