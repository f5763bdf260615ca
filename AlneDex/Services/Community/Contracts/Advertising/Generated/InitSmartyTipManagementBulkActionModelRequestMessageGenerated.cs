// Stand-in for the product's own code: the generated base of the request message of the Community Advertising service's
// InitSmartyTipManagementBulkActionModel, which no part ships: the initial search criteria the bulk action sets.
namespace AlneDex.Services.Community.Contracts.Advertising.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitSmartyTipManagementBulkActionModelRequestMessageGenerated : RequestMessageDataContract
    {
        public InitSmartyTipManagementBulkActionModelRequestMessageGenerated()
        {
        }

        public InitSmartyTipManagementBulkActionModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public SmartyTipIndexedSearchQueryParametersDataContract InitialSearchParameters { get; set; }
    }
}
