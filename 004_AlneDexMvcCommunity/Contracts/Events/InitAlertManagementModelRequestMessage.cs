// Stand-in for the product's own code: the request message InitAlertManagementModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Events
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitAlertManagementModelRequestMessage : RequestMessageDataContract
    {
        public InitAlertManagementModelRequestMessage()
        {
        }

        public InitAlertManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
