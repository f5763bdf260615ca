// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The buyer dossier search query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BuyerDossierSearchQueryParametersDataContract
    {
        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public long? BusinessOperationId { get; set; }

        [DataMember]
        public string ProcedureProfileType { get; set; }

        [DataMember]
        public int? TotalReplies { get; set; }

        [DataMember]
        public DateTime? CreateDateFrom { get; set; }

        [DataMember]
        public DateTime? CreateDateTo { get; set; }

        [DataMember]
        public BuyerDossierStateDataContract? BaseState { get; set; }

        [DataMember]
        public BuyerDossierSearchOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public string LoggedCompanyCode { get; set; }

        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public bool? ForDelete { get; set; }

        // Part 024's buyer dossier management: only the dossiers with a request under approval (its folder of those), and those
        // created or published by the users chosen.
        [DataMember]
        public bool? HasRequestUnderApproval { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Collections.StringListDataRecord CreatedByUserCodes { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Collections.StringListDataRecord PublishedByUserCodes { get; set; }
    }
}
