// Stand-in for the product's own code: the generated base of the request message of the Community Tsaproxy service's
// InitTSAProviderManagementBulkActionModel (the providers a bulk action lists), which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitTSAProviderManagementBulkActionModelRequestMessageGenerated : RequestMessageDataContract
    {
        public InitTSAProviderManagementBulkActionModelRequestMessageGenerated()
        {
        }

        public InitTSAProviderManagementBulkActionModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public TSAProviderIndexedSearchQueryParametersDataContract InitialSearchParameters { get; set; }
    }
}
