// Stand-in for the product's own contracts (no part ships them): the query parameters of a supplier's sales contracts of an
// opportunity dossier (the supplier's company and the dossier).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class SalesContractByOpportunityDossierQueryParametersDataContract
    {
        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string OpportunityDossierUniqueIdentifier { get; set; }
    }
}
