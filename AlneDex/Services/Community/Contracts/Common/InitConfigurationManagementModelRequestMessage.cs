// Stand-in for the product's own code: the request message InitConfigurationManagementModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitConfigurationManagementModelRequestMessage : RequestMessageDataContract
    {
        public InitConfigurationManagementModelRequestMessage()
        {
        }

        public InitConfigurationManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
