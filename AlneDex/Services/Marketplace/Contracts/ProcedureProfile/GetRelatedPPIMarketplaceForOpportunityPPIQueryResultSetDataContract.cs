// Stand-in for the product's own contracts (no part ships them): the marketplace of a procedure profile instance related to an
// opportunity one.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class GetRelatedPPIMarketplaceForOpportunityPPIQueryResultSetDataContract
    {
        // The marketplace's code (the release of its message boxes' addresses).
        [DataMember]
        public string MarketplaceCode { get; set; }
    }
}
