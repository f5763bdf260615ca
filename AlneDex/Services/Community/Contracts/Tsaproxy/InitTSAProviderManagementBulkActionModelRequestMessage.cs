// Stand-in for the product's own code: the request message of the Community Tsaproxy service's InitTSAProviderManagementBulkActionModel,
// which no part ships (its members are its generated base's).
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitTSAProviderManagementBulkActionModelRequestMessage : Generated.InitTSAProviderManagementBulkActionModelRequestMessageGenerated
    {
        public InitTSAProviderManagementBulkActionModelRequestMessage()
        {
        }

        public InitTSAProviderManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
