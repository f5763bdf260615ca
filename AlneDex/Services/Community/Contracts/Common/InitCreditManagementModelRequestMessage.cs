// Stand-in for the product's own code: the request message InitCreditManagementModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitCreditManagementModelRequestMessage : RequestMessageDataContract
    {
        public InitCreditManagementModelRequestMessage()
        {
        }

        public InitCreditManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
