// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Crm.LeadSimpleSearchQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Crm
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The lead simple search query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class LeadSimpleSearchQueryParametersDataContract
    {
    }
}
