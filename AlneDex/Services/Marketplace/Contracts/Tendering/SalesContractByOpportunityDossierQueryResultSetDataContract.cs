// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractByOpportunityDossierQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The sales contract by opportunity dossier query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class SalesContractByOpportunityDossierQueryResultSetDataContract
    {

        // The contract, its reference and its creation date.
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public DateTime? CreateDate { get; set; }
    }
}
