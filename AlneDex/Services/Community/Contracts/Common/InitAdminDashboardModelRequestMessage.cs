// Stand-in for the product's own code: the request message InitAdminDashboardModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitAdminDashboardModelRequestMessage : RequestMessageDataContract
    {
        public InitAdminDashboardModelRequestMessage()
        {
        }

        public InitAdminDashboardModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
