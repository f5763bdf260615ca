// Stand-in for the product's own code: the request message InitAdminPODashboardModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitAdminPODashboardModelRequestMessage : RequestMessageDataContract
    {
        public InitAdminPODashboardModelRequestMessage()
        {
        }

        public InitAdminPODashboardModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
