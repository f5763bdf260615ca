// Stand-in for the product's own code: the request message of the Community users service's InitAccessRecoveryModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitAccessRecoveryModelRequestMessage : RequestMessageDataContract
    {
        public InitAccessRecoveryModelRequestMessage()
        {
        }

        public InitAccessRecoveryModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
