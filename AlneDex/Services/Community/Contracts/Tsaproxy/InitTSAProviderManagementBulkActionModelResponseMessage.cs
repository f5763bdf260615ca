// Stand-in for the product's own code: the response message of the Community Tsaproxy service's InitTSAProviderManagementBulkActionModel,
// which no part ships (its members are its generated base's).
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System.ServiceModel;

    [MessageContract]
    public class InitTSAProviderManagementBulkActionModelResponseMessage : Generated.InitTSAProviderManagementBulkActionModelResponseMessageGenerated
    {
    }
}
