// Stand-in for the product's own contracts (no part ships them): the marketplace procedure profile instance related to an opportunity
// one (none: no related instance).
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetRelatedPPIMarketplaceForOpportunityPPIResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public GetRelatedPPIMarketplaceForOpportunityPPIQueryResultSetDataContract QueryResult { get; set; }
    }
}
