// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.BuyerRelatedDossierSearchQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The buyer related dossier search query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BuyerRelatedDossierSearchQueryParametersDataContract
    {
        // The window of rows asked for (1-based, both ends included).
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public int? EndIdx { get; set; }

        // The ids of the dossiers left out of the search (those already related).
        [DataMember]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord IdsToIgnoreList { get; set; }

        // The text looked for in the dossiers' reference, name and description (with its % wildcards).
        [DataMember]
        public string AllWords2Search { get; set; }

        // The dossier left out of the results (the one being edited).
        [DataMember]
        public string UniqueIdentifierToExlude { get; set; }

        // Only the dossiers whose procedure is in one of the states (types) given, when the filter is on.
        [DataMember]
        public bool FilterByProcedureStates { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Collections.StringListDataRecord AllowedProcedureStates { get; set; }

        [DataMember]
        public bool FilterByProcedureTypes { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Collections.StringListDataRecord AllowedProcedureTypes { get; set; }

        [DataMember]
        public BuyerRelatedDossierSearchOrderParamDataContract OrderParam { get; set; }
    }
}
