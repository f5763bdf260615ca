// Stand-in for the product's own code: the request message of the Community Advertising service's InitSmartyTipManagementBulkActionModel
// (the smarty tips a bulk action lists), which no part ships; its members are in its generated base.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitSmartyTipManagementBulkActionModelRequestMessage : Generated.InitSmartyTipManagementBulkActionModelRequestMessageGenerated
    {
        public InitSmartyTipManagementBulkActionModelRequestMessage()
        {
        }

        public InitSmartyTipManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
