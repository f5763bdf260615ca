// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;

    /// <summary>The opportunity dossier search query parameters on the wire (its members are in its generated base).</summary>
    [Serializable]
    [DataContract]
    public class OpportunityDossierSearchQueryParametersDataContract : OpportunityDossierSearchQueryParametersDataContractGenerated
    {
    }
}
