// Stand-in for the product's own code: the response message of the Community Advertising service's InitSmartyTipManagementBulkActionModel,
// which no part ships; its members are in its generated base.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System.ServiceModel;

    [MessageContract]
    public class InitSmartyTipManagementBulkActionModelResponseMessage : Generated.InitSmartyTipManagementBulkActionModelResponseMessageGenerated
    {
    }
}
